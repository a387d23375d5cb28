/*
 * Defines one flat protobuf-net message that carries a snapshot of a character or world object.
 * Each wire field is a property backed by a private field and identified on the wire by its fixed
 * tag number, not by its name or its position in the class. On write, protobuf-net walks the
 * tagged members and skips any whose value equals its declared default, so zero numbers, false
 * flags, default strings and null references cost no bytes and arrive as defaults. On read, it
 * fills the members present and appends buff entries to the single list the object owns. Tags this
 * class does not declare are parked in a lazily created extension store, so a message can be read
 * and re-sent without losing them.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace role
{

    /// <summary>
    /// The contract name is the message name protobuf-net uses when it describes this type as a
    /// schema, but the tag numbers below, not this name, decide whether two peers agree on the
    /// wire. Serializable also lets .NET formatters that honour it copy the private backing fields
    /// directly.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ThinRole")]
    public class ThinRole : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1 gets a one-byte key, (1 &lt;&lt; 3) | 0 = 0x08. Because TwosComplement on an
        /// unsigned type is a plain varint, id 150 goes out as 0x08 0x96 0x01. An id of 0 is not
        /// sent at all, so a receiver cannot tell a zero id from an absent one.
        /// </summary>
        private uint _id;
        /// <summary>
        /// IsRequired = false lets a message leave this tag out without a read error. Together with
        /// DefaultValue it is what allows the writer to drop the field when it holds the default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Tags 1 through 15 all fit their key in one byte. Here the key is 0x10, and any value
        /// below 128 adds a single byte, so a small pro costs two bytes in total.
        /// </summary>
        private uint _pro;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint pro
        {
            get { return _pro; }
            set { _pro = value; }
        }
        /// <summary>
        /// Kept as raw bytes rather than a string, so protobuf-net copies the length-delimited
        /// payload without decoding any text, and whoever displays it must pick the encoding. The
        /// setter stores the caller's array reference itself, so later changes the caller makes to
        /// that array show up in this snapshot. A null name is simply not written.
        /// </summary>
        private byte[] _name;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Like every uint member here, ranking is written only when nonzero. A receiver that reads
        /// from a new instance therefore sees 0 both for an explicit 0 and for a field the sender
        /// never set.
        /// </summary>
        private uint _ranking;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ranking
        {
            get { return _ranking; }
            set { _ranking = value; }
        }
        /// <summary>
        /// A uint varint takes one to five bytes. A weapon type of 300, for example, follows its
        /// key 0x28 (tag 5, wire type 0) as 0xAC 0x02.
        /// </summary>
        private uint _weaponTypeID;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"weaponTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint weaponTypeID
        {
            get { return _weaponTypeID; }
            set { _weaponTypeID = value; }
        }
        private uint _weaponStrongLevel;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"weaponStrongLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint weaponStrongLevel
        {
            get { return _weaponStrongLevel; }
            set { _weaponStrongLevel = value; }
        }
        /// <summary>
        /// advancePro and pro are separate tags with no link enforced here. Either can be nonzero
        /// while the other is 0, and the class does not check any pairing between them.
        /// </summary>
        private uint _advancePro;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"advancePro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint advancePro
        {
            get { return _advancePro; }
            set { _advancePro = value; }
        }
        /// <summary>
        /// The first ulong member, so it can hold values above 4294967295. As a varint it grows to
        /// at most ten bytes after its key 0x40 (tag 8, wire type 0).
        /// </summary>
        private ulong _totalGrade;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"totalGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong totalGrade
        {
            get { return _totalGrade; }
            set { _totalGrade = value; }
        }
        private uint _sex;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        /// <summary>
        /// The DefaultValue attribute matches the field's implicit initial value of 0, and that
        /// agreement matters. The writer skips a value equal to DefaultValue, while the reader
        /// leaves an absent field at its initial value, so changing only one of the two would make
        /// an omitted level read back as a different number.
        /// </summary>
        private uint _level;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _promotionLevel;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"promotionLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint promotionLevel
        {
            get { return _promotionLevel; }
            set { _promotionLevel = value; }
        }
        /// <summary>
        /// A uint time-like member that holds at most 4294967295. The class does no unit conversion
        /// and no range check, and a value of 0 is not sent.
        /// </summary>
        private uint _applyTime;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"applyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint applyTime
        {
            get { return _applyTime; }
            set { _applyTime = value; }
        }
        private uint _expeditionTitle;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"expeditionTitle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint expeditionTitle
        {
            get { return _expeditionTitle; }
            set { _expeditionTitle = value; }
        }
        /// <summary>
        /// onlineTime, offlineTime and isOnline travel as three independent tags, and nothing here
        /// keeps them consistent. A snapshot can carry isOnline false together with a nonzero
        /// onlineTime, so readers should not infer one from another.
        /// </summary>
        private uint _onlineTime;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"onlineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint onlineTime
        {
            get { return _onlineTime; }
            set { _onlineTime = value; }
        }
        private uint _offlineTime;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"offlineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint offlineTime
        {
            get { return _offlineTime; }
            set { _offlineTime = value; }
        }
        /// <summary>
        /// Tag 16 is the first whose key needs two bytes, (16 &lt;&lt; 3) | 0 = 128, written as the
        /// varint 0x80 0x01. Every present member from here to the end of the class pays that extra
        /// key byte, because every tag below stays under 2048.
        /// </summary>
        private uint _factionJob;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"factionJob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint factionJob
        {
            get { return _factionJob; }
            set { _factionJob = value; }
        }
        /// <summary>
        /// A bool is written as a varint 1 only when true, because false equals its declared
        /// default. The key for tag 17 is 136, encoded as 0x88 0x01, so a true flag costs three
        /// bytes.
        /// </summary>
        private bool _isOnline;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"isOnline", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isOnline
        {
            get { return _isOnline; }
            set { _isOnline = value; }
        }
        /// <summary>
        /// Initialised to the same value its DefaultValue names, so a new instance and one read
        /// from a message without tag 18 agree. On the wire the text is UTF-8 with a length prefix.
        /// The setter accepts null, in which case the member is not written and the getter returns
        /// null until it is reassigned.
        /// </summary>
        private string _factionName = "";
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"factionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string factionName
        {
            get { return _factionName; }
            set { _factionName = value; }
        }
        private uint _floor;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint floor
        {
            get { return _floor; }
            set { _floor = value; }
        }
        /// <summary>
        /// dressTypeID and dressStrongLevel, like the weapon pair above, are independent varints. A
        /// level can arrive with no type id, and the class does not reject that combination.
        /// </summary>
        private uint _dressTypeID;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"dressTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint dressTypeID
        {
            get { return _dressTypeID; }
            set { _dressTypeID = value; }
        }
        private uint _dressStrongLevel;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"dressStrongLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint dressStrongLevel
        {
            get { return _dressStrongLevel; }
            set { _dressStrongLevel = value; }
        }
        /// <summary>
        /// A nested Position at tag 23, written length-delimited with key (23 &lt;&lt; 3) | 2 = 186
        /// (0xBA 0x01), and only when non-null. A snapshot that omits it deserializes with pos left
        /// null, so readers must check before use. The getter returns the stored instance itself,
        /// so mutating it changes this snapshot.
        /// </summary>
        private Position _pos;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Position pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        /// <summary>
        /// FixedSize makes the float a four-byte IEEE value with wire type 5. Its key is (24
        /// &lt;&lt; 3) | 5 = 197, written 0xC5 0x01, so a present angle always costs six bytes
        /// whatever its magnitude. Only a value equal to 0 is left out.
        /// </summary>
        private float _angle;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float angle
        {
            get { return _angle; }
            set { _angle = value; }
        }
        private uint _typeID;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        /// <summary>
        /// typeID and objectType are separate varints, and this class does not tie one to the
        /// other. Any consistency between them depends on the code that fills the snapshot.
        /// </summary>
        private uint _objectType;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"objectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint objectType
        {
            get { return _objectType; }
            set { _objectType = value; }
        }
        /// <summary>
        /// A second Position member at tag 27, null when absent. Because the setters store whatever
        /// reference they receive, pos and endPos may point at the same instance. protobuf-net then
        /// writes its contents twice, and the reader gets two separate objects.
        /// </summary>
        private Position _endPos;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"endPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Position endPos
        {
            get { return _endPos; }
            set { _endPos = value; }
        }
        /// <summary>
        /// hp and maxHp are ulong varints with no relation enforced here, so hp may exceed maxHp,
        /// and a maxHp of 0 is not sent. Any ratio computed from them needs its own zero check. For
        /// example, hp 1000000 is written after key 0xF0 0x01 as the three bytes 0xC0 0x84 0x3D.
        /// </summary>
        private ulong _hp;
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        private ulong _maxHp;
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"maxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong maxHp
        {
            get { return _maxHp; }
            set { _maxHp = value; }
        }
        /// <summary>
        /// A fixed 32-bit float like angle. Its key is (32 &lt;&lt; 3) | 5 = 261, written 0x85
        /// 0x02, so a present speed takes six bytes, and only a value equal to 0 is omitted.
        /// </summary>
        private float _speed;
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float speed
        {
            get { return _speed; }
            set { _speed = value; }
        }
        private uint _curState;
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"curState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint curState
        {
            get { return _curState; }
            set { _curState = value; }
        }
        /// <summary>
        /// curSkillTypeID, releaseTime and releaseTargetPos are three separate optional tags. The
        /// message does not force them to arrive together, so a reader may get a skill id with a
        /// zero releaseTime and a null releaseTargetPos.
        /// </summary>
        private uint _curSkillTypeID;
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"curSkillTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint curSkillTypeID
        {
            get { return _curSkillTypeID; }
            set { _curSkillTypeID = value; }
        }
        /// <summary>
        /// A ulong, unlike the uint time-like members elsewhere in this class, so it can carry
        /// values wider than 32 bits. It costs up to ten varint bytes and is omitted when 0.
        /// </summary>
        private ulong _releaseTime;
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"releaseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong releaseTime
        {
            get { return _releaseTime; }
            set { _releaseTime = value; }
        }
        private Position _releaseTargetPos;
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"releaseTargetPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Position releaseTargetPos
        {
            get { return _releaseTargetPos; }
            set { _releaseTargetPos = value; }
        }
        /// <summary>
        /// A repeated field at tag 37, written as one length-delimited BuffInfo entry per element
        /// in list order, and writing nothing when the list is empty. The list is created once and
        /// has no setter, so protobuf-net fills it through the getter. Reading into a new object
        /// yields exactly the received entries, but merging into an existing object appends to what
        /// is already there, so callers that reuse an instance must Clear it first.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BuffInfo> _buffInfoList = new global::System.Collections.Generic.List<BuffInfo>();
        [global::ProtoBuf.ProtoMember(37, Name=@"buffInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BuffInfo> buffInfoList
        {
            get { return _buffInfoList; }
        }

        private uint _masterID;
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"masterID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint masterID
        {
            get { return _masterID; }
            set { _masterID = value; }
        }
        /// <summary>
        /// resID, super_model_id, change_model_res_id and weapon_change_model are separate uint
        /// tags. Nothing in this class makes one override another, so the order of precedence is
        /// decided only by whichever code reads them.
        /// </summary>
        private uint _resID;
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"resID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint resID
        {
            get { return _resID; }
            set { _resID = value; }
        }
        /// <summary>
        /// Follows the same rules as factionName: it is initialised to its DefaultValue, written
        /// only when it differs from that value, and accepts null. It is independent of masterID,
        /// masterType and masterLevel, any of which may arrive without the others.
        /// </summary>
        private string _masterName = "";
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"masterName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string masterName
        {
            get { return _masterName; }
            set { _masterName = value; }
        }
        private uint _deathTime;
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"deathTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint deathTime
        {
            get { return _deathTime; }
            set { _deathTime = value; }
        }
        private uint _pkMode;
        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"pkMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint pkMode
        {
            get { return _pkMode; }
            set { _pkMode = value; }
        }
        /// <summary>
        /// transform_state, is_busy, invincible_state, hide_model, isOnMounts, unable_select_state,
        /// isFollowCaptain, invisible and isCommander are uint rather than bool. They can therefore
        /// carry values other than 0 and 1, and only 0 is omitted, so on/off checks written against
        /// them should test for nonzero rather than compare with 1.
        /// </summary>
        private uint _transform_state;
        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"transform_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint transform_state
        {
            get { return _transform_state; }
            set { _transform_state = value; }
        }
        private uint _star;
        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint star
        {
            get { return _star; }
            set { _star = value; }
        }
        private uint _skin;
        [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"skin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skin
        {
            get { return _skin; }
            set { _skin = value; }
        }
        private uint _is_busy;
        [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"is_busy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint is_busy
        {
            get { return _is_busy; }
            set { _is_busy = value; }
        }
        /// <summary>
        /// Tag 48 follows tag 46 directly, because a member's identity is its number alone. Giving
        /// any new member a number already used by a peer would make that peer read the value as a
        /// different field.
        /// </summary>
        private uint _super_model_id;
        [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"super_model_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint super_model_id
        {
            get { return _super_model_id; }
            set { _super_model_id = value; }
        }
        /// <summary>
        /// team_id and factionID are plain uints written only when nonzero. A receiver reading into
        /// a new instance sees 0 for "not in a team" and for "not sent" alike.
        /// </summary>
        private uint _team_id;
        [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"team_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint team_id
        {
            get { return _team_id; }
            set { _team_id = value; }
        }
        private uint _curTitle;
        [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"curTitle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint curTitle
        {
            get { return _curTitle; }
            set { _curTitle = value; }
        }
        private uint _dummyRoleID;
        [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"dummyRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint dummyRoleID
        {
            get { return _dummyRoleID; }
            set { _dummyRoleID = value; }
        }
        private uint _factionID;
        [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"factionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint factionID
        {
            get { return _factionID; }
            set { _factionID = value; }
        }
        private uint _masterType;
        [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"masterType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint masterType
        {
            get { return _masterType; }
            set { _masterType = value; }
        }
        private uint _masterLevel;
        [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"masterLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint masterLevel
        {
            get { return _masterLevel; }
            set { _masterLevel = value; }
        }
        /// <summary>
        /// campID (tag 58) and newCampID (tag 64) are separate members. A reader that consults only
        /// one of them will not see a value the sender put in the other.
        /// </summary>
        private uint _campID;
        [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"campID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint campID
        {
            get { return _campID; }
            set { _campID = value; }
        }
        private uint _invincible_state;
        [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"invincible_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint invincible_state
        {
            get { return _invincible_state; }
            set { _invincible_state = value; }
        }
        private uint _hide_model;
        [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"hide_model", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint hide_model
        {
            get { return _hide_model; }
            set { _hide_model = value; }
        }
        private uint _isOnMounts;
        [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"isOnMounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint isOnMounts
        {
            get { return _isOnMounts; }
            set { _isOnMounts = value; }
        }
        private uint _unable_select_state;
        [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"unable_select_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint unable_select_state
        {
            get { return _unable_select_state; }
            set { _unable_select_state = value; }
        }
        private uint _newCampID;
        [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"newCampID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint newCampID
        {
            get { return _newCampID; }
            set { _newCampID = value; }
        }
        private uint _change_model_res_id;
        [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"change_model_res_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint change_model_res_id
        {
            get { return _change_model_res_id; }
            set { _change_model_res_id = value; }
        }
        /// <summary>
        /// A uint varint written only when nonzero. The class does no counting down itself; the
        /// value stays exactly as received until something assigns it.
        /// </summary>
        private uint _madCountdown;
        [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"madCountdown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint madCountdown
        {
            get { return _madCountdown; }
            set { _madCountdown = value; }
        }
        /// <summary>
        /// srcServerID and serverName are independent tags, and either may be present without the
        /// other. serverName at tag 70 has key (70 &lt;&lt; 3) | 2 = 562, written 0xB2 0x04 before
        /// the UTF-8 length and bytes.
        /// </summary>
        private uint _srcServerID;
        [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"srcServerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint srcServerID
        {
            get { return _srcServerID; }
            set { _srcServerID = value; }
        }
        private uint _wildBossID;
        [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"wildBossID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint wildBossID
        {
            get { return _wildBossID; }
            set { _wildBossID = value; }
        }
        /// <summary>
        /// A bool at tag 69, sent only when true, so the receiver's false covers both an explicit
        /// false and an absent field.
        /// </summary>
        private bool _isGoToCS;
        [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"isGoToCS", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isGoToCS
        {
            get { return _isGoToCS; }
            set { _isGoToCS = value; }
        }
        private string _serverName = "";
        [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"serverName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string serverName
        {
            get { return _serverName; }
            set { _serverName = value; }
        }
        /// <summary>
        /// Stored and sent as one opaque uint. This class gives its value no meaning, and a value
        /// of 0 is not written.
        /// </summary>
        private uint _sysSetting;
        [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"sysSetting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sysSetting
        {
            get { return _sysSetting; }
            set { _sysSetting = value; }
        }
        private uint _partnerID;
        [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"partnerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint partnerID
        {
            get { return _partnerID; }
            set { _partnerID = value; }
        }
        /// <summary>
        /// landingTime and explodeTime are ulong varints, omitted when 0. They are not checked
        /// against each other or against any other time member here.
        /// </summary>
        private ulong _landingTime;
        [global::ProtoBuf.ProtoMember(77, IsRequired = false, Name=@"landingTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong landingTime
        {
            get { return _landingTime; }
            set { _landingTime = value; }
        }
        private ulong _explodeTime;
        [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"explodeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong explodeTime
        {
            get { return _explodeTime; }
            set { _explodeTime = value; }
        }
        /// <summary>
        /// mountsSurface, wingsSurface, fashionSurface and hairSurface are four independent
        /// appearance ids. Each is sent only when nonzero, so a receiver sees 0 for any the sender
        /// left unset.
        /// </summary>
        private uint _mountsSurface;
        [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"mountsSurface", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint mountsSurface
        {
            get { return _mountsSurface; }
            set { _mountsSurface = value; }
        }
        private uint _wingsSurface;
        [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"wingsSurface", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint wingsSurface
        {
            get { return _wingsSurface; }
            set { _wingsSurface = value; }
        }
        private uint _fashionSurface;
        [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"fashionSurface", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint fashionSurface
        {
            get { return _fashionSurface; }
            set { _fashionSurface = value; }
        }
        private uint _hairSurface;
        [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"hairSurface", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint hairSurface
        {
            get { return _hairSurface; }
            set { _hairSurface = value; }
        }
        private uint _treasureHuntPosIndex;
        [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"treasureHuntPosIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint treasureHuntPosIndex
        {
            get { return _treasureHuntPosIndex; }
            set { _treasureHuntPosIndex = value; }
        }
        private uint _tombStoneMonsterType;
        [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"tombStoneMonsterType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint tombStoneMonsterType
        {
            get { return _tombStoneMonsterType; }
            set { _tombStoneMonsterType = value; }
        }
        /// <summary>
        /// tombStoneTime and tombStoneMonsterType are separate uints, and either can be present
        /// alone.
        /// </summary>
        private uint _tombStoneTime;
        [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"tombStoneTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint tombStoneTime
        {
            get { return _tombStoneTime; }
            set { _tombStoneTime = value; }
        }
        /// <summary>
        /// collecting is sent only when true, and collectAngle only when nonzero. A reader can
        /// therefore get an angle without the flag, or the flag with an angle of 0.
        /// </summary>
        private bool _collecting;
        [global::ProtoBuf.ProtoMember(89, IsRequired = false, Name=@"collecting", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool collecting
        {
            get { return _collecting; }
            set { _collecting = value; }
        }
        /// <summary>
        /// A fixed 32-bit float at tag 90. Its key (90 &lt;&lt; 3) | 5 = 725 is written 0xD5 0x05,
        /// and the value is four bytes.
        /// </summary>
        private float _collectAngle;
        [global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"collectAngle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float collectAngle
        {
            get { return _collectAngle; }
            set { _collectAngle = value; }
        }
        private uint _partnerRiderID;
        [global::ProtoBuf.ProtoMember(94, IsRequired = false, Name=@"partnerRiderID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint partnerRiderID
        {
            get { return _partnerRiderID; }
            set { _partnerRiderID = value; }
        }
        private uint _chatBoxSurfaceID;
        [global::ProtoBuf.ProtoMember(95, IsRequired = false, Name=@"chatBoxSurfaceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint chatBoxSurfaceID
        {
            get { return _chatBoxSurfaceID; }
            set { _chatBoxSurfaceID = value; }
        }
        /// <summary>
        /// The same string rules as factionName apply: written as length-prefixed UTF-8 only when
        /// it differs from its default, and null is accepted by the setter.
        /// </summary>
        private string _portrait = "";
        [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name=@"portrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string portrait
        {
            get { return _portrait; }
            set { _portrait = value; }
        }
        private uint _bubbleID;
        [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"bubbleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint bubbleID
        {
            get { return _bubbleID; }
            set { _bubbleID = value; }
        }
        private uint _isFollowCaptain;
        [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"isFollowCaptain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint isFollowCaptain
        {
            get { return _isFollowCaptain; }
            set { _isFollowCaptain = value; }
        }
        private uint _invisible;
        [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name=@"invisible", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint invisible
        {
            get { return _invisible; }
            set { _invisible = value; }
        }
        private uint _weapon_change_model;
        [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"weapon_change_model", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint weapon_change_model
        {
            get { return _weapon_change_model; }
            set { _weapon_change_model = value; }
        }
        /// <summary>
        /// A ulong kept apart from hp and maxHp. No sum or cap across the three is computed or
        /// enforced in this class.
        /// </summary>
        private ulong _shieldHp;
        [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"shieldHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong shieldHp
        {
            get { return _shieldHp; }
            set { _shieldHp = value; }
        }
        /// <summary>
        /// A uint, so any value above 4294967295 cannot be held here. It is omitted when 0.
        /// </summary>
        private uint _createTime;
        [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint createTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
        private uint _weekHonorMedal;
        [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"weekHonorMedal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint weekHonorMedal
        {
            get { return _weekHonorMedal; }
            set { _weekHonorMedal = value; }
        }
        private uint _historyHonorMedal;
        [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"historyHonorMedal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint historyHonorMedal
        {
            get { return _historyHonorMedal; }
            set { _historyHonorMedal = value; }
        }
        private bool _specialCollect;
        [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name=@"specialCollect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool specialCollect
        {
            get { return _specialCollect; }
            set { _specialCollect = value; }
        }
        /// <summary>
        /// masqueradeMask, masqueradeRate and masqueradePrefix share a prefix but travel as
        /// independent tags 114 to 116. Each is omitted when 0, with no check that they arrive
        /// together.
        /// </summary>
        private uint _masqueradeMask;
        [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name=@"masqueradeMask", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint masqueradeMask
        {
            get { return _masqueradeMask; }
            set { _masqueradeMask = value; }
        }
        private uint _masqueradeRate;
        [global::ProtoBuf.ProtoMember(115, IsRequired = false, Name=@"masqueradeRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint masqueradeRate
        {
            get { return _masqueradeRate; }
            set { _masqueradeRate = value; }
        }
        private uint _masqueradePrefix;
        [global::ProtoBuf.ProtoMember(116, IsRequired = false, Name=@"masqueradePrefix", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint masqueradePrefix
        {
            get { return _masqueradePrefix; }
            set { _masqueradePrefix = value; }
        }
        private uint _needRename;
        [global::ProtoBuf.ProtoMember(117, IsRequired = false, Name=@"needRename", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint needRename
        {
            get { return _needRename; }
            set { _needRename = value; }
        }
        private uint _collectCount;
        [global::ProtoBuf.ProtoMember(118, IsRequired = false, Name=@"collectCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint collectCount
        {
            get { return _collectCount; }
            set { _collectCount = value; }
        }
        private uint _isCommander;
        [global::ProtoBuf.ProtoMember(119, IsRequired = false, Name=@"isCommander", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint isCommander
        {
            get { return _isCommander; }
            set { _isCommander = value; }
        }
        private uint _equipStrongMaster;
        [global::ProtoBuf.ProtoMember(120, IsRequired = false, Name=@"equipStrongMaster", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint equipStrongMaster
        {
            get { return _equipStrongMaster; }
            set { _equipStrongMaster = value; }
        }
        /// <summary>
        /// ladderContinueWinTimes and teamLadderContinueWinTimes are separate counters with no
        /// relation enforced between them.
        /// </summary>
        private uint _ladderContinueWinTimes;
        [global::ProtoBuf.ProtoMember(121, IsRequired = false, Name=@"ladderContinueWinTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ladderContinueWinTimes
        {
            get { return _ladderContinueWinTimes; }
            set { _ladderContinueWinTimes = value; }
        }
        private uint _teamLadderContinueWinTimes;
        [global::ProtoBuf.ProtoMember(122, IsRequired = false, Name=@"teamLadderContinueWinTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint teamLadderContinueWinTimes
        {
            get { return _teamLadderContinueWinTimes; }
            set { _teamLadderContinueWinTimes = value; }
        }
        /// <summary>
        /// Follows the string rules of factionName: length-prefixed UTF-8, skipped when equal to
        /// its declared default, and null is allowed by the setter.
        /// </summary>
        private string _marriedPartnerName = "";
        [global::ProtoBuf.ProtoMember(123, IsRequired = false, Name=@"marriedPartnerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string marriedPartnerName
        {
            get { return _marriedPartnerName; }
            set { _marriedPartnerName = value; }
        }
        private uint _showNumber;
        [global::ProtoBuf.ProtoMember(124, IsRequired = false, Name=@"showNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint showNumber
        {
            get { return _showNumber; }
            set { _showNumber = value; }
        }
        private uint _jungleAdventureNormalKey;
        [global::ProtoBuf.ProtoMember(125, IsRequired = false, Name=@"jungleAdventureNormalKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint jungleAdventureNormalKey
        {
            get { return _jungleAdventureNormalKey; }
            set { _jungleAdventureNormalKey = value; }
        }
        /// <summary>
        /// A bool at tag 126, whose key is 1008, written 0xF0 0x07. It is present on the wire only
        /// when true.
        /// </summary>
        private bool _showAdvertisementTitle;
        [global::ProtoBuf.ProtoMember(126, IsRequired = false, Name=@"showAdvertisementTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool showAdvertisementTitle
        {
            get { return _showAdvertisementTitle; }
            set { _showAdvertisementTitle = value; }
        }
        private uint _assistMode;
        [global::ProtoBuf.ProtoMember(127, IsRequired = false, Name=@"assistMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint assistMode
        {
            get { return _assistMode; }
            set { _assistMode = value; }
        }
        /// <summary>
        /// The highest tag in the class. Its key is (128 &lt;&lt; 3) | 2 = 1026, written 0x82 0x08,
        /// so it still fits in two bytes like every other key from tag 16 up.
        /// </summary>
        private string _summonerName = "";
        [global::ProtoBuf.ProtoMember(128, IsRequired = false, Name=@"summonerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string summonerName
        {
            get { return _summonerName; }
            set { _summonerName = value; }
        }
        /// <summary>
        /// Holds any fields received under tag numbers this class does not declare. It starts null
        /// and stays null for messages that contain no such fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this with createIfMissing true when reading meets an unrecognised
        /// tag, and without creation when writing, to copy stored unknown fields back out.
        /// Extensible.GetExtensionObject creates the store through the ref parameter only when
        /// asked to. It is implemented explicitly, so it is reachable only through the IExtensible
        /// interface.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
