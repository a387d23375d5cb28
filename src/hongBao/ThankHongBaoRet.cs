/*
 * Reply to a thank request: a required returnCode and the packet id it concerns, which is
 * optional.
 */
using System;
using ProtoBuf;
namespace hongBao
{
  [Serializable, ProtoContract(Name = @"ThankHongBaoRet")]
  public class ThankHongBaoRet : IExtensible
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
    /// Omitted when 0 and read back as 0 when absent, so an id of 0 and a missing id look the same
    /// to the receiver.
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
