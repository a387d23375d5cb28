/*
 * Describes the reply that lists a single-purchase offer. GetListRet wraps exactly one
 * singleRechargeItemInfo, which bundles the offer's index, reward items, refresh and purchase
 * counters, price, shown worth, preview settings, and a layout made of position, size and
 * rotation. positionInfo and sizeInfo are nested message types used only as fields of
 * singleRechargeItemInfo, so a decoder walks from GetListRet into itemInfo and then into position
 * and size. Every integer field is a varint, and every float is sent as a fixed four-byte value.
 * Each nesting level keeps its own extension object for fields it does not recognize.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace singleRecharge
{


    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetListRet")]
    public class GetListRet : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// This field is a reference type and starts null, and only assignment or deserialization
        /// fills it. A caller reading itemInfo members must allow for a GetListRet whose field was
        /// never set. It holds a single offer, not a list.
        /// </summary>
        private singleRecharge.GetListRet.singleRechargeItemInfo _itemInfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public singleRecharge.GetListRet.singleRechargeItemInfo itemInfo
        {
            get { return _itemInfo; }
            set { _itemInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Nested inside GetListRet, so its C# name is
        /// singleRecharge.GetListRet.singleRechargeItemInfo, while its contract name stays
        /// singleRechargeItemInfo.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"singleRechargeItemInfo")]
        public class singleRechargeItemInfo : global::ProtoBuf.IExtensible
        {
            private uint _itemIndex;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint itemIndex
            {
                get { return _itemIndex; }
                set { _itemIndex = value; }
            }
            /// <summary>
            /// Repeated message field of role.SimpleItem. The list has no setter and is appended to
            /// on deserialization, and an offer with no rewards sends no entries for tag 2.
            /// </summary>
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(2, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }

            /// <summary>
            /// Optional with default 0. A value of 0 is omitted when writing and comes back as 0
            /// when the field is absent.
            /// </summary>
            private uint _refreshType = default(uint);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"refreshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint refreshType
            {
                get { return _refreshType; }
                set { _refreshType = value; }
            }
            /// <summary>
            /// Required, so it is always sent even at 0, unlike the optional buyTime that follows
            /// it.
            /// </summary>
            private uint _count;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint count
            {
                get { return _count; }
                set { _count = value; }
            }
            /// <summary>
            /// Optional with default 0, so 0 never reaches the wire. A reader sees 0 both when the
            /// sender set 0 and when it sent nothing.
            /// </summary>
            private uint _buyTime = default(uint);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"buyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint buyTime
            {
                get { return _buyTime; }
                set { _buyTime = value; }
            }
            /// <summary>
            /// Required unsigned varint. showWorth below is a separate field, and nothing in this
            /// class ties the two values together.
            /// </summary>
            private uint _price;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint price
            {
                get { return _price; }
                set { _price = value; }
            }
            private uint _showWorth;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"showWorth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint showWorth
            {
                get { return _showWorth; }
                set { _showWorth = value; }
            }
            /// <summary>
            /// previewType and previewParam are both required plain uints, so both are always
            /// written. This class gives neither any meaning of its own.
            /// </summary>
            private uint _previewType;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"previewType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint previewType
            {
                get { return _previewType; }
                set { _previewType = value; }
            }
            private uint _previewParam;
            [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"previewParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint previewParam
            {
                get { return _previewParam; }
                set { _previewParam = value; }
            }
            /// <summary>
            /// Starts null, like size. A new singleRechargeItemInfo has no position object until
            /// one is assigned or decoded.
            /// </summary>
            private GetListRet.singleRechargeItemInfo.positionInfo _position;
            [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public GetListRet.singleRechargeItemInfo.positionInfo position
            {
                get { return _position; }
                set { _position = value; }
            }
            private GetListRet.singleRechargeItemInfo.sizeInfo _size;
            [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"size", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public GetListRet.singleRechargeItemInfo.sizeInfo size
            {
                get { return _size; }
                set { _size = value; }
            }
            /// <summary>
            /// A single float sent as fixed32. Unlike position and size it is a value type, so it
            /// defaults to 0 rather than null.
            /// </summary>
            private float _rotation;
            [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"rotation", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float rotation
            {
                get { return _rotation; }
                set { _rotation = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

            /// <summary>
            /// Holds three required floats at tags 1 to 3, each written as four fixed bytes. A
            /// fully set positionInfo body is therefore 15 bytes: three one-byte keys,
            /// (1&lt;&lt;3)|5 = 13 for tag 1 and likewise for the others, plus twelve data bytes.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"positionInfo")]
            public class positionInfo : global::ProtoBuf.IExtensible
            {
                private float _x;
                [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float x
                {
                    get { return _x; }
                    set { _x = value; }
                }
                private float _y;
                [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float y
                {
                    get { return _y; }
                    set { _y = value; }
                }
                private float _z;
                [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float z
                {
                    get { return _z; }
                    set { _z = value; }
                }
                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

            }

            /// <summary>
            /// Holds two required floats, written as fixed32 like positionInfo. A fully set
            /// sizeInfo body is therefore 10 bytes: two one-byte keys plus eight data bytes.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"sizeInfo")]
            public class sizeInfo : global::ProtoBuf.IExtensible
            {
                private float _girl;
                [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"girl", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float girl
                {
                    get { return _girl; }
                    set { _girl = value; }
                }
                private float _boy;
                [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"boy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float boy
                {
                    get { return _boy; }
                    set { _boy = value; }
                }
                /// <summary>
                /// Each nested message keeps its own unknown-field store, separate from the one in
                /// singleRechargeItemInfo and from the one in GetListRet.
                /// </summary>
                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
