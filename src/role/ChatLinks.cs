/*
 * The link payloads that a chat item carries, one message per kind of link.
 */
namespace role
{
    /// <summary>
    /// This message holds a varint map number at tag 1 and a Position sub-message at tag 2; the two
    /// are read and written independently, so either one can be absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkPosition")]
    public class ChatLinkPosition : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net calls this parameterless constructor before reading, so every field keeps
        /// its initializer until a matching tag in the stream overwrites it.
        /// </summary>
        public ChatLinkPosition() {}

        private uint _mapID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mapID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint mapID
        {
            get { return _mapID; }
            set { _mapID = value; }
        }
        /// <summary>
        /// Written as a length-delimited sub-message under key 0x12 (tag 2, wire type 2). A null
        /// value matches the default and is skipped, so pos stays null on read whenever the sender
        /// never set it.
        /// </summary>
        private Position _pos;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Position pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        /// <summary>
        /// This field is private and is not a ProtoMember; the serializer reaches it through the
        /// explicit IExtensible.GetExtensionObject below, with one holder per instance.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// With createIfMissing false this returns the current holder, which stays null until an
        /// unknown field is read or a holder is requested; with true it allocates the holder on
        /// first use.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// If teamID and leaderID are both 0, this message serializes to zero bytes because each
    /// matches its default, and reading those zero bytes gives back both fields as 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkTeamInvite")]
    public class ChatLinkTeamInvite : global::ProtoBuf.IExtensible
    {
        public ChatLinkTeamInvite() {}

        private uint _teamID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"teamID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint teamID
        {
            get { return _teamID; }
            set { _teamID = value; }
        }
        private uint _leaderID;
        /// <summary>
        /// A leaderID of 150 is written as key 0x10 then 0x96 0x01: 150 is 0b10010110, its low
        /// seven bits plus the continuation bit give 0x96, and the remaining 1 gives 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"leaderID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint leaderID
        {
            get { return _leaderID; }
            set { _leaderID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkSpacePersonal")]
    public class ChatLinkSpacePersonal : global::ProtoBuf.IExtensible
    {
        public ChatLinkSpacePersonal() {}

        /// <summary>
        /// TwosComplement on a uint is a plain varint, not zigzag. A roleID of 128 needs two bytes
        /// after key 0x08, namely 0x80 0x01, and the largest uint, 4294967295, needs five.
        /// </summary>
        private uint _roleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint roleID
        {
            get { return _roleID; }
            set { _roleID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkVoice")]
    public class ChatLinkVoice : global::ProtoBuf.IExtensible
    {
        public ChatLinkVoice() {}

        /// <summary>
        /// The initializer makes the property non-null after construction. A set value is written
        /// as key 0x0A, a length varint and the UTF-8 bytes, so "ab" becomes 0x0A 0x02 0x61 0x62.
        /// </summary>
        private string _fileID = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"fileID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string fileID
        {
            get { return _fileID; }
            set { _fileID = value; }
        }
        /// <summary>
        /// protobuf-net writes fields in tag order, but readers match fields by tag, so fileID and
        /// seconds decode correctly in either order.
        /// </summary>
        private uint _seconds;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint seconds
        {
            get { return _seconds; }
            set { _seconds = value; }
        }
        /// <summary>
        /// The holder belongs to this instance, so copying the properties by hand into a new object
        /// drops any unknown fields stored here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Here roleID is tag 2, while ChatLinkSpacePersonal and ChatLinkFlowerBack put roleID at tag
    /// 1, so a shared property name across these messages does not mean a shared tag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkRaidHelp")]
    public class ChatLinkRaidHelp : global::ProtoBuf.IExtensible
    {
        public ChatLinkRaidHelp() {}

        /// <summary>
        /// A raidID of 2 with a roleID of 3 serializes as 0x08 0x02 0x10 0x03.
        /// </summary>
        private uint _raidID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"raidID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint raidID
        {
            get { return _raidID; }
            set { _raidID = value; }
        }
        private uint _roleID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint roleID
        {
            get { return _roleID; }
            set { _roleID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// sysType at tag 1 and level at tag 2 give the same wire shape as ChatLinkWornEquipFirm,
    /// ChatLinkWing and ChatLinkSoulCard: two varints under keys 0x08 and 0x10.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkDevelopSys")]
    public class ChatLinkDevelopSys : global::ProtoBuf.IExtensible
    {
        public ChatLinkDevelopSys() {}

        private uint _sysType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"sysType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sysType
        {
            get { return _sysType; }
            set { _sysType = value; }
        }
        private uint _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This message has a single varint at tag 1, so a titleID of 5 serializes to the two bytes
    /// 0x08 0x05.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkTitleItem")]
    public class ChatLinkTitleItem : global::ProtoBuf.IExtensible
    {
        public ChatLinkTitleItem() {}

        private uint _titleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"titleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint titleID
        {
            get { return _titleID; }
            set { _titleID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// equip is written as a nested message under key 0x0A with its byte length first, so its wire
    /// size is whatever Item serializes to plus the key and length bytes; a null equip writes
    /// nothing.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkWornEquip")]
    public class ChatLinkWornEquip : global::ProtoBuf.IExtensible
    {
        public ChatLinkWornEquip() {}

        private Item _equip;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"equip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Item equip
        {
            get { return _equip; }
            set { _equip = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// ChatLinkTaskAchievement holds taskID at tag 1, but here taskID is tag 2 behind factionID at
    /// tag 1, so a payload of one read as the other would put the values into different properties.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkFactionConstructHelp")]
    public class ChatLinkFactionConstructHelp : global::ProtoBuf.IExtensible
    {
        public ChatLinkFactionConstructHelp() {}

        private uint _factionID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"factionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint factionID
        {
            get { return _factionID; }
            set { _factionID = value; }
        }
        private uint _taskID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"taskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint taskID
        {
            get { return _taskID; }
            set { _taskID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// typeID sits alone at tag 1, the same single-field shape as ChatLinkTitleItem,
    /// ChatLinkDragonCaveShare and ChatLinkDAHolidayMake; the bytes carry no type name, so the type
    /// the reader picks decides what the value means.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkAchievement")]
    public class ChatLinkAchievement : global::ProtoBuf.IExtensible
    {
        public ChatLinkAchievement() {}

        private uint _typeID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkTaskAchievement")]
    public class ChatLinkTaskAchievement : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// taskID sits alone at tag 1, and the largest value, 4294967295, encodes as 0x08 0xFF 0xFF
        /// 0xFF 0xFF 0x0F.
        /// </summary>
        public ChatLinkTaskAchievement() {}

        private uint _taskID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"taskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint taskID
        {
            get { return _taskID; }
            set { _taskID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Both members are strings with non-null initializers, and protobuf-net leaves a string off
    /// the wire when it equals its declared default.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkOpenUI")]
    public class ChatLinkOpenUI : global::ProtoBuf.IExtensible
    {
        public ChatLinkOpenUI() {}

        private string _uiName = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"uiName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string uiName
        {
            get { return _uiName; }
            set { _uiName = value; }
        }
        /// <summary>
        /// Each string carries its own length varint, so a 200-byte param needs two length bytes,
        /// 0xC8 0x01, after key 0x12.
        /// </summary>
        private string _param = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"param", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string param
        {
            get { return _param; }
            set { _param = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// caveID is a varint at tag 1, so a value of 127 still fits in one byte, 0x7F, while 128
    /// spills into a second byte.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkDragonCaveShare")]
    public class ChatLinkDragonCaveShare : global::ProtoBuf.IExtensible
    {
        public ChatLinkDragonCaveShare() {}

        private uint _caveID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"caveID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint caveID
        {
            get { return _caveID; }
            set { _caveID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Here bossID is tag 1 and floor is tag 2, the reverse of ChatLinkBossCityHelp, so decoding
    /// with the wrong one of the two types swaps the values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkBossHomeShare")]
    public class ChatLinkBossHomeShare : global::ProtoBuf.IExtensible
    {
        public ChatLinkBossHomeShare() {}

        private uint _bossID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"bossID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint bossID
        {
            get { return _bossID; }
            set { _bossID = value; }
        }
        private uint _floor;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint floor
        {
            get { return _floor; }
            set { _floor = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// bossID is at tag 1 and mapID at tag 2, whereas ChatLinkPosition and ChatLinkRichesHunt carry
    /// mapID at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkHuntBossShare")]
    public class ChatLinkHuntBossShare : global::ProtoBuf.IExtensible
    {
        public ChatLinkHuntBossShare() {}

        private uint _bossID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"bossID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint bossID
        {
            get { return _bossID; }
            set { _bossID = value; }
        }
        private uint _mapID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mapID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint mapID
        {
            get { return _mapID; }
            set { _mapID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// floor is at tag 1 and bossID at tag 2, so a floor of 3 with a bossID of 9 is written as 0x08
    /// 0x03 0x10 0x09.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkBossCityHelp")]
    public class ChatLinkBossCityHelp : global::ProtoBuf.IExtensible
    {
        public ChatLinkBossCityHelp() {}

        private uint _floor;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint floor
        {
            get { return _floor; }
            set { _floor = value; }
        }
        private uint _bossID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"bossID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint bossID
        {
            get { return _bossID; }
            set { _bossID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkWornEquipFirm")]
    public class ChatLinkWornEquipFirm : global::ProtoBuf.IExtensible
    {
        public ChatLinkWornEquipFirm() {}

        private uint _part;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"part", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint part
        {
            get { return _part; }
            set { _part = value; }
        }
        /// <summary>
        /// protobuf-net maps tag 1 to part and tag 2 to level, and if tag 2 appears twice in a
        /// stream, the later value overwrites the earlier one.
        /// </summary>
        private uint _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// flowerCount is a uint, so it ranges from 0 to 4294967295; a count of 1000 takes two varint
    /// bytes, 0xE8 0x07, after key 0x10.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkFlowerBack")]
    public class ChatLinkFlowerBack : global::ProtoBuf.IExtensible
    {
        public ChatLinkFlowerBack() {}

        private uint _roleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint roleID
        {
            get { return _roleID; }
            set { _roleID = value; }
        }
        private uint _flowerCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"flowerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint flowerCount
        {
            get { return _flowerCount; }
            set { _flowerCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// groomName and brideName are length-prefixed strings at tags 1 and 2, and time is a varint at
    /// tag 3 under key 0x18.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkWeddingAppointment")]
    public class ChatLinkWeddingAppointment : global::ProtoBuf.IExtensible
    {
        public ChatLinkWeddingAppointment() {}

        private string _groomName = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"groomName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string groomName
        {
            get { return _groomName; }
            set { _groomName = value; }
        }
        /// <summary>
        /// brideName is written after key 0x12 as UTF-8, so each character outside ASCII adds more
        /// than one byte to the length prefix.
        /// </summary>
        private string _brideName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"brideName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string brideName
        {
            get { return _brideName; }
            set { _brideName = value; }
        }
        private uint _time;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A wingID of 1 with a level of 10 serializes as 0x08 0x01 0x10 0x0A.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkWing")]
    public class ChatLinkWing : global::ProtoBuf.IExtensible
    {
        public ChatLinkWing() {}

        private uint _wingID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"wingID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint wingID
        {
            get { return _wingID; }
            set { _wingID = value; }
        }
        private uint _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This message adds star at tag 3 (key 0x18) to the typeID and level pair, so ChatLinkSoulCard
    /// bytes read as ChatLinkPet give a star of 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkPet")]
    public class ChatLinkPet : global::ProtoBuf.IExtensible
    {
        public ChatLinkPet() {}

        private uint _typeID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        private uint _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _star;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint star
        {
            get { return _star; }
            set { _star = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This message uses the same typeID and level tags as ChatLinkPet but has no star; a
    /// ChatLinkPet payload read as this type keeps its tag 3 in the extension holder instead of
    /// dropping it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkSoulCard")]
    public class ChatLinkSoulCard : global::ProtoBuf.IExtensible
    {
        public ChatLinkSoulCard() {}

        private uint _typeID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        private uint _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A formulaID of 0 cannot be told apart from an absent field, since both read back as 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkDAHolidayMake")]
    public class ChatLinkDAHolidayMake : global::ProtoBuf.IExtensible
    {
        public ChatLinkDAHolidayMake() {}

        private uint _formulaID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"formulaID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint formulaID
        {
            get { return _formulaID; }
            set { _formulaID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A hongBaoID of 2000 is written as 0x08 0xD0 0x0F.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkWorldHongBao")]
    public class ChatLinkWorldHongBao : global::ProtoBuf.IExtensible
    {
        public ChatLinkWorldHongBao() {}

        private uint _hongBaoID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"hongBaoID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint hongBaoID
        {
            get { return _hongBaoID; }
            set { _hongBaoID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This message uses the same tags and wire types as ChatLinkPosition, a mapID varint at tag 1
    /// and a Position sub-message at tag 2, so a payload of either can be read as the other without
    /// loss.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatLinkRichesHunt")]
    public class ChatLinkRichesHunt : global::ProtoBuf.IExtensible
    {
        public ChatLinkRichesHunt() {}

        private uint _mapID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mapID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint mapID
        {
            get { return _mapID; }
            set { _mapID = value; }
        }
        /// <summary>
        /// A null pos matches DefaultValue(null) and is omitted, but a non-null pos is written even
        /// when all its own fields are default, as key 0x12 with length 0x00.
        /// </summary>
        private Position _pos;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Position pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
