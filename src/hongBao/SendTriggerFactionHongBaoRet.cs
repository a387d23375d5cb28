/*
 * Reply with a required returnCode that is always written and an optional id as field 2; fields it
 * does not declare go to extensionObject.
 */
using System;
using ProtoBuf;
namespace hongBao
{
  [Serializable, ProtoContract(Name = @"SendTriggerFactionHongBaoRet")]
  public class SendTriggerFactionHongBaoRet : IExtensible
  {
    private uint _returnCode;
    [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _id = default(uint);
    /// <summary>
    /// Omitted when 0; a reply without field 2 decodes to id 0 through the initializer, just like a
    /// real id of 0.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
