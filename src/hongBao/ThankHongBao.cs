/*
 * Request carrying one required hongBaoID for a thank action, always encoded as varint field 1,
 * even when it is 0.
 */
using System;
using ProtoBuf;
namespace hongBao
{
  [Serializable, ProtoContract(Name = @"ThankHongBao")]
  public class ThankHongBao : IExtensible
  {
    private uint _hongBaoID;
    [ProtoMember(1, IsRequired = true, Name=@"hongBaoID", DataFormat = DataFormat.TwosComplement)]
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
