/*
 * Reply to a red packet claim, with a required returnCode that is always written and an optional
 * hongBaoID.
 */
using System;
using ProtoBuf;
namespace hongBao
{
  [Serializable, ProtoContract(Name = @"GetHongBaoRet")]
  public class GetHongBaoRet : IExtensible
  {
    private uint _returnCode;
    [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _hongBaoID = default(uint);
    /// <summary>
    /// Left off the wire when 0, so a reply without field 2 reads back as id 0 and cannot be told
    /// apart from a real id of 0.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"hongBaoID", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
    public uint hongBaoID
    {
      get { return _hongBaoID; }
      set { _hongBaoID = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
