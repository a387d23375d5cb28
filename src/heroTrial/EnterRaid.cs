/*
 * Request to enter a raid, naming a required npcTypeID that is encoded as varint field 1 even when
 * it is 0.
 */
using System;
using ProtoBuf;
namespace heroTrial
{
  [Serializable, ProtoContract(Name = @"EnterRaid")]
  public class EnterRaid : IExtensible
  {
    private uint _npcTypeID;
    [ProtoMember(1, IsRequired = true, Name=@"npcTypeID", DataFormat = DataFormat.TwosComplement)]
    public uint npcTypeID
    {
      get { return _npcTypeID; }
      set { _npcTypeID = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
