/*
 * Declares protobuf-net contracts for a card-drawing event. tarotCfg carries the event's times and
 * opening level plus repeated lists of card entries, per-rare pool counts, purchase offers, reward
 * tiers, costs and consume rewards, each typed by a class nested inside tarotCfg. Outside it sit
 * three small shapes: a list of selected card ids, an id-with-index pair and an id-with-count
 * pair. The types only hold data; their attributes set tags, encodings and which fields are always
 * written. Reward and price lists reuse role.SimpleItem from another namespace, and every type
 * keeps undeclared fields through IExtensible.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace tarot
{
    /// <summary>
    /// The entry types are nested inside this class, so code elsewhere names them with the outer
    /// class, as tarotCfg.cardData and so on.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"tarotCfg")]
    [global::System.Serializable]
    public class tarotCfg : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<cardData> _cardsData = new global::System.Collections.Generic.List<cardData>();
        private readonly global::System.Collections.Generic.List<poolCountData> _poolCount = new global::System.Collections.Generic.List<poolCountData>();
        private readonly global::System.Collections.Generic.List<rechargeData> _recharge = new global::System.Collections.Generic.List<rechargeData>();

        private readonly global::System.Collections.Generic.List<welfareData> _welfare = new global::System.Collections.Generic.List<welfareData>();
        private readonly global::System.Collections.Generic.List<costData> _cost = new global::System.Collections.Generic.List<costData>();
        private readonly global::System.Collections.Generic.List<consumeData> _consume = new global::System.Collections.Generic.List<consumeData>();
        /// <summary>
        /// Declared with the other fields but carried at tag 11, after the six lists; the wire
        /// layout follows tag numbers, not declaration order.
        /// </summary>
        private uint _resetTimes;
        private global::ProtoBuf.IExtension extensionObject;

        public tarotCfg() { }

        /// <summary>
        /// startTime, finishTime and showTime are plain always-written varints; this class does not
        /// check their order against each other or compare them with any clock.
        /// </summary>
        private uint _startTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        private uint _finishTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"finishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint finishTime
        {
            get { return _finishTime; }
            set { _finishTime = value; }
        }
        private uint _showTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"showTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint showTime
        {
            get { return _showTime; }
            set { _showTime = value; }
        }
        /// <summary>
        /// Required, so a value of 0 is still written rather than omitted.
        /// </summary>
        private uint _openLevel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }

        /// <summary>
        /// Each cardData entry is written as a separate tag-5 record. On read the list keeps wire
        /// order, and duplicate ids are kept as separate entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"cardsData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<cardData> cardsData
        {
            get { return _cardsData; }
        }

        /// <summary>
        /// Tag 6 repeats poolCountData records; an empty list writes nothing and reads back empty,
        /// never null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"poolCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<poolCountData> poolCount
        {
            get { return _poolCount; }
        }

        /// <summary>
        /// Offers at tag 7; each rechargeData carries its own awards and cost lists nested inside
        /// it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"recharge", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<rechargeData> recharge
        {
            get { return _recharge; }
        }

        /// <summary>
        /// Reward tiers at tag 8, one welfareData record per entry in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name = @"welfare", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<welfareData> welfare
        {
            get { return _welfare; }
        }

        /// <summary>
        /// Tag 9 holds costData entries. They differ from the cost list inside rechargeData, which
        /// holds role.SimpleItem; the two share a name only.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name = @"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<costData> cost
        {
            get { return _cost; }
        }

        /// <summary>
        /// Tag 10 repeats consumeData records, each with its own award list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name = @"consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<consumeData> consume
        {
            get { return _consume; }
        }

        /// <summary>
        /// Always written, so a resetTimes of 0 is sent explicitly.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"resetTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint resetTimes
        {
            get { return _resetTimes; }
            set { _resetTimes = value; }
        }
        /// <summary>
        /// Stores undeclared fields for the outer message only; each nested entry type keeps its
        /// own extension object.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// All five fields are required, so every entry always carries id, rare, typeID, count and
        /// showCard even when they are zero. showCard is a uint, so any value, not only 0 or 1,
        /// passes through unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"cardData")]
        [global::System.Serializable]
        public class cardData : global::ProtoBuf.IExtensible
        {
            private uint _id;
            private uint _rare;
            private uint _typeID;
            private uint _count;
            private uint _showCard;
            private global::ProtoBuf.IExtension extensionObject;

            public cardData() { }


            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"rare", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint rare
            {
                get { return _rare; }
                set { _rare = value; }
            }
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint typeID
            {
                get { return _typeID; }
                set { _typeID = value; }
            }
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint count
            {
                get { return _count; }
                set { _count = value; }
            }
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"showCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint showCard
            {
                get { return _showCard; }
                set { _showCard = value; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
        /// <summary>
        /// Pairs a rare value with a count. Nothing in these classes links it to cardData.rare, so
        /// any matching is done by whatever code reads both lists.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"poolCountData")]
        [global::System.Serializable]
        public class poolCountData : global::ProtoBuf.IExtensible
        {

            private uint _rare;
            private uint _count;
            private global::ProtoBuf.IExtension extensionObject;

            public poolCountData() { }

            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rare", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint rare
            {
                get { return _rare; }
                set { _rare = value; }
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint count
            {
                get { return _count; }
                set { _count = value; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        [global::ProtoBuf.ProtoContract(Name = @"rechargeData")]
        [global::System.Serializable]
        public class rechargeData : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Fields in this class are declared next to their properties and out of tag order; the
            /// wire layout still follows tags 1 to 10.
            /// </summary>
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();

            private uint _itemIndex;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint itemIndex
            {
                get { return _itemIndex; }
                set { _itemIndex = value; }
            }
            private string _name;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }

            /// <summary>
            /// Repeated role.SimpleItem records at tag 3, between required scalars; an offer may
            /// carry an empty awards list.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }

            /// <summary>
            /// Carried as sent; no discount or final price is computed from price and percent in
            /// this class.
            /// </summary>
            private uint _price;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint price
            {
                get { return _price; }
                set { _price = value; }
            }
            private uint _percent;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint percent
            {
                get { return _percent; }
                set { _percent = value; }
            }
            /// <summary>
            /// Required varint; this class gives freshType no meaning beyond its number.
            /// </summary>
            private uint _freshType;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"freshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint freshType
            {
                get { return _freshType; }
                set { _freshType = value; }
            }

            /// <summary>
            /// A per-offer list of role.SimpleItem at tag 7, separate from tarotCfg.cost, which
            /// holds costData.
            /// </summary>
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _cost = new global::System.Collections.Generic.List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(7, Name = @"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> cost
            {
                get { return _cost; }
            }

            /// <summary>
            /// Required here, so a limit of 0 is always written; in welfareData the same name is
            /// optional and a 0 is left off the wire.
            /// </summary>
            private uint _limit;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint limit
            {
                get { return _limit; }
                set { _limit = value; }
            }
            /// <summary>
            /// The offer's id sits at tag 9, after the lists, while itemIndex holds tag 1; both are
            /// always written.
            /// </summary>
            private uint _id;
            [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            private uint _itemType;
            [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"itemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint itemType
            {
                get { return _itemType; }
                set { _itemType = value; }
            }
            /// <summary>
            /// Declared after the properties, like the fields above it; its position has no effect
            /// on serialization.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;

            public rechargeData() { }


            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
        [global::ProtoBuf.ProtoContract(Name = @"welfareData")]
        [global::System.Serializable]
        public class welfareData : global::ProtoBuf.IExtensible
        {
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();

            [global::ProtoBuf.ProtoMember(1, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }

            private uint _limit;
            /// <summary>
            /// Optional with default 0, so a limit of 0 is omitted and reads back as 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint limit
            {
                get { return _limit; }
                set { _limit = value; }
            }

            /// <summary>
            /// Required, so the award type is always present even when it is 0.
            /// </summary>
            private uint _awardType;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"awardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint awardType
            {
                get { return _awardType; }
                set { _awardType = value; }
            }

            /// <summary>
            /// Required tag 4; the id is written even when zero.
            /// </summary>
            private uint _id;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;

            public welfareData() { }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
        /// <summary>
        /// Both fields are required; entries are independent, so two entries with the same typeID
        /// stay separate rather than being added together.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"costData")]
        [global::System.Serializable]
        public class costData : global::ProtoBuf.IExtensible
        {

            private uint _typeID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint typeID
            {
                get { return _typeID; }
                set { _typeID = value; }
            }

            private uint _count;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint count
            {
                get { return _count; }
                set { _count = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;

            public costData() { }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
        /// <summary>
        /// count is always written, while awards is repeated and may be empty, so an entry can
        /// carry a count with no rewards.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"consumeData")]
        [global::System.Serializable]
        public class consumeData : global::ProtoBuf.IExtensible
        {
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();

            [global::ProtoBuf.ProtoMember(1, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }

            private uint _count;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint count
            {
                get { return _count; }
                set { _count = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;

            public consumeData() { }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
    }
    /// <summary>
    /// ids is a repeated uint without IsPacked, so each id is written as its own tag-1 varint. For
    /// ids 3 then 7 the body holds two tag-1 fields in that order; duplicates are kept and an empty
    /// list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"tarotSelectCards")]
    [global::System.Serializable]
    public class tarotSelectCards : global::ProtoBuf.IExtensible
    {

        private readonly global::System.Collections.Generic.List<uint> _ids = new global::System.Collections.Generic.List<uint>();

        private global::ProtoBuf.IExtension extensionObject;

        public tarotSelectCards() { }

        [global::ProtoBuf.ProtoMember(1, Name = @"ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> ids
        {
            get { return _ids; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Both fields are required, so an id and an index are always sent together, even when either
    /// is 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"IndexToID")]
    [global::System.Serializable]
    public class IndexToID : global::ProtoBuf.IExtensible
    {
        private uint _id;
        private uint _index;
        private global::ProtoBuf.IExtension extensionObject;

        public IndexToID() { }


        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Both fields are always written, so a count of 0 is sent explicitly, unlike the optional
    /// fields elsewhere that drop their defaults.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"buyIDCount")]
    [global::System.Serializable]
    public class buyIDCount : global::ProtoBuf.IExtensible
    {
        private uint _id;
        private uint _count;
        private global::ProtoBuf.IExtension extensionObject;


        public buyIDCount() { }


        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
