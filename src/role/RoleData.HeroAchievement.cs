/*
 * Defines protobuf-net message contracts that carry several groups of role state between client
 * and server; every class is a passive container with no logic of its own. Scalars map to numbered
 * protobuf fields, and collections are get-only lists that the serializer fills by adding
 * elements. A freshly built instance therefore starts with empty lists, and deserializing into an
 * existing instance appends to them. Several contracts embed repeated Item messages next to plain
 * uint lists, and no class links those lists to one another. Each class implements IExtensible, so
 * fields with tags not declared here survive a read-and-write round trip.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace role
{
    /// <summary>
    /// Holds only a repeated list of nested TriggerWorldHongBao entries. Each entry goes on the
    /// wire as a length-delimited submessage under field 1, with key byte 0x0A ((1 &lt;&lt; 3) |
    /// 2).
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"WorldHongBao")]
    public class WorldHongBao : IExtensible
    {
        /// <summary>
        /// The property below has no setter, so protobuf-net adds decoded entries to this same
        /// list. An empty list writes nothing, and reading a message without entries leaves it
        /// empty rather than null.
        /// </summary>
        private readonly List<TriggerWorldHongBao> _triggerHongBaoList = new List<TriggerWorldHongBao>();
        [ProtoMember(1, Name = @"triggerHongBaoList", DataFormat = DataFormat.Default)]
        public List<TriggerWorldHongBao> triggerHongBaoList
        {
            get { return _triggerHongBaoList; }
        }

        /// <summary>
        /// Both scalars are IsRequired, so each is written even at zero. An entry with id 0 and
        /// startTime 0 still costs four bytes: keys 0x08 and 0x10, each followed by a single 0x00.
        /// </summary>
        [System.Serializable, ProtoContract(Name = @"TriggerWorldHongBao")]
        public class TriggerWorldHongBao : IExtensible
        {
            private uint _id;

            /// <summary>
            /// TwosComplement stores the uint as a plain varint: 127 fits in one byte, 300 takes
            /// two (0xAC 0x02), and uint.MaxValue takes five.
            /// </summary>
            [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }

            }

            private uint _startTime;

            /// <summary>
            /// No unit or epoch is applied here; the raw uint passes through unchanged, so any
            /// conversion to a time belongs to the code that reads it.
            /// </summary>
            [ProtoMember(2, IsRequired = true, Name = @"startTime", DataFormat = DataFormat.TwosComplement)]
            public uint startTime
            {
                get { return _startTime; }
                set { _startTime = value; }

            }

            private IExtension extensionObject;

            /// <summary>
            /// protobuf-net calls this explicit IExtensible member to store fields whose tags this
            /// contract does not declare. Storage is created only when createIfMissing is true, so
            /// entries without unknown fields carry no extra object.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }


        }

        /// <summary>
        /// The outer message keeps its own extension slot, separate from each nested entry's, so
        /// unknown fields stay at the level where they were read.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

    /// <summary>
    /// Same shape as WorldHongBao: one repeated field 1 of nested ExchangeInfo pairs. Nothing here
    /// keeps ids unique, so two entries with the same id both survive a round trip, and callers
    /// decide how to combine them.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"RareTreasureExchange")]
    public class RareTreasureExchange : IExtensible
    {
        private readonly List<ExchangeInfo> _exchangeList = new List<ExchangeInfo>();
        [ProtoMember(1, Name = @"exchangeList", DataFormat = DataFormat.Default)]
        public List<ExchangeInfo> exchangeList
        {
            get { return _exchangeList; }
        }


        /// <summary>
        /// Pairs two required uints. For example, id 5 with count 3 serializes as 08 05 10 03, four
        /// bytes in all.
        /// </summary>
        [System.Serializable, ProtoContract(Name = @"ExchangeInfo")]
        public class ExchangeInfo : IExtensible
        {
            private uint _id;

            [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }

            }

            private uint _count;

            /// <summary>
            /// count is unsigned; in C#'s default unchecked context, subtracting 1 from 0 gives
            /// 4294967295 rather than a negative number.
            /// </summary>
            [ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = DataFormat.TwosComplement)]
            public uint count
            {
                get { return _count; }
                set { _count = value; }

            }

            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }


        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

    /// <summary>
    /// Mostly repeated uint fields plus two Item lists. The code pairs nothing: arrayIndex with
    /// array, skillID with skillLevel, the history and manual type/star lists, and petEquips with
    /// its index and slot lists stay in step only if whoever fills them keeps them so. A length
    /// mismatch passes through serialization unchanged.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"RolePetNew")]
    public class RolePetNew : IExtensible
    {
        /// <summary>
        /// No IsPacked is set, so protobuf-net writes each element with its own key. The values 1,
        /// 2 and 3 in unlock become 08 01 08 02 08 03, six bytes.
        /// </summary>
        private readonly List<uint> _unlock = new List<uint>();

        [ProtoMember(1, Name = @"unlock", DataFormat = DataFormat.TwosComplement)]
        public List<uint> unlock
        {
            get { return _unlock; }
        }

        private readonly List<uint> _arrayIndex = new List<uint>();

        [ProtoMember(2, Name = @"arrayIndex", DataFormat = DataFormat.TwosComplement)]
        public List<uint> arrayIndex
        {
            get { return _arrayIndex; }
        }

        /// <summary>
        /// Each Item is written as key 0x1A ((3 &lt;&lt; 3) | 2), a length varint and the Item's
        /// own bytes. List order is kept on both write and read.
        /// </summary>
        private readonly List<Item> _array = new List<Item>();

        [ProtoMember(3, Name = @"array", DataFormat = DataFormat.Default)]
        public List<Item> array
        {
            get { return _array; }
        }

        private readonly List<uint> _skillID = new List<uint>();

        [ProtoMember(4, Name = @"skillID", DataFormat = DataFormat.TwosComplement)]
        public List<uint> skillID
        {
            get { return _skillID; }
        }

        /// <summary>
        /// skillLevel lives in field 5, apart from skillID; reordering one list without the other
        /// changes which level sits at which position.
        /// </summary>
        private readonly List<uint> _skillLevel = new List<uint>();

        [ProtoMember(5, Name = @"skillLevel", DataFormat = DataFormat.TwosComplement)]
        public List<uint> skillLevel
        {
            get { return _skillLevel; }
        }

        private uint _arrayMaster;

        /// <summary>
        /// The only scalar in this class, and it is required, so it is always written, even at 0.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"arrayMaster", DataFormat = DataFormat.TwosComplement)]
        public uint arrayMaster
        {
            get { return _arrayMaster; }
            set { _arrayMaster = value; }

        }

        /// <summary>
        /// Fields 7 and 8 decode independently: a message with three historyTypeID values and two
        /// historyStar values reads back with exactly those counts.
        /// </summary>
        private readonly List<uint> _historyTypeID = new List<uint>();

        [ProtoMember(7, Name = @"historyTypeID", DataFormat = DataFormat.TwosComplement)]
        public List<uint> historyTypeID
        {
            get { return _historyTypeID; }
        }

        private readonly List<uint> _historyStar = new List<uint>();

        [ProtoMember(8, Name = @"historyStar", DataFormat = DataFormat.TwosComplement)]
        public List<uint> historyStar
        {
            get { return _historyStar; }
        }

        private readonly List<uint> _manualTypeID = new List<uint>();

        [ProtoMember(9, Name = @"manualTypeID", DataFormat = DataFormat.TwosComplement)]
        public List<uint> manualTypeID
        {
            get { return _manualTypeID; }
        }

        private readonly List<uint> _manualStar = new List<uint>();

        [ProtoMember(10, Name = @"manualStar", DataFormat = DataFormat.TwosComplement)]
        public List<uint> manualStar
        {
            get { return _manualStar; }
        }

        /// <summary>
        /// Field 11 is length-delimited, so each element's key byte is (11 &lt;&lt; 3) | 2 = 90, or
        /// 0x5A.
        /// </summary>
        private readonly List<Item> _petEquips = new List<Item>();

        [ProtoMember(11, Name = @"petEquips", DataFormat = DataFormat.Default)]
        public List<Item> petEquips
        {
            get { return _petEquips; }
        }

        private readonly List<uint> _petEquipIndexes = new List<uint>();

        [ProtoMember(12, Name = @"petEquipIndexes", DataFormat = DataFormat.TwosComplement)]
        public List<uint> petEquipIndexes
        {
            get { return _petEquipIndexes; }
        }

        /// <summary>
        /// Tags 1 to 13 are used without gaps, so the next free tag is 14. Tags up to 15 fit in a
        /// one-byte key; tag 16 and above need two bytes.
        /// </summary>
        private readonly List<uint> _petEquipSlots = new List<uint>();

        [ProtoMember(13, Name = @"petEquipSlots", DataFormat = DataFormat.TwosComplement)]
        public List<uint> petEquipSlots
        {
            get { return _petEquipSlots; }
        }

        /// <summary>
        /// Holds unknown fields for RolePetNew in the same way as the other contracts.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }


    }

    /// <summary>
    /// Five fields mixing uint lists with two separate Item lists, array and bagWings. protobuf-net
    /// does not track references by default, so an Item placed in both lists is written twice and
    /// read back as two distinct objects.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"RoleWings")]
    public class RoleWings : IExtensible
    {
        private readonly List<uint> _activeRecords = new List<uint>();

        [ProtoMember(1, Name = @"activeRecords", DataFormat = DataFormat.TwosComplement)]
        public List<uint> activeRecords
        {
            get { return _activeRecords; }
        }

        private readonly List<uint> _arrayIndex = new List<uint>();

        [ProtoMember(2, Name = @"arrayIndex", DataFormat = DataFormat.TwosComplement)]
        public List<uint> arrayIndex
        {
            get { return _arrayIndex; }
        }

        private readonly List<Item> _array = new List<Item>();

        [ProtoMember(3, Name = @"array", DataFormat = DataFormat.Default)]
        public List<Item> array
        {
            get { return _array; }
        }


        /// <summary>
        /// An independent repeated uint under field 4; its length is not tied to array or
        /// arrayIndex.
        /// </summary>
        private readonly List<uint> _arrayUnlock = new List<uint>();
        [ProtoMember(4, Name = @"arrayUnlock", DataFormat = DataFormat.TwosComplement)]
        public List<uint> arrayUnlock
        {
            get { return _arrayUnlock; }
        }

        private readonly List<Item> _bagWings = new List<Item>();

        [ProtoMember(5, Name = @"bagWings", DataFormat = DataFormat.Default)]
        public List<Item> bagWings
        {
            get { return _bagWings; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


    /// <summary>
    /// A flat message of seven required members. All of them are emitted on every write, so even a
    /// freshly constructed all-zero instance writes each key.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"OneFightSoul")]
    public class OneFightSoul : IExtensible
    {
        private uint _typeID;

        [ProtoMember(1, IsRequired = true, Name = @"typeID", DataFormat = DataFormat.TwosComplement)]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }

        }

        private uint _level;

        [ProtoMember(2, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }

        }

        private uint _breakCount;

        [ProtoMember(3, IsRequired = true, Name = @"breakCount", DataFormat = DataFormat.TwosComplement)]
        public uint breakCount
        {
            get { return _breakCount; }
            set { _breakCount = value; }

        }

        private uint _evolutionLevel;

        [ProtoMember(4, IsRequired = true, Name = @"evolutionLevel", DataFormat = DataFormat.TwosComplement)]
        public uint evolutionLevel
        {
            get { return _evolutionLevel; }
            set { _evolutionLevel = value; }

        }

        private uint _promotionLevel;

        [ProtoMember(5, IsRequired = true, Name = @"promotionLevel", DataFormat = DataFormat.TwosComplement)]
        public uint promotionLevel
        {
            get { return _promotionLevel; }
            set { _promotionLevel = value; }

        }

        private float _evolutionRate;

        /// <summary>
        /// FixedSize stores the float as four bytes after key 0x35 ((6 &lt;&lt; 3) | 5), whatever
        /// its value, so 0f and 0.5f cost the same.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"evolutionRate", DataFormat = DataFormat.FixedSize)]
        public float evolutionRate
        {
            get { return _evolutionRate; }
            set { _evolutionRate = value; }

        }

        /// <summary>
        /// Has no initializer, so it starts as null, unlike EquipFirmPlanInfo.name, which starts as
        /// an empty string. Readers should allow for null until a value is set or decoded.
        /// </summary>
        private string _name;

        [ProtoMember(7, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Groups a list of OneFightSoul records, tokens, an optional fightTypeID and per-type
    /// equipment groups. The typeID values in fightSoulList and in fightSoulEquipList are not
    /// linked by this code.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"RoleFightSoul")]
    public class RoleFightSoul : IExtensible
    {
        private readonly List<OneFightSoul> _fightSoulList = new List<OneFightSoul>();

        [ProtoMember(1, Name = @"fightSoulList", DataFormat = DataFormat.Default)]
        public List<OneFightSoul> fightSoulList
        {
            get { return _fightSoulList; }
        }

        private readonly List<uint> _tokens = new List<uint>();

        [ProtoMember(2, Name = @"tokens", DataFormat = DataFormat.TwosComplement)]
        public List<uint> tokens
        {
            get { return _tokens; }
        }

        private uint _fightTypeID;

        /// <summary>
        /// Optional with DefaultValue 0: protobuf-net skips the field when it is 0 and leaves it at
        /// 0 when it is absent, so on the wire 0 and "not sent" look the same.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"fightTypeID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint fightTypeID
        {
            get { return _fightTypeID; }
            set { _fightTypeID = value; }

        }

        /// <summary>
        /// Each FightSoulEquips is a nested message under field 4; two entries with the same typeID
        /// are both kept.
        /// </summary>
        private readonly List<FightSoulEquips> _fightSoulEquipList = new List<FightSoulEquips>();

        [ProtoMember(4, Name = @"fightSoulEquipList", DataFormat = DataFormat.Default)]

        public List<FightSoulEquips> fightSoulEquipList
        {
            get { return _fightSoulEquipList; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }


        /// <summary>
        /// Pairs a required typeID with a repeated Item list. An entry with no equips still writes
        /// its typeID, so it round-trips as an empty group.
        /// </summary>
        [System.Serializable, ProtoContract(Name = @"FightSoulEquips")]
        public class FightSoulEquips : IExtensible
        {
            private uint _typeID;


            [ProtoMember(1, IsRequired = true, Name = @"typeID", DataFormat = DataFormat.TwosComplement)]
            public uint typeID
            {
                get { return _typeID; }
                set { _typeID = value; }

            }

            private readonly List<Item> _equips = new List<Item>();

            /// <summary>
            /// A get-only list like the others; decoded Items are appended in wire order.
            /// </summary>
            [ProtoMember(2, Name = @"equips", DataFormat = DataFormat.Default)]

            public List<Item> equips
            {
                get { return _equips; }
            }

            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }


        }
    }


    /// <summary>
    /// Four optional uints, each omitted at 0, so an all-zero instance serializes to no bytes of
    /// its own.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"EquipFirmRefineInfo")]
    public class EquipFirmRefineInfo : IExtensible
    {
        private uint _partSort;

        /// <summary>
        /// For example, partSort 2, stage 0, level 5 and count 0 writes only fields 1 and 3: 08 02
        /// 18 05.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"partSort", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint partSort
        {
            get { return _partSort; }
            set { _partSort = value; }

        }

        private uint _stage;

        [ProtoMember(2, IsRequired = false, Name = @"stage", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint stage
        {
            get { return _stage; }
            set { _stage = value; }

        }

        private uint _level;

        [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }

        }

        private uint _count;

        [ProtoMember(4, IsRequired = false, Name = @"count", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint count
        {
            get { return _count; }
            set { _count = value; }

        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }


    }

    /// <summary>
    /// An optional id and name plus a repeated parts list. EquipFirm.curPlan is a plain uint, and
    /// this code never checks it against the ids in plans.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"EquipFirmPlanInfo")]
    public class EquipFirmPlanInfo : IExtensible
    {
        private uint _id;

        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }

        }

        /// <summary>
        /// The initializer matches DefaultValue(""), so an empty name is left out when writing and
        /// reads back as "", not null.
        /// </summary>
        private string _name = "";

        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }

        }

        /// <summary>
        /// Plan parts are full Item messages, separate from EquipFirm.equipFirms, so the same item
        /// in both is written twice.
        /// </summary>
        private readonly List<Item> _parts = new List<Item>();

        [ProtoMember(3, Name = @"parts", DataFormat = DataFormat.Default)]
        public List<Item> parts
        {
            get { return _parts; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }


    }
    /// <summary>
    /// Holds equipped Items, refine records, saved plans and the current plan number as four
    /// independent fields.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"EquipFirm")]
    public class EquipFirm : IExtensible
    {
        private readonly List<Item> _equipFirms = new List<Item>();

        [ProtoMember(1, Name = @"equipFirms", DataFormat = DataFormat.Default)]
        public List<Item> equipFirms
        {
            get { return _equipFirms; }
        }

        /// <summary>
        /// An all-zero EquipFirmRefineInfo still appears as an element here: key 0x12 ((2 &lt;&lt;
        /// 3) | 2) followed by length 0, which reads back as one default entry.
        /// </summary>
        private readonly List<EquipFirmRefineInfo> _refineInfos = new List<EquipFirmRefineInfo>();

        [ProtoMember(2, Name = @"refineInfos", DataFormat = DataFormat.Default)]
        public List<EquipFirmRefineInfo> refineInfos
        {
            get { return _refineInfos; }
        }


        private readonly List<EquipFirmPlanInfo> _plans = new List<EquipFirmPlanInfo>();

        [ProtoMember(3, Name = @"plans", DataFormat = DataFormat.Default)]
        public List<EquipFirmPlanInfo> plans
        {
            get { return _plans; }
        }

        private uint _curPlan;

        /// <summary>
        /// Omitted at 0, so a reader cannot tell a current plan of 0 from one that was never sent.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"curPlan", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint curPlan
        {
            get { return _curPlan; }
            set { _curPlan = value; }

        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Seven required members, in the same pattern as OneFightSoul, but all uints except name and
    /// with no float.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"OneElf")]
    public class OneElf : IExtensible
    {
        private uint _typeID;

        [ProtoMember(1, IsRequired = true, Name = @"typeID", DataFormat = DataFormat.TwosComplement)]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }

        }

        private uint _level;

        [ProtoMember(2, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }

        }

        private uint _exp;

        [ProtoMember(3, IsRequired = true, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
        public uint exp
        {
            get { return _exp; }
            set { _exp = value; }

        }

        private uint _breakCount;

        [ProtoMember(4, IsRequired = true, Name = @"breakCount", DataFormat = DataFormat.TwosComplement)]
        public uint breakCount
        {
            get { return _breakCount; }
            set { _breakCount = value; }

        }

        private uint _star;

        [ProtoMember(5, IsRequired = true, Name = @"star", DataFormat = DataFormat.TwosComplement)]
        public uint star
        {
            get { return _star; }
            set { _star = value; }

        }

        /// <summary>
        /// Like OneFightSoul.name, this starts as null until a value is set or decoded.
        /// </summary>
        private string _name;

        [ProtoMember(6, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }

        }

        private uint _skin;

        [ProtoMember(7, IsRequired = true, Name = @"skin", DataFormat = DataFormat.TwosComplement)]
        public uint skin
        {
            get { return _skin; }
            set { _skin = value; }

        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }


    }
    /// <summary>
    /// Holds elfList, an optional fightTypeID, rune Items and several uint lists. No list here is
    /// indexed by or checked against another.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"RoleElf")]
    public class RoleElf : IExtensible
    {
        private readonly List<OneElf> _elfList = new List<OneElf>();

        [ProtoMember(1, Name = @"elfList", DataFormat = DataFormat.Default)]
        public List<OneElf> elfList
        {
            get { return _elfList; }
        }

        private uint _fightTypeID;

        /// <summary>
        /// Optional at default 0, like RoleFightSoul.fightTypeID: a 0 is not written, and a missing
        /// field reads as 0.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"fightTypeID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint fightTypeID
        {
            get { return _fightTypeID; }
            set { _fightTypeID = value; }

        }

        private readonly List<Item> _elfRunes = new List<Item>();

        [ProtoMember(3, Name = @"elfRunes", DataFormat = DataFormat.Default)]
        public List<Item> elfRunes
        {
            get { return _elfRunes; }
        }

        /// <summary>
        /// elfRuneTypeIDs and elfRuneSlots are separate repeated fields; keeping them aligned with
        /// elfRunes by position is left to the code that fills them.
        /// </summary>
        private readonly List<uint> _elfRuneTypeIDs = new List<uint>();

        [ProtoMember(4, Name = @"elfRuneTypeIDs", DataFormat = DataFormat.TwosComplement)]
        public List<uint> elfRuneTypeIDs
        {
            get { return _elfRuneTypeIDs; }
        }

        private readonly List<uint> _elfRuneSlots = new List<uint>();

        [ProtoMember(5, Name = @"elfRuneSlots", DataFormat = DataFormat.TwosComplement)]
        public List<uint> elfRuneSlots
        {
            get { return _elfRuneSlots; }
        }

        /// <summary>
        /// A plain repeated uint; duplicates and order are kept exactly as written.
        /// </summary>
        private readonly List<uint> _elfRuneHistory = new List<uint>();

        [ProtoMember(6, Name = @"elfRuneHistory", DataFormat = DataFormat.TwosComplement)]
        public List<uint> elfRuneHistory
        {
            get { return _elfRuneHistory; }
        }

        /// <summary>
        /// Also independent; an empty list adds no bytes to the message.
        /// </summary>
        private readonly List<uint> _suitAwardsRecord = new List<uint>();

        [ProtoMember(7, Name = @"suitAwardsRecord", DataFormat = DataFormat.TwosComplement)]
        public List<uint> suitAwardsRecord
        {
            get { return _suitAwardsRecord; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Holds per-goal counters and a list of finished goal ids. Nothing here stops a bigEmoID from
    /// appearing in both lists.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"BigEmoGoals")]
    public class BigEmoGoals : IExtensible
    {
        private readonly List<BigEmoGoal> _goals = new List<BigEmoGoal>();

        [ProtoMember(1, Name = @"goals", DataFormat = DataFormat.Default)]
        public List<BigEmoGoal> goals
        {
            get { return _goals; }
        }

        private readonly List<uint> _finishedGoals = new List<uint>();

        [ProtoMember(2, Name = @"finishedGoals", DataFormat = DataFormat.TwosComplement)]
        public List<uint> finishedGoals
        {
            get { return _finishedGoals; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// A required bigEmoID with an optional count. A goal with count 0 writes only its id, so
        /// id 7 becomes 08 07 and reads back with count 0.
        /// </summary>
        [System.Serializable, ProtoContract(Name = @"BigEmoGoal")]
        public class BigEmoGoal : IExtensible
        {
            private uint _bigEmoID;

            [ProtoMember(1, IsRequired = true, Name = @"bigEmoID", DataFormat = DataFormat.TwosComplement)]
            public uint bigEmoID
            {
                get { return _bigEmoID; }
                set { _bigEmoID = value; }

            }

            private uint _count;

            /// <summary>
            /// Optional with default 0, unlike bigEmoID, so only a non-zero count adds key 0x10 and
            /// its varint.
            /// </summary>
            [ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = DataFormat.TwosComplement)]
            [System.ComponentModel.DefaultValue(default(uint))]
            public uint count
            {
                get { return _count; }
                set { _count = value; }

            }

            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }


        }

    }
}
