/*
 * Defines Send, a single-field protobuf-net message carrying a required id under field 1, written
 * as a varint even when 0.
 */
using System;
using ProtoBuf;

namespace observe
{
  [Serializable, ProtoContract(Name=@"Send")]
  public class Send : IExtensible
  {
    private uint _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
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
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
