/*
 * Declares the protobuf-net message contracts for claiming personal and faction rewards, asking
 * for the reigning leader with faction scores, reading the event configuration and reading a
 * player's progress. Each class is a plain data holder that the serializer fills by field tag, not
 * by property name. Each reply opens with a required returnCode at tag 1. Optional uints carry
 * DefaultValue(0), so a zero is never written and an absent field reads back as zero. Repeated
 * fields are get-only lists created with the object, and every class keeps an extension object for
 * tags it does not declare.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace territorialWarOsp
{

    /// <summary>
    /// Reply to a personal reward claim. returnCode at tag 1 is always written, and id at tag 2 is
    /// written only when nonzero. So a reply with id 0 and a reply carrying no id decode to the
    /// same object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetAwardsRet")]
    public class GetAwardsRet : global::ProtoBuf.IExtensible
    {
        public GetAwardsRet() {}
        
        private uint _returnCode;
        /// <summary>
        /// IsRequired makes the serializer write this field even when its value is 0, so every
        /// reply carries a code on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _id;
        /// <summary>
        /// TwosComplement stores the uint as a varint. An id of 5 takes one byte after the tag
        /// byte, and 300 takes two, since each byte holds 7 bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Holds any fields the reader meets whose tags this class does not declare, so they
        /// survive a decode and re-encode. Called with createIfMissing false, it returns null when
        /// none were seen.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Request that names the faction reward to claim. Its only field is required, so even an id of
    /// 0 is sent as the two bytes 08 00.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetFactionAwards")]
    public class GetFactionAwards : global::ProtoBuf.IExtensible
    {
        public GetFactionAwards() {}
        
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Has the same tags and types as GetAwardsRet, so equal values encode to identical bytes.
    /// Nothing inside the message marks which of the two replies it is.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetFactionAwardsRet")]
    public class GetFactionAwardsRet : global::ProtoBuf.IExtensible
    {
        public GetFactionAwardsRet() {}
        
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Declares no fields, so it encodes to an empty payload. Any tags found in it on read go only
    /// to the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetKing")]
    public class GetKing : global::ProtoBuf.IExtensible
    {
        public GetKing() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Reply holding an optional king at tag 2 and the faction entries at tag 3, after the required
    /// returnCode.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetKingRet")]
    public class GetKingRet : global::ProtoBuf.IExtensible
    {
        public GetKingRet() {}
        
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private global::role.ThinRole _king;
        /// <summary>
        /// With DefaultValue(null), a null king is simply not written. A reply without tag 2 leaves
        /// king null, so readers must check it before use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"king", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::role.ThinRole king
        {
            get { return _king; }
            set { _king = value; }
        }
  
        /// <summary>
        /// One faction entry inside the reply. id, name and score are all required, and name starts
        /// null because nothing initializes it.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FactionList")]
        public class FactionList : global::ProtoBuf.IExtensible
        {
            public FactionList() {}
            
            private uint _id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            private string _name;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private uint _score;
            /// <summary>
            /// score is a uint varint, so it can never be negative. A score of 1000 needs 10 bits
            /// and so takes two bytes.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint score
            {
                get { return _score; }
                set { _score = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        /// <summary>
        /// The list is created once and never replaced, and it has no setter. The serializer adds
        /// each decoded entry to it, so decoding into a reused instance appends to the entries
        /// already there. Entries keep their wire order; nothing here sorts them by score.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FactionList> _factionLists = new global::System.Collections.Generic.List<FactionList>();
        [global::ProtoBuf.ProtoMember(3, Name=@"factionLists", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FactionList> factionLists
        {
            get { return _factionLists; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Event settings in one message. Tags run 1 to 12, then 14 and 15. Tag 13 is not declared, so
    /// a value sent under it lands only in the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Config")]
    public class Config : global::ProtoBuf.IExtensible
    {
        public Config() {}
        
        private uint _startDay;
        /// <summary>
        /// The six scalar settings at tags 1 to 6 are required uints. Each is written even at 0,
        /// and none can hold a negative value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"startDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint startDay
        {
            get { return _startDay; }
            set { _startDay = value; }
        }
        private uint _lastingDay;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"lastingDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint lastingDay
        {
            get { return _lastingDay; }
            set { _lastingDay = value; }
        }
        private uint _extraShowDay;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"extraShowDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint extraShowDay
        {
            get { return _extraShowDay; }
            set { _extraShowDay = value; }
        }
        private uint _openLevel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }
        private uint _rankNum;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"rankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint rankNum
        {
            get { return _rankNum; }
            set { _rankNum = value; }
        }
        private uint _awardTimeHour;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"awardTimeHour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint awardTimeHour
        {
            get { return _awardTimeHour; }
            set { _awardTimeHour = value; }
        }
  
        /// <summary>
        /// Reward entry type shared by the awards and factionAwards lists. condition is required,
        /// but param is optional with default 0, so an Award whose param is 0 omits tag 4 and reads
        /// back as 0.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Award")]
        public class Award : global::ProtoBuf.IExtensible
        {
            public Award() {}
            
            private uint _id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            private string _desc;
            /// <summary>
            /// Unlike the strings in the news records, desc has no initializer, so it stays null
            /// until a value is assigned or decoded.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string desc
            {
                get { return _desc; }
                set { _desc = value; }
            }
            private uint _condition;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint condition
            {
                get { return _condition; }
                set { _condition = value; }
            }
            private uint _param;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint param
            {
                get { return _param; }
                set { _param = value; }
            }
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
            /// <summary>
            /// An Award with no items writes no tag 5 at all and reads back an empty list, never
            /// null.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }
    
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        private readonly global::System.Collections.Generic.List<Award> _awards = new global::System.Collections.Generic.List<Award>();
        /// <summary>
        /// awards at tag 7 and factionAwards at tag 8 share the Award type; only the tag decides
        /// which list a decoded entry lands in. Repeated tags accumulate, so three entries under
        /// tag 7 give a list of three.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Award> awards
        {
            get { return _awards; }
        }
      
        private readonly global::System.Collections.Generic.List<Award> _factionAwards = new global::System.Collections.Generic.List<Award>();
        [global::ProtoBuf.ProtoMember(8, Name=@"factionAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Award> factionAwards
        {
            get { return _factionAwards; }
        }
      
        /// <summary>
        /// Item list for a span of ranks. minRank and maxRank are both required, and this class
        /// places no ordering between them and no limit on how spans relate to each other.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankAward")]
        public class RankAward : global::ProtoBuf.IExtensible
        {
            public RankAward() {}
            
            private uint _minRank;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"minRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint minRank
            {
                get { return _minRank; }
                set { _minRank = value; }
            }
            private uint _maxRank;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"maxRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint maxRank
            {
                get { return _maxRank; }
                set { _maxRank = value; }
            }
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(3, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }
    
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        private readonly global::System.Collections.Generic.List<RankAward> _rankAwards = new global::System.Collections.Generic.List<RankAward>();
        /// <summary>
        /// Each RankAward is written as its own length-prefixed entry under tag 9, in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name=@"rankAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RankAward> rankAwards
        {
            get { return _rankAwards; }
        }
      
        /// <summary>
        /// Pairs a block id with a day number. Both are required, so each entry costs at least four
        /// bytes even when both values are 0.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BlockInfo")]
        public class BlockInfo : global::ProtoBuf.IExtensible
        {
            public BlockInfo() {}
            
            private uint _blockID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"blockID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint blockID
            {
                get { return _blockID; }
                set { _blockID = value; }
            }
            private uint _day;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint day
            {
                get { return _day; }
                set { _day = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        private readonly global::System.Collections.Generic.List<BlockInfo> _blocks = new global::System.Collections.Generic.List<BlockInfo>();
        /// <summary>
        /// Like the other lists, this list starts empty and only grows as entries are decoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name=@"blocks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BlockInfo> blocks
        {
            get { return _blocks; }
        }
      
        /// <summary>
        /// Three required floats, each FixedSize, so each is always 4 bytes whatever its value. A
        /// full angleInfo is three one-byte tags plus 12 bytes, 15 bytes in all.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"angleInfo")]
        public class angleInfo : global::ProtoBuf.IExtensible
        {
            public angleInfo() {}
            
            private float _x;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float x
            {
                get { return _x; }
                set { _x = value; }
            }
            private float _y;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float y
            {
                get { return _y; }
                set { _y = value; }
            }
            private float _z;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float z
            {
                get { return _z; }
                set { _z = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        private angleInfo _angle;
        /// <summary>
        /// angle starts null because the constructor creates no angleInfo. It is a nested message
        /// under tag 11, so its 15 bytes are preceded by a tag and a length byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"angle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public angleInfo angle
        {
            get { return _angle; }
            set { _angle = value; }
        }
        private float _size;
        /// <summary>
        /// size is a fixed 4-byte float like the angle parts, so Config holds no varint floats.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"size", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float size
        {
            get { return _size; }
            set { _size = value; }
        }
        private uint _awardTypeID;
        /// <summary>
        /// awardTypeID sits at tag 14, directly after size at tag 12.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"awardTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint awardTypeID
        {
            get { return _awardTypeID; }
            set { _awardTypeID = value; }
        }
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _joinAwards = new global::System.Collections.Generic.List<role.SimpleItem>();
        /// <summary>
        /// A list of plain items at tag 15. It is not wrapped in an Award, so it has no id,
        /// condition or description of its own.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, Name=@"joinAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> joinAwards
        {
            get { return _joinAwards; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Every field is optional or repeated, so an Info with nothing set is a valid zero-byte
    /// message. It reads back as empty lists and zero counters.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Info")]
    public class Info : global::ProtoBuf.IExtensible
    {
        public Info() {}
        
        private readonly global::System.Collections.Generic.List<uint> _awardIDs = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// Repeated uints here are not packed: each element is written with its own tag. Three ids
        /// below 128 therefore take six bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"awardIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> awardIDs
        {
            get { return _awardIDs; }
        }
      
        private readonly global::System.Collections.Generic.List<uint> _awardCounts = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// awardCounts is a separate list from awardIDs, and nothing in this class ties their
        /// lengths or order together.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"awardCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> awardCounts
        {
            get { return _awardCounts; }
        }
      
        private readonly global::System.Collections.Generic.List<uint> _gotAwardIDs = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// gotAwardIDs at tag 3 and gotFactionAwardIDs at tag 4 are independent lists. An id
        /// appearing in one says nothing about the other, and duplicates are kept as sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"gotAwardIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> gotAwardIDs
        {
            get { return _gotAwardIDs; }
        }
      
        private readonly global::System.Collections.Generic.List<uint> _gotFactionAwardIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(4, Name=@"gotFactionAwardIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> gotFactionAwardIDs
        {
            get { return _gotFactionAwardIDs; }
        }
      
        private uint _welfareCount;
        /// <summary>
        /// The five counters at tags 5 to 9 are optional with default 0. A zero counter is left out
        /// on write, and an absent one reads as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"welfareCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint welfareCount
        {
            get { return _welfareCount; }
            set { _welfareCount = value; }
        }
        private uint _declareCount;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"declareCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint declareCount
        {
            get { return _declareCount; }
            set { _declareCount = value; }
        }
        private uint _memberCount;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"memberCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint memberCount
        {
            get { return _memberCount; }
            set { _memberCount = value; }
        }
        private uint _territoryCount;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"territoryCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint territoryCount
        {
            get { return _territoryCount; }
            set { _territoryCount = value; }
        }
        private uint _score;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint score
        {
            get { return _score; }
            set { _score = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
