/*
 * Progress update naming an npcTypeID and a mapTypeID, both required and written on every message
 * as varint fields 1 and 2. On the wire the field numbers identify them, not the property names,
 * so renumbering breaks decoding while renaming does not.
 */
using System;
using ProtoBuf;
namespace heroTrial
{
  [Serializable, ProtoContract(Name = @"UpdateFinishNpc")]
  public class UpdateFinishNpc : IExtensible
  {
    private uint _npcTypeID;
    [ProtoMember(1, IsRequired = true, Name=@"npcTypeID", DataFormat = DataFormat.TwosComplement)]
    public uint npcTypeID
    {
      get { return _npcTypeID; }
      set { _npcTypeID = value; }
    }
    private uint _mapTypeID;
    [ProtoMember(2, IsRequired = true, Name=@"mapTypeID", DataFormat = DataFormat.TwosComplement)]
    public uint mapTypeID
    {
      get { return _mapTypeID; }
      set { _mapTypeID = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
