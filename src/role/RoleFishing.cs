/*
 * Defines the protobuf-net contract for a character's fishing state, so one object can be
 * serialized on one side and rebuilt on the other with the same field tags. Scalar fields marked
 * as required are always written, even when zero, while each list is written as repeated entries
 * and filled through its getter when read. The nested TackleRefineInfo and OrderInfo contracts are
 * elements of two of those lists, and every contract keeps an extension object so that unknown
 * fields survive a read-then-write round trip. Nothing here checks values or keeps related lists
 * in step; that is left to the code that fills the object.
 */
namespace role
{
    /// <summary>
    /// The contract name, not the CLR name, is what protobuf-net matches on, so renaming the class
    /// is harmless but changing Name breaks the agreement with the other side.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleFishing")]
    public class RoleFishing : global::ProtoBuf.IExtensible
    {
        private uint _recoverTime = default(uint);
        /// <summary>
        /// IsRequired = true makes protobuf-net write this tag even when the value is 0, so a
        /// reader always receives it; TwosComplement on a uint gives a plain varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"recoverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint recoverTime
        {
            get { return _recoverTime; }
            set { _recoverTime = value; }
        }

        private uint _stamina = default(uint);
        /// <summary>
        /// Required like recoverTime, so a stamina of 0 is sent explicitly rather than dropped as a
        /// default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint stamina
        {
            get { return _stamina; }
            set { _stamina = value; }
        }

        /// <summary>
        /// Read-only with no setter: protobuf-net adds decoded elements to this existing list, so
        /// reading into an already populated object appends to it instead of replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _gainsStatTypeIDs = new global::System.Collections.Generic.List<uint>();

        /// <summary>
        /// Not marked IsPacked, so each element is written with its own tag; with no entries the
        /// field is simply absent and the list stays empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"gainsStatTypeIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> gainsStatTypeIDs
        {
            get { return _gainsStatTypeIDs; }
        }

        private readonly global::System.Collections.Generic.List<uint> _gainsStatCounts = new global::System.Collections.Generic.List<uint>();

        /// <summary>
        /// Kept as a separate list from gainsStatTypeIDs; any pairing by index between the two is
        /// up to callers, since nothing here checks that their lengths match.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"gainsStatCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> gainsStatCounts
        {
            get { return _gainsStatCounts; }
        }

        private uint _totalSell = default(uint);
        /// <summary>
        /// Required scalar; always written, including when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"totalSell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint totalSell
        {
            get { return _totalSell; }
            set { _totalSell = value; }
        }
        private readonly global::System.Collections.Generic.List<uint> _spots = new global::System.Collections.Generic.List<uint>();

        /// <summary>
        /// Repeated uint with no setter, so it follows the same append-on-read behaviour as the
        /// other lists.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"spots", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> spots
        {
            get { return _spots; }
        }

        private readonly global::System.Collections.Generic.List<uint> _tackleStrongIDs = new global::System.Collections.Generic.List<uint>();

        [global::ProtoBuf.ProtoMember(7, Name = @"tackleStrongIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> tackleStrongIDs
        {
            get { return _tackleStrongIDs; }
        }

        private readonly global::System.Collections.Generic.List<uint> _tackleStrongLvs = new global::System.Collections.Generic.List<uint>();

        /// <summary>
        /// Stands apart from tackleStrongIDs in the same way; equal lengths are not checked here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name = @"tackleStrongLvs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> tackleStrongLvs
        {
            get { return _tackleStrongLvs; }
        }

        private readonly global::System.Collections.Generic.List<uint> _tackleRefineIDs = new global::System.Collections.Generic.List<uint>();

        [global::ProtoBuf.ProtoMember(9, Name = @"tackleRefineIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> tackleRefineIDs
        {
            get { return _tackleRefineIDs; }
        }

        private readonly global::System.Collections.Generic.List<TackleRefineInfo> _tackleRefineInfos = new global::System.Collections.Generic.List<TackleRefineInfo>();

        /// <summary>
        /// Elements are nested messages serialized with DataFormat.Default; each one is a
        /// TackleRefineInfo declared below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name = @"tackleRefineInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TackleRefineInfo> tackleRefineInfos
        {
            get { return _tackleRefineInfos; }
        }

        private uint _spotID = default(uint);
        /// <summary>
        /// Required, so 0 is sent explicitly and cannot be told apart from an unset value by
        /// presence alone.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"spotID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint spotID
        {
            get { return _spotID; }
            set { _spotID = value; }
        }

        private uint _baitTypeID = default(uint);
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"baitTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint baitTypeID
        {
            get { return _baitTypeID; }
            set { _baitTypeID = value; }
        }
        private readonly global::System.Collections.Generic.List<OrderInfo> _orders = new global::System.Collections.Generic.List<OrderInfo>();

        /// <summary>
        /// Each order is an OrderInfo message; its fields are optional, so an order with all
        /// defaults still takes up an entry here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, Name = @"orders", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<OrderInfo> orders
        {
            get { return _orders; }
        }        

        private uint _tankLevel = default(uint);
        /// <summary>
        /// Tank scalars from here through tag 16 are all required and always written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"tankLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint tankLevel
        {
            get { return _tankLevel; }
            set { _tankLevel = value; }
        }

        private uint _tankUpgradeProgress = default(uint);
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"tankUpgradeProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint tankUpgradeProgress
        {
            get { return _tankUpgradeProgress; }
            set { _tankUpgradeProgress = value; }
        }

        private uint _tankUpgradeEndTime = default(uint);
        /// <summary>
        /// Carried as an unsigned 32-bit value; nothing in this class interprets it or compares it
        /// with the other tank fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"tankUpgradeEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint tankUpgradeEndTime
        {
            get { return _tankUpgradeEndTime; }
            set { _tankUpgradeEndTime = value; }
        }

        private readonly global::System.Collections.Generic.List<Item> _tankFishes = new global::System.Collections.Generic.List<Item>();

        /// <summary>
        /// Repeated nested Item messages, filled by adding to the existing list during a read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, Name = @"tankFishes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Item> tankFishes
        {
            get { return _tankFishes; }
        }

        /// <summary>
        /// Starts as null and is only created when protobuf-net asks for it; it holds fields whose
        /// tags this contract does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Passing createIfMissing = false returns the current value, possibly null, without
        /// allocating; true creates the store on first use so unknown data read in can be written
        /// back out.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Message type used for the elements of tackleRefineInfos, with two optional sub-messages.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TackleRefineInfo")]
        public class TackleRefineInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Optional and null by default: when null, tag 1 is not written, and when tag 1 is
            /// absent on read the property stays null, so consumers must check for null.
            /// </summary>
            private RefineAttr _a = null;

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"a", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public RefineAttr a
            {
                get { return _a; }
                set { _a = value; }
            }
            private RefineAttr _b = null;

            /// <summary>
            /// Same optional rule as a, on tag 2; a and b may each be present or absent on their
            /// own.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"b", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public RefineAttr b
            {
                get { return _b; }
                set { _b = value; }
            }
            /// <summary>
            /// Separate per-instance extension store, so unknown fields are kept for each refine
            /// entry.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OrderInfo")]
        public class OrderInfo : global::ProtoBuf.IExtensible
        {
            private uint _type = default(uint);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint type
            {
                get { return _type; }
                set { _type = value; }
            }
            private uint _typeID = default(uint);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint typeID
            {
                get { return _typeID; }
                set { _typeID = value; }
            }
            private uint _star = default(uint);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint star
            {
                get { return _star; }
                set { _star = value; }
            }
            private uint _num = default(uint);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint num
            {
                get { return _num; }
                set { _num = value; }
            }
            private bool _isGet = default(bool);
            /// <summary>
            /// A false value matches the declared default and is not written; a receiver treats a
            /// missing tag 5 as false.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"isGet", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool isGet
            {
                get { return _isGet; }
                set { _isGet = value; }
            }
            /// <summary>
            /// Per-order extension store, created lazily like the outer one.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
