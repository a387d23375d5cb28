/*
 * Carries an id and a startTime, both required and both written on every message as varint fields
 * 1 and 2, zero included.
 */
using System;
using ProtoBuf;
namespace hongBao
{
  [Serializable, ProtoContract(Name = @"NewTriggerFactionHongBao")]
  public class NewTriggerFactionHongBao : IExtensible
  {
    private uint _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _startTime;
    /// <summary>
    /// A uint, so it holds values from 0 to 4294967295; this class does not fix its unit.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"startTime", DataFormat = DataFormat.TwosComplement)]
    public uint startTime
    {
      get { return _startTime; }
      set { _startTime = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
