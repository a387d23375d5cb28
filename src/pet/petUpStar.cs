/*
 * One pet of a batch star upgrade and the items it consumes.
 */
namespace pet
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"petUpStar")]
    public class petUpStar : global::ProtoBuf.IExtensible
    {
        public petUpStar() {}

        private uint _itemID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint itemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }
        /// <summary>
        /// The list is readonly and has only a getter, so protobuf-net fills this same list on
        /// read; merging into an instance that already has entries appends to them rather than
        /// replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _costItemIDs = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// The list is not packed, so each element gets its own key: [5, 7] is written as 0x10 0x05
        /// 0x10 0x07, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"costItemIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> costItemIDs
        {
            get { return _costItemIDs; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
