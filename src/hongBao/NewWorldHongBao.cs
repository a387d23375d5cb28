/*
 * Announces a red packet by two required ids, hongBaoID and createRoleID, both written on every
 * message. Unlike NewHongBao, it carries no type, time, name or text, only these two numbers.
 */
using System;
using ProtoBuf;
namespace hongBao
{
  [Serializable, ProtoContract(Name = @"NewWorldHongBao")]
  public class NewWorldHongBao : IExtensible
  {
    private uint _hongBaoID;
    [ProtoMember(1, IsRequired = true, Name=@"hongBaoID", DataFormat = DataFormat.TwosComplement)]
    public uint hongBaoID
    {
      get { return _hongBaoID; }
      set { _hongBaoID = value; }
    }
    private uint _createRoleID;
    [ProtoMember(2, IsRequired = true, Name=@"createRoleID", DataFormat = DataFormat.TwosComplement)]
    public uint createRoleID
    {
      get { return _createRoleID; }
      set { _createRoleID = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
