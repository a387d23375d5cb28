/*
 * The award index of one board grid, and a recharge id with how often it was bought.
 */
namespace flyingChess
{
    /// <summary>
    /// Maps one grid of the board to an award index. Both values default to 0 and are omitted when
    /// 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"awardIndex")]
    public class awardIndex : global::ProtoBuf.IExtensible
    {
        public awardIndex() {}

        private uint _grid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"grid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint grid
        {
            get { return _grid; }
            set { _grid = value; }
        }
        private uint _index;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Unlike awardIndex, both fields have IsRequired = true and no DefaultValue, so id and count
    /// are always written, even when they are 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"buyIDCount")]
    public class buyIDCount : global::ProtoBuf.IExtensible
    {
        public buyIDCount() {}

        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Written as a varint every time. A count of 0 still costs a tag byte plus one value byte.
        /// </summary>
        private uint _count;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
