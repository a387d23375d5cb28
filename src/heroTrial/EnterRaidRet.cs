/*
 * Reply to a raid entry holding only a required returnCode, written every time; extra fields the
 * sender adds are kept in extensionObject rather than dropped.
 */
using System;
using ProtoBuf;
namespace heroTrial
{
  [Serializable, ProtoContract(Name = @"EnterRaidRet")]
  public class EnterRaidRet : IExtensible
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
