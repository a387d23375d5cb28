/*
 * The per-feature blocks of Role that no other file holds. Each keeps the state its feature's
 * messages exchange (ids taken, counters, lists of records).
 */
namespace role
{
    /// <summary>
    /// Learned skill ids with their levels, paired by index.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillUpgradeInfos")]
    public class SkillUpgradeInfos : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A public parameterless constructor lets protobuf-net create the object before it fills
        /// in the members. The field initializers below run first, so a new instance holds two
        /// empty lists, never null ones.
        /// </summary>
        public SkillUpgradeInfos() {}

        /// <summary>
        /// The list is readonly and its property has no setter, so the instance is never replaced.
        /// Deserialization fills it by adding items, and callers edit it in place. The class does
        /// not check that ids and levels have the same count, so code that adds to one should add
        /// to the other at the same index.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _ids = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// Tag 1 with TwosComplement on a uint is a plain varint, and the list is not packed, so
        /// each element gets its own key. For example, ids [5, 7] is written as the bytes 08 05 08
        /// 07: key 0x08 is field 1 with wire type 0, followed by each value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> ids
        {
            get { return _ids; }
        }
        /// <summary>
        /// A level is read at the same index as its id. With ids [5, 7] and levels [2, 3], skill 5
        /// is at level 2 and skill 7 is at level 3. Inserting into or removing from only one list
        /// shifts every later pair.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _levels = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// Field 2 uses key byte 0x10. Values under 128 take one byte, while 300 takes two (AC 02),
        /// because each varint byte holds seven bits plus a continuation flag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"levels", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> levels
        {
            get { return _levels; }
        }
        /// <summary>
        /// This starts as null and is only created when protobuf-net or a caller asks for it with
        /// createIfMissing set to true. It holds fields that arrived with tags this contract does
        /// not declare, so they can be written back out on the next serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it is only reachable through an
        /// IExtensible reference. Extensible.GetExtensionObject creates the buffer lazily and
        /// stores it through the ref parameter. With createIfMissing false it returns whatever
        /// exists, which may still be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillMgr")]
    public class SkillMgr : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// After construction upgradeInfos is null while the two lists are empty. Code reading a
        /// fresh or decoded SkillMgr must treat the nested block differently from the lists.
        /// </summary>
        public SkillMgr() {}

        /// <summary>
        /// Unlike the lists, this nested block is a settable reference. Assigning a new object
        /// replaces the whole id/level set at once, and assigning null drops it.
        /// </summary>
        private SkillUpgradeInfos _upgradeInfos;
        /// <summary>
        /// With IsRequired false and DefaultValue(null), a null value is not written at all. A
        /// message without field 1 leaves the property null after decoding, so callers must check
        /// it before touching ids or levels. When present, it is written as a length-delimited
        /// nested message under key 0x0A.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"upgradeInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SkillUpgradeInfos upgradeInfos
        {
            get { return _upgradeInfos; }
            set { _upgradeInfos = value; }
        }
        /// <summary>
        /// This is a getter-only list like the others, so it is never null and deserialization
        /// appends to it. It is written under tag 2 as one key per id, and duplicates are kept
        /// because List does not reject them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _replaceSkillTypeIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(2, Name = @"replaceSkillTypeIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> replaceSkillTypeIDs
        {
            get { return _replaceSkillTypeIDs; }
        }
        /// <summary>
        /// Each SkillAutoSettingInfo is written as its own length-delimited nested message under
        /// key 0x1A (field 3, wire type 2). List order is kept across a round trip.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SkillAutoSettingInfo> _autoSettings = new global::System.Collections.Generic.List<SkillAutoSettingInfo>();
        [global::ProtoBuf.ProtoMember(3, Name = @"autoSettings", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SkillAutoSettingInfo> autoSettings
        {
            get { return _autoSettings; }
        }
        /// <summary>
        /// This is a separate extension buffer per instance. Unknown fields found inside the nested
        /// upgradeInfos are kept in that object's own buffer, not in this one.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleMail")]
    public class RoleMail : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A fresh RoleMail holds an empty mails list. Deserialization only adds Mail entries; it
        /// never sets the list itself.
        /// </summary>
        public RoleMail() {}

        /// <summary>
        /// Every Mail is encoded as a nested message under tag 1, in list order. The class keeps no
        /// index by id, so finding one mail means scanning the list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Mail> _mails = new global::System.Collections.Generic.List<Mail>();
        [global::ProtoBuf.ProtoMember(1, Name = @"mails", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Mail> mails
        {
            get { return _mails; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MainTask")]
    public class MainTask : global::ProtoBuf.IExtensible
    {
        public MainTask() {}

        /// <summary>
        /// A value of 0 equals the DefaultValue, so it is not written. Reading a message that lacks
        /// field 1 also leaves 0, so "no task" and "task 0" cannot be told apart on the wire.
        /// </summary>
        private uint _taskID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"taskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint taskID
        {
            get { return _taskID; }
            set { _taskID = value; }
        }
        /// <summary>
        /// This is a bare uint rather than an enum. The class places no limit on which numbers are
        /// valid. Like taskID, 0 is omitted when serialized.
        /// </summary>
        private uint _state;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// The setter stores whatever it is given. Incrementing past 4294967295 in an unchecked
        /// context wraps the count to 0.
        /// </summary>
        private uint _killCount;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"killCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint killCount
        {
            get { return _killCount; }
            set { _killCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleFaction")]
    public class RoleFaction : global::ProtoBuf.IExtensible
    {
        public RoleFaction() {}

        /// <summary>
        /// This is an optional varint under tag 1. A zero id is skipped on write and is the result
        /// whenever the field is absent.
        /// </summary>
        private uint _factionID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"factionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint factionID
        {
            get { return _factionID; }
            set { _factionID = value; }
        }
        /// <summary>
        /// The initializer sets this to "" so a new instance never returns null unless a caller
        /// assigns null through the setter.
        /// </summary>
        private string _factionName = "";
        /// <summary>
        /// A non-empty name is written as UTF-8 bytes, length-prefixed, under key 0x12. The empty
        /// string matches DefaultValue(""), so it produces no bytes and decodes back to "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"factionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string factionName
        {
            get { return _factionName; }
            set { _factionName = value; }
        }
        /// <summary>
        /// This is a third independent optional field (key 0x18). Nothing here ties it to
        /// factionID, so each one is set and checked separately.
        /// </summary>
        private uint _factionJob;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"factionJob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint factionJob
        {
            get { return _factionJob; }
            set { _factionJob = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AdventureLobby")]
    public class AdventureLobby : global::ProtoBuf.IExtensible
    {
        public AdventureLobby() {}

        /// <summary>
        /// Finished ids are kept only as a list. Contains is a linear scan and duplicates are
        /// allowed, so callers that need each id once must check before adding.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _finishIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name = @"finishIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> finishIDs
        {
            get { return _finishIDs; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ActivityLobby")]
    public class ActivityLobby : global::ProtoBuf.IExtensible
    {
        public ActivityLobby() {}

        /// <summary>
        /// This field has the same tag, type and encoding as AdventureLobby.finishIDs, so the two
        /// contracts produce identical bytes for the same ids. They differ only by contract name.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _finishIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name = @"finishIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> finishIDs
        {
            get { return _finishIDs; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Welfare")]
    public class Welfare : global::ProtoBuf.IExtensible
    {
        public Welfare() {}

        /// <summary>
        /// Received ids are appended one key per element under tag 1. An empty list writes nothing,
        /// and decoding such a message leaves the list empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _receivedIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name = @"receivedIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> receivedIDs
        {
            get { return _receivedIDs; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleTitle")]
    public class RoleTitle : global::ProtoBuf.IExtensible
    {
        public RoleTitle() {}

        /// <summary>
        /// The current selection is a single varint. When it is 0 it is left out of the output, and
        /// it decodes as 0 when absent.
        /// </summary>
        private uint _curTitle;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"curTitle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint curTitle
        {
            get { return _curTitle; }
            set { _curTitle = value; }
        }
        /// <summary>
        /// These ids are kept under tag 2 in their own list. The class does not link them to
        /// endTimes by count or index.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _titleIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(2, Name = @"titleIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> titleIDs
        {
            get { return _titleIDs; }
        }
        /// <summary>
        /// This list is encoded separately under tag 3 (key 0x18 per element). Its length is not
        /// checked against titleIDs anywhere in this class.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _endTimes = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(3, Name = @"endTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> endTimes
        {
            get { return _endTimes; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DrawCard")]
    public class DrawCard : global::ProtoBuf.IExtensible
    {
        public DrawCard() {}

        /// <summary>
        /// This list accepts any uint ids in any order, including repeats. Serialization keeps
        /// insertion order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _wishList = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name = @"wishList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> wishList
        {
            get { return _wishList; }
        }
        /// <summary>
        /// Each petDirectURData entry is a nested message under tag 2 (key 0x12). It is added to
        /// this readonly list during decoding.
        /// </summary>
        private readonly global::System.Collections.Generic.List<petDirectURData> _directURList = new global::System.Collections.Generic.List<petDirectURData>();
        [global::ProtoBuf.ProtoMember(2, Name = @"directURList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<petDirectURData> directURList
        {
            get { return _directURList; }
        }
        /// <summary>
        /// This is a settable counter that is omitted on write while it is 0. Arithmetic past the
        /// uint maximum wraps in an unchecked context.
        /// </summary>
        private uint _totalCount;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"expedition")]
    public class expedition : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A fresh instance has age and adventureValue at 0 and empty gotAwardsAges and goals
        /// lists.
        /// </summary>
        public expedition() {}

        /// <summary>
        /// The first of two optional varints. A 0 value is skipped on write and restored as 0 when
        /// absent.
        /// </summary>
        private uint _age;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"age", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint age
        {
            get { return _age; }
            set { _age = value; }
        }
        /// <summary>
        /// This is stored independently of age. The class does not derive one from the other.
        /// </summary>
        private uint _adventureValue;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"adventureValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint adventureValue
        {
            get { return _adventureValue; }
            set { _adventureValue = value; }
        }
        /// <summary>
        /// This holds age values whose awards are recorded, as a plain list. Checking membership
        /// needs a scan, and nothing stops the same age from being added twice.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _gotAwardsAges = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(3, Name = @"gotAwardsAges", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> gotAwardsAges
        {
            get { return _gotAwardsAges; }
        }
        /// <summary>
        /// The global:: prefix is needed because inside class expedition the bare name expedition
        /// would resolve to this class itself. The prefix starts lookup at the root namespace,
        /// where expedition.expeditionGoal is found.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::expedition.expeditionGoal> _goals = new global::System.Collections.Generic.List<global::expedition.expeditionGoal>();
        /// <summary>
        /// Goals are written under tag 4 as length-delimited nested messages, key 0x22, one per
        /// list entry.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"goals", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::expedition.expeditionGoal> goals
        {
            get { return _goals; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"raceFightSoul")]
    public class raceFightSoul : global::ProtoBuf.IExtensible
    {
        public raceFightSoul() {}

        /// <summary>
        /// This is a single repeated varint field. It is the only declared member, so a message
        /// holding just these ids decodes into this type in full.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _fightSoulIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name = @"fightSoulIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> fightSoulIDs
        {
            get { return _fightSoulIDs; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"dreamRaid")]
    public class dreamRaid : global::ProtoBuf.IExtensible
    {
        public dreamRaid() {}

        /// <summary>
        /// An optional varint under tag 1. When it is 0 the field is dropped from the output.
        /// </summary>
        private uint _dreamID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"dreamID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint dreamID
        {
            get { return _dreamID; }
            set { _dreamID = value; }
        }
        /// <summary>
        /// This is a list of Map messages rather than a dictionary, so the same key can occur more
        /// than once. Lookups must scan the list, and order is kept as written.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Map> _curRune = new global::System.Collections.Generic.List<Map>();
        [global::ProtoBuf.ProtoMember(2, Name = @"curRune", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Map> curRune
        {
            get { return _curRune; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Guide")]
    public class Guide : global::ProtoBuf.IExtensible
    {
        public Guide() {}

        /// <summary>
        /// Key 0x08 is used when the value is non-zero. A zero type is omitted and decodes back to
        /// 0.
        /// </summary>
        private uint _guideType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"guideType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint guideType
        {
            get { return _guideType; }
            set { _guideType = value; }
        }
        /// <summary>
        /// Group ids are appended in the order received. The list is never null and is never
        /// replaced by deserialization.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _finishGroupIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(2, Name = @"finishGroupIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> finishGroupIDs
        {
            get { return _finishGroupIDs; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DailyRecharge")]
    public class DailyRecharge : global::ProtoBuf.IExtensible
    {
        public DailyRecharge() {}

        /// <summary>
        /// Each DailyRechargeInfo is a nested message under key 0x0A. Decoding appends entries to
        /// this existing list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DailyRechargeInfo> _dailyRechargeInfoList = new global::System.Collections.Generic.List<DailyRechargeInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"dailyRechargeInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DailyRechargeInfo> dailyRechargeInfoList
        {
            get { return _dailyRechargeInfoList; }
        }
        /// <summary>
        /// This is an optional varint under tag 2 that is independent of the list above. It is 0
        /// unless set or present in the data.
        /// </summary>
        private uint _giftPackPassDay;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"giftPackPassDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint giftPackPassDay
        {
            get { return _giftPackPassDay; }
            set { _giftPackPassDay = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GameOpenPreview")]
    public class GameOpenPreview : global::ProtoBuf.IExtensible
    {
        public GameOpenPreview() {}

        /// <summary>
        /// This has the same wire layout as Welfare.receivedIDs (tag 1, unpacked varints), so the
        /// same bytes decode into either type.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _receivedIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name = @"receivedIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> receivedIDs
        {
            get { return _receivedIDs; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OnlineRewards")]
    public class OnlineRewards : global::ProtoBuf.IExtensible
    {
        public OnlineRewards() {}

        /// <summary>
        /// The setter stores the raw number with no range check. A 0 value is not written.
        /// </summary>
        private uint _onlineTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"onlineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint onlineTime
        {
            get { return _onlineTime; }
            set { _onlineTime = value; }
        }
        /// <summary>
        /// This list holds index values rather than ids. It is written one key per entry under tag
        /// 2, in insertion order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _gotIndexes = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(2, Name = @"gotIndexes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> gotIndexes
        {
            get { return _gotIndexes; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"adventureWelfare")]
    public class adventureWelfare : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A fresh instance holds one empty list and no extension buffer.
        /// </summary>
        public adventureWelfare() {}

        /// <summary>
        /// This list takes any ids, repeats included. An empty list adds no bytes to the output.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _receivedIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name = @"receivedIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> receivedIDs
        {
            get { return _receivedIDs; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExclusiveGift")]
    public class ExclusiveGift : global::ProtoBuf.IExtensible
    {
        public ExclusiveGift() {}

        /// <summary>
        /// This list holds type values, written as unpacked varints under tag 1. Nothing here
        /// checks them against a fixed set.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _receivedTypes = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name = @"receivedTypes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> receivedTypes
        {
            get { return _receivedTypes; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Bless level per equip part (key part, value level).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipBlessData")]
    public class EquipBlessData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The levels list exists from construction, so callers can add to it without a null check.
        /// </summary>
        public EquipBlessData() {}

        /// <summary>
        /// Because the pairs sit in a List rather than a dictionary, two entries may carry the same
        /// part. Which one counts is up to the reader, and a lookup is a linear scan.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Map> _levels = new global::System.Collections.Generic.List<Map>();
        [global::ProtoBuf.ProtoMember(1, Name = @"levels", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Map> levels
        {
            get { return _levels; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LoginFundData")]
    public class LoginFundData : global::ProtoBuf.IExtensible
    {
        public LoginFundData() {}

        /// <summary>
        /// LoginFundSingleData records are written as nested messages under tag 1 and appended on
        /// decode, so list order is the only ordering kept.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LoginFundSingleData> _loginFund = new global::System.Collections.Generic.List<LoginFundSingleData>();
        [global::ProtoBuf.ProtoMember(1, Name = @"loginFund", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LoginFundSingleData> loginFund
        {
            get { return _loginFund; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ElfContract")]
    public class ElfContract : global::ProtoBuf.IExtensible
    {
        public ElfContract() {}

        /// <summary>
        /// A single repeated field with no scalars beside it. An empty list serializes to zero
        /// bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _elfIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name = @"elfIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> elfIDs
        {
            get { return _elfIDs; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleRelic")]
    public class RoleRelic : global::ProtoBuf.IExtensible
    {
        public RoleRelic() {}

        /// <summary>
        /// Type ids are kept under tag 1 in insertion order. Duplicates survive a round trip.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _relicTypeIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name = @"relicTypeIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> relicTypeIDs
        {
            get { return _relicTypeIDs; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InformationGather")]
    public class InformationGather : global::ProtoBuf.IExtensible
    {
        public InformationGather() {}

        /// <summary>
        /// This is the only declared member. Any other tag found while decoding goes to the
        /// extension buffer instead of being dropped.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _gatherIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name = @"gatherIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> gatherIDs
        {
            get { return _gatherIDs; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HundredDrawGift")]
    public class HundredDrawGift : global::ProtoBuf.IExtensible
    {
        public HundredDrawGift() {}

        /// <summary>
        /// This is a settable counter under tag 1. While it is 0 it is omitted, and the class does
        /// not tie it to receivedIDs.
        /// </summary>
        private uint _drawCount;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"drawCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint drawCount
        {
            get { return _drawCount; }
            set { _drawCount = value; }
        }
        /// <summary>
        /// Received ids use tag 2, so their keys are 0x10. Decoding appends them in the order they
        /// appear in the data.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _receivedIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(2, Name = @"receivedIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> receivedIDs
        {
            get { return _receivedIDs; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The chosen round awards and each goal's count (key goal type, value count).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChallengeBook")]
    public class ChallengeBook : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A fresh instance has round 0, no award ids and no goal pairs.
        /// </summary>
        public ChallengeBook() {}

        /// <summary>
        /// This is an optional varint that is omitted while 0. Nothing in this class resets
        /// awardIDs or goals when it changes.
        /// </summary>
        private uint _round;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint round
        {
            get { return _round; }
            set { _round = value; }
        }
        /// <summary>
        /// This is a plain list under tag 2. Award ids can repeat, and membership is found by
        /// scanning.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _awardIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(2, Name = @"awardIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> awardIDs
        {
            get { return _awardIDs; }
        }
        /// <summary>
        /// Each Map entry is a nested message under key 0x1A. The same goal type can appear in more
        /// than one entry, since the list enforces no unique keys.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Map> _goals = new global::System.Collections.Generic.List<Map>();
        [global::ProtoBuf.ProtoMember(3, Name = @"goals", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Map> goals
        {
            get { return _goals; }
        }
        /// <summary>
        /// This keeps any fields outside tags 1 to 3 that arrive in a ChallengeBook message, so a
        /// later serialization writes them back unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
