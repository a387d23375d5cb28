/*
 * Reply to a red packet send, holding only a status code that is written on every message even
 * when it is zero; unknown fields are kept in extensionObject rather than dropped.
 */
using System;
using ProtoBuf;
namespace hongBao
{
  [Serializable, ProtoContract(Name = @"SendHongBaoRet")]
  public class SendHongBaoRet : IExtensible
  {
    private uint _returnCode;
    [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
