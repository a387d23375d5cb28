#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace daLuckWheel
{

    /// <summary>
    /// One award log entry. Each scalar is optional on the wire: a value equal to its DefaultValue
    /// is not written, so an empty string or a 0 reads back the same as a missing field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LogData")]
    public class LogData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts as an empty string rather than null, so a message without tag 1 still yields ""
        /// from roleName. This matches the DefaultValue("") below.
        /// </summary>
        private string _roleName = "";
        private uint _itemTypeID;
        private uint _itemCount;
        private uint _awardType;
        private uint _time;
        /// <summary>
        /// Lazily created store for unknown tags met during deserialization. It is filled and read
        /// only through GetExtensionObject, and is written back out on the next serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Because IsRequired is false and the DefaultValue is "", protobuf-net skips this field
        /// when roleName equals "". The receiver then keeps the field's initial value, so either
        /// way it sees "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string roleName
        {
            get { return _roleName; }
            set { _roleName = value; }
        }

        /// <summary>
        /// For a uint, TwosComplement means a plain varint. A value of 5 takes one byte, 300 takes
        /// two, and a full 32-bit value takes five. The value 0 is not written at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"itemTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint itemTypeID
        {
            get { return _itemTypeID; }
            set { _itemTypeID = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint itemCount
        {
            get { return _itemCount; }
            set { _itemCount = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"awardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint awardType
        {
            get { return _awardType; }
            set { _awardType = value; }
        }

        /// <summary>
        /// Held as a 32-bit unsigned value. A number above uint.MaxValue (4294967295) cannot be
        /// carried in this field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// Explicit IExtensible implementation that protobuf-net calls. With createIfMissing false
        /// it may return null when no unknown fields were read; with true it creates the store in
        /// extensionObject.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Pairs a float jackpotRate with a repeated list of role.SimpleItem entries. Instances of this
    /// message appear as the randItem of randItemDatas.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"randItemData")]
    public class randItemData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and exposed only through a getter, so deserialization adds elements to this
        /// same list. Callers can Clear or Add, but cannot swap the list. Merging into an existing
        /// instance appends to whatever the list already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _items = new global::System.Collections.Generic.List<role.SimpleItem>();

        private float _jackpotRate;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// FixedSize writes the float as four bytes after the tag. A value such as 0.25 always
        /// costs those four bytes, unless it equals the default 0, in which case it is skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"jackpotRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float jackpotRate
        {
            get { return _jackpotRate; }
            set { _jackpotRate = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> items
        {
            get { return _items; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One draw entry, made of an index, the drawn randItemData and an awardType.
    /// partyData.randItems holds a list of these.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"randItemDatas")]
    public class randItemDatas : global::ProtoBuf.IExtensible
    {
        private uint _randIndex;
        private randItemData _randItem;
        private uint _awardType;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"randIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint randIndex
        {
            get { return _randIndex; }
            set { _randIndex = value; }
        }

        /// <summary>
        /// With DefaultValue(null), a message that lacks tag 2 leaves randItem as null. Code
        /// reading randItem.items must therefore check for null first. A null value is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"randItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public randItemData randItem
        {
            get { return _randItem; }
            set { _randItem = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"awardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint awardType
        {
            get { return _awardType; }
            set { _awardType = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Player-side state for the wheel. It combines four repeated lists with four scalar counters.
    /// Each list is read-only and fills in place during deserialization. Each scalar is omitted
    /// when it is 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"partyData")]
    public class partyData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All four lists start empty rather than null, so a message with no entries for tags 2, 4,
        /// 5 or 7 still gives empty lists. Callers can iterate them without a null check.
        /// </summary>
        private readonly global::System.Collections.Generic.List<gridData> _items = new global::System.Collections.Generic.List<gridData>();
        private readonly global::System.Collections.Generic.List<role.RealItem> _shopData = new global::System.Collections.Generic.List<role.RealItem>();
        private readonly global::System.Collections.Generic.List<randItemDatas> _randItems = new global::System.Collections.Generic.List<randItemDatas>();
        private readonly global::System.Collections.Generic.List<LogData> _awardLog = new global::System.Collections.Generic.List<LogData>();

        private uint _tenTime;
        private uint _tenCount;
        private uint _opType;
        private uint _jackpot;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tenTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint tenTime
        {
            get { return _tenTime; }
            set { _tenTime = value; }
        }

        /// <summary>
        /// The format does not set IsPacked, so each element is written as its own tag-2 record. An
        /// empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<gridData> items
        {
            get { return _items; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"tenCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint tenCount
        {
            get { return _tenCount; }
            set { _tenCount = value; }
        }

        /// <summary>
        /// Holds role.RealItem elements. This is a different element type from Config.shopData,
        /// which holds this namespace's shopData class, even though the property names match.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"shopData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.RealItem> shopData
        {
            get { return _shopData; }
        }

        [global::ProtoBuf.ProtoMember(5, Name = @"randItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<randItemDatas> randItems
        {
            get { return _randItems; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"opType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint opType
        {
            get { return _opType; }
            set { _opType = value; }
        }

        [global::ProtoBuf.ProtoMember(7, Name = @"awardLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LogData> awardLog
        {
            get { return _awardLog; }
        }

        /// <summary>
        /// A varint like the other counters. A jackpot of 0 is not sent, and the receiver reads it
        /// back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"jackpot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint jackpot
        {
            get { return _jackpot; }
            set { _jackpot = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One shop offer, made of a score, limitSell, limitType and the role.SimpleItem list it
    /// grants. Config.shopData carries these.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"shopData")]
    public class shopData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Read-only list that protobuf-net fills by adding elements. It uses tag 3, while the
        /// scalars use tags 1, 2 and 4, and the tags, not the declaration order, define the wire
        /// layout.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _items = new global::System.Collections.Generic.List<role.SimpleItem>();

        private uint _score;
        private uint _limitSell;
        private uint _limitType;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint score
        {
            get { return _score; }
            set { _score = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"limitSell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint limitSell
        {
            get { return _limitSell; }
            set { _limitSell = value; }
        }

        [global::ProtoBuf.ProtoMember(3, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> items
        {
            get { return _items; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"limitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint limitType
        {
            get { return _limitType; }
            set { _limitType = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Event configuration: start, finish and show times, an opening level, cost settings, a weight
    /// and the shop offer list. All scalars are optional varints, so any setting left at 0 is not
    /// sent and reads as 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Config")]
    public class Config : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The element type here is this namespace's shopData class. Inside Config the name
        /// shopData also refers to the property below, and C# still resolves it as the type in this
        /// type-argument position.
        /// </summary>
        private readonly global::System.Collections.Generic.List<shopData> _shopData = new global::System.Collections.Generic.List<shopData>();

        private uint _startTime;
        private uint _finishTime;
        private uint _showTime;
        private uint _openLevel;
        private uint _costItemType;
        private uint _sigleTakeCost;
        private uint _tenTakeCost;
        private uint _freeTenTakeFree;
        private uint _costValueType;
        private uint _sigleItemCost;
        private uint _tenItemCost;
        private uint _tenFakeCost;
        private uint _weight;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"finishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint finishTime
        {
            get { return _finishTime; }
            set { _finishTime = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"showTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint showTime
        {
            get { return _showTime; }
            set { _showTime = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }

        [global::ProtoBuf.ProtoMember(5, Name = @"shopData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<shopData> shopData
        {
            get { return _shopData; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"costItemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint costItemType
        {
            get { return _costItemType; }
            set { _costItemType = value; }
        }

        /// <summary>
        /// The member and its Name string are spelled sigleTakeCost. The tag number (7) is what
        /// binds it to the peer, so renaming the member does not change the wire form but changing
        /// 7 does.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"sigleTakeCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sigleTakeCost
        {
            get { return _sigleTakeCost; }
            set { _sigleTakeCost = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"tenTakeCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint tenTakeCost
        {
            get { return _tenTakeCost; }
            set { _tenTakeCost = value; }
        }

        /// <summary>
        /// Tag 9, an optional varint. 0 is the default and is left off the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"freeTenTakeFree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint freeTenTakeFree
        {
            get { return _freeTenTakeFree; }
            set { _freeTenTakeFree = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"costValueType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint costValueType
        {
            get { return _costValueType; }
            set { _costValueType = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"sigleItemCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sigleItemCost
        {
            get { return _sigleItemCost; }
            set { _sigleItemCost = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"tenItemCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint tenItemCost
        {
            get { return _tenItemCost; }
            set { _tenItemCost = value; }
        }

        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"tenFakeCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint tenFakeCost
        {
            get { return _tenFakeCost; }
            set { _tenFakeCost = value; }
        }

        /// <summary>
        /// Tag 14, the highest tag in Config. A new field needs a tag number not already used by
        /// the peer for this message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
