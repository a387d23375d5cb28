/*
 * Request to claim one red packet by hongBaoID; the id is required, so it is encoded as varint
 * field 1 even when it is 0.
 */
using System;
using ProtoBuf;
namespace hongBao
{
  [Serializable, ProtoContract(Name = @"GetHongBao")]
  public class GetHongBao : IExtensible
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
