/*
 * Defines the shop's protobuf-net messages: a Config holding a list of shopAward entries, a
 * RoleData holding per-commodity counts, and a Buy request. commodityIndex appears in shopAward,
 * shopInfo and Buy, each time as a required uint at tag 1. shopInfo and Buy share the same
 * commodityIndex plus count layout, so equal values encode to identical bytes. Nothing here checks
 * counts against limit or levels; these types only carry the numbers.
 */
using global::System;
using global::System.Collections.Generic;

namespace starDiamond
{
    [global::ProtoBuf.ProtoContract(Name = @"Config")]
    [global::System.Serializable]
    public partial class Config : global::ProtoBuf.IExtensible
    {
        public Config() { }

        [global::ProtoBuf.ProtoContract(Name = @"shopAward")]
        [global::System.Serializable]
        public partial class shopAward : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// One shop entry. commodityIndex, weight, showLevel and buyLevel are required uints at
            /// tags 1 to 4, so each is written even when it is zero.
            /// </summary>
            public shopAward() { }

            private uint _commodityIndex;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"commodityIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint commodityIndex
            {
                get { return _commodityIndex; }
                set { _commodityIndex = value; }
            }
            private uint _weight;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint weight
            {
                get { return _weight; }
                set { _weight = value; }
            }
            private uint _showLevel;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"showLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint showLevel
            {
                get { return _showLevel; }
                set { _showLevel = value; }
            }
            private uint _buyLevel;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"buyLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint buyLevel
            {
                get { return _buyLevel; }
                set { _buyLevel = value; }
            }
            /// <summary>
            /// A required nested message with no initializer, so it is null until it is assigned or
            /// read from the wire. Its type, proItems, is declared just below inside shopAward.
            /// </summary>
            private proItems _items;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public proItems items
            {
                get { return _items; }
                set { _items = value; }
            }
            [global::ProtoBuf.ProtoContract(Name = @"proItems")]
            [global::System.Serializable]
            public partial class proItems : global::ProtoBuf.IExtensible
            {
                /// <summary>
                /// Holds three independent item lists under tags 1, 2 and 3. Any of them may be
                /// empty, in which case nothing is written for that tag and the reader gets an
                /// empty list, not null.
                /// </summary>
                public proItems() { }

                /// <summary>
                /// Like the other lists it is readonly, so deserializing into a reused proItems
                /// appends to the existing items instead of replacing them.
                /// </summary>
                private readonly List<role.SimpleItem> _JIANSHI = new List<role.SimpleItem>();
                [global::ProtoBuf.ProtoMember(1, Name = @"JIANSHI", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public List<role.SimpleItem> JIANSHI
                {
                    get
                    {
                        return _JIANSHI;
                    }
                }

                private readonly List<role.SimpleItem> _XIANZHI = new List<role.SimpleItem>();
                [global::ProtoBuf.ProtoMember(2, Name = @"XIANZHI", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public List<role.SimpleItem> XIANZHI
                {
                    get
                    {
                        return _XIANZHI;
                    }
                }

                private readonly List<role.SimpleItem> _YOUXIA = new List<role.SimpleItem>();
                [global::ProtoBuf.ProtoMember(3, Name = @"YOUXIA", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public List<role.SimpleItem> YOUXIA
                {
                    get
                    {
                        return _YOUXIA;
                    }
                }
                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            }

            /// <summary>
            /// Sits at tag 6, after items at tag 5. Each cost item is its own length-delimited
            /// entry, and list order is kept on the wire.
            /// </summary>
            private readonly List<role.SimpleItem> _costs = new List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(6, Name = @"costs", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<role.SimpleItem> costs
            {
                get
                {
                    return _costs;
                }
            }

            /// <summary>
            /// freshType and limit are required uints at tags 7 and 8. No code here compares limit
            /// with the counts in RoleData.shopInfo.
            /// </summary>
            private uint _freshType;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"freshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint freshType
            {
                get { return _freshType; }
                set { _freshType = value; }
            }
            private uint _limit;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint limit
            {
                get { return _limit; }
                set { _limit = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The whole Config is this one repeated field, so an empty shop list serializes to zero
        /// bytes. Entries keep their order, and two entries with the same commodityIndex are both
        /// kept, since nothing here checks for duplicates.
        /// </summary>
        private readonly List<shopAward> _shopAwards = new List<shopAward>();
        [global::ProtoBuf.ProtoMember(1, Name = @"shopAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<shopAward> shopAwards
        {
            get
            {
                return _shopAwards;
            }
        }
        /// <summary>
        /// Keeps incoming fields that Config does not declare, so they are written back when the
        /// object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"RoleData")]
    [global::System.Serializable]
    public partial class RoleData : global::ProtoBuf.IExtensible
    {
        public RoleData() { }

        [global::ProtoBuf.ProtoContract(Name = @"shopInfo")]
        [global::System.Serializable]
        public partial class shopInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// A per-commodity count record. Both fields are required, so shopInfo{commodityIndex =
            /// 2, count = 0} still serializes as 08 02 10 00.
            /// </summary>
            public shopInfo() { }

            private uint _commodityIndex;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"commodityIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint commodityIndex
            {
                get { return _commodityIndex; }
                set { _commodityIndex = value; }
            }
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

        /// <summary>
        /// A readonly list filled by Add. Entries with the same commodityIndex are not merged, so
        /// two entries with index 2 stay two entries.
        /// </summary>
        private readonly List<shopInfo> _buyCount = new List<shopInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"buyCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<shopInfo> buyCount
        {
            get
            {
                return _buyCount;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"Buy")]
    [global::System.Serializable]
    public partial class Buy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has the same two fields and tags as RoleData.shopInfo, so Buy{commodityIndex = 3, count
        /// = 10} becomes 08 03 10 0A. count is unsigned, so a negative purchase cannot be
        /// expressed.
        /// </summary>
        public Buy() { }

        private uint _commodityIndex;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"commodityIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint commodityIndex
        {
            get { return _commodityIndex; }
            set { _commodityIndex = value; }
        }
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
