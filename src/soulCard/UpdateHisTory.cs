/*
 * Message carrying one required typeID at field number 1, always written even when zero. For the
 * same value its encoding is byte-for-byte the same as Make's, since both hold a single required
 * varint at field 1.
 */
using System;
using ProtoBuf;

namespace soulCard
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UpdateHisTory")]
    public class UpdateHisTory : global::ProtoBuf.IExtensible
    {
        public UpdateHisTory() {}
        
        private uint _typeID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
