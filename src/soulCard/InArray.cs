/*
 * Request that places an item into a slot. It names the item by itemID, the slot group by
 * arrayIndex and the position by index. protobuf-net maps each property to the field number in its
 * attribute. All three fields are required, so each is written even when it is zero.
 */
using System;
using ProtoBuf;

namespace soulCard
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InArray")]
    public class InArray : global::ProtoBuf.IExtensible
    {
        public InArray() {}
        
        /// <summary>
        /// Field number 1 is what identifies this value on the wire. Renaming the property is
        /// harmless, but renumbering it breaks any peer already using this contract.
        /// </summary>
        private uint _itemID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }
        private uint _arrayIndex;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"arrayIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint arrayIndex
        {
            get { return _arrayIndex; }
            set { _arrayIndex = value; }
        }
        private uint _index;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
