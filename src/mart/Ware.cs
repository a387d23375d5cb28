/*
 * One ware on the market shelves.
 */
namespace mart
{
    /// <summary>
    /// protobuf-net serializes this type under the contract name Ware, with each property tied to a
    /// fixed field tag, so tags 1 to 4 must keep their numbers for any peer that reads or writes
    /// the same message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Ware")]
    public class Ware : global::ProtoBuf.IExtensible
    {
        public Ware() {}

        private uint _id;
        /// <summary>
        /// Field 1 is a varint, so an id of 300 is written as key byte 0x08 followed by 0xAC 0x02.
        /// A value of 0 equals the declared default and is left off the wire, so a missing id reads
        /// back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _typeID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        private uint _count;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }
        private uint _price;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint price
        {
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// Holds any fields whose tags this class does not declare, so they survive a read and are
        /// written out again; the holder is created lazily when the extension lookup asks for it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
