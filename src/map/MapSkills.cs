/*
 * Map channel messages for skills, area attacks, hit points and buffs. Type ids are config ids
 * (skill, buff); angles are server radians and times are server milliseconds.
 */
namespace map
{
    /// <summary>
    /// Each ProtoMember number below, not the C# property name, identifies a field on the wire, so
    /// the peer must use the same numbers: renumbering or reusing a number breaks decoding, while
    /// renaming a property does not.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ReleaseSkillNewReq")]
    public class ReleaseSkillNewReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net needs this parameterless constructor to create the object before it fills
        /// the members, so a fresh instance starts with every number at 0 and both positions null.
        /// </summary>
        public ReleaseSkillNewReq() {}

        private uint _playerID;
        /// <summary>
        /// Because DefaultValue is 0, protobuf-net does not write this field when it is 0, and a
        /// reader leaves it at 0 when it is absent. A sent 0 and an unset field therefore look the
        /// same to the receiver; this holds for every uint, ulong, long, float and bool member in
        /// these classes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint playerID
        {
            get { return _playerID; }
            // The setter stores whatever it is given, with no range check. protobuf-net also
            // writes through it while deserializing.
            set { _playerID = value; }
        }
        private uint _skillTypeID;
        /// <summary>
        /// TwosComplement writes a uint as a plain varint of seven bits per byte: 100 needs one
        /// byte and 300 needs two, plus one tag byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"skillTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skillTypeID
        {
            get { return _skillTypeID; }
            set { _skillTypeID = value; }
        }
        private uint _targetID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"targetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint targetID
        {
            get { return _targetID; }
            set { _targetID = value; }
        }
        private role.Position _pos;
        /// <summary>
        /// A role.Position is written as a nested, length-delimited message. A null pos is not
        /// written at all, and a reader leaves it null, so code that reads pos or targetPos must
        /// handle null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Position pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private role.Position _targetPos;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"targetPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Position targetPos
        {
            get { return _targetPos; }
            set { _targetPos = value; }
        }
        private float _targetAngle;
        /// <summary>
        /// FixedSize writes the float as four raw bytes after its tag, whatever its value. A value
        /// of exactly 0 is the default and is skipped like the integers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"targetAngle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float targetAngle
        {
            get { return _targetAngle; }
            set { _targetAngle = value; }
        }
        private uint _mapTypeID;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"mapTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint mapTypeID
        {
            get { return _mapTypeID; }
            set { _mapTypeID = value; }
        }
        private uint _petArrayPos;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"petArrayPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint petArrayPos
        {
            get { return _petArrayPos; }
            set { _petArrayPos = value; }
        }
        /// <summary>
        /// This field holds any fields whose numbers this class does not declare, for example ones
        /// added by a newer peer. They are kept on deserialize and written back on serialize. It
        /// stays null until something is stored.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Delegates to protobuf-net's helper, which creates the store only when createIfMissing is
        /// true. With false and nothing stored, it returns null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// returnCode 0 is a cast; 1 too far, 2 and 3 on cooldown, 4 needs a target.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ReleaseSkillNewNtf")]
    public class ReleaseSkillNewNtf : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A returnCode of 0 equals the default and is not written, so a reply for a cast has no
        /// returnCode field on the wire at all. Any non-zero code is always sent.
        /// </summary>
        public ReleaseSkillNewNtf() {}

        private uint _playerID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        private uint _returnCode;
        /// <summary>
        /// Readers should treat an absent returnCode as 0, since that is what the property holds
        /// after decoding a message without field 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _skillTypeID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"skillTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skillTypeID
        {
            get { return _skillTypeID; }
            set { _skillTypeID = value; }
        }
        private uint _targetID;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"targetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint targetID
        {
            get { return _targetID; }
            set { _targetID = value; }
        }
        private role.Position _targetPos;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"targetPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Position targetPos
        {
            get { return _targetPos; }
            set { _targetPos = value; }
        }
        /// <summary>
        /// movePos is a separate nested Position from targetPos, and each may be null independently
        /// of the other after decoding.
        /// </summary>
        private role.Position _movePos;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"movePos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Position movePos
        {
            get { return _movePos; }
            set { _movePos = value; }
        }
        private float _targetAngle;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"targetAngle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float targetAngle
        {
            get { return _targetAngle; }
            set { _targetAngle = value; }
        }
        /// <summary>
        /// playID is an unchecked uint like the ids above, and it is omitted on the wire when it is
        /// 0.
        /// </summary>
        private uint _playID;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"playID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint playID
        {
            get { return _playID; }
            set { _playID = value; }
        }
        private float _rate;
        /// <summary>
        /// rate is a four-byte float like targetAngle. A rate of 0 is not sent and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float rate
        {
            get { return _rate; }
            set { _rate = value; }
        }
        private uint _petTypeID;
        /// <summary>
        /// Fields 10 and 11 sit after the skill fields. A reader that knows only fields 1 to 9
        /// keeps them in its extension object instead of failing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"petTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint petTypeID
        {
            get { return _petTypeID; }
            set { _petTypeID = value; }
        }
        private uint _petSkinID;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"petSkinID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint petSkinID
        {
            get { return _petSkinID; }
            set { _petSkinID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// With only one member, a CancelSkillReq whose skillTypeID is 0 serializes to an empty body of
    /// zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CancelSkillReq")]
    public class CancelSkillReq : global::ProtoBuf.IExtensible
    {
        public CancelSkillReq() {}

        private uint _skillTypeID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"skillTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skillTypeID
        {
            get { return _skillTypeID; }
            set { _skillTypeID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// returnCode 10: no matching skill being cast; 20: the skill cannot be stopped.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CancelSkillNtf")]
    public class CancelSkillNtf : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both codes in the summary, 10 and 20, are non-zero, so they are always written. A
        /// returnCode of 0 is omitted.
        /// </summary>
        public CancelSkillNtf() {}

        private uint _playerID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One hit on playerID by attackerID; changeHp is negative for damage.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HpChangeNewNtf")]
    public class HpChangeNewNtf : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// There is one message per hit, so several hits in a row arrive as several HpChangeNewNtf
        /// messages, each with its own changeHp.
        /// </summary>
        public HpChangeNewNtf() {}

        private uint _playerID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        private uint _attackerID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"attackerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint attackerID
        {
            get { return _attackerID; }
            set { _attackerID = value; }
        }
        private uint _skillTypeID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"skillTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skillTypeID
        {
            get { return _skillTypeID; }
            set { _skillTypeID = value; }
        }
        private long _changeHp;
        /// <summary>
        /// TwosComplement does not zigzag-encode, so a negative long is sign-extended to 64 bits. A
        /// damage of -50 takes a ten-byte varint, while +50 takes one byte. A change of 0 is not
        /// sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"changeHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long changeHp
        {
            get { return _changeHp; }
            set { _changeHp = value; }
        }
        private bool _dead;
        /// <summary>
        /// A bool is written as a varint 1 when true. The default false is skipped, so a non-lethal
        /// hit carries no dead field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"dead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool dead
        {
            get { return _dead; }
            set { _dead = value; }
        }
        private uint _atkFeedback;
        /// <summary>
        /// atkFeedback and spAtkFeedback are independent uints. Either one reads back as 0 when it
        /// was not sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"atkFeedback", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint atkFeedback
        {
            get { return _atkFeedback; }
            set { _atkFeedback = value; }
        }
        private uint _spAtkFeedback;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"spAtkFeedback", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint spAtkFeedback
        {
            get { return _spAtkFeedback; }
            set { _spAtkFeedback = value; }
        }
        private uint _blockRate;
        /// <summary>
        /// blockRate is carried as a whole uint, not a float. Any scaling of it is left to the code
        /// that reads it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"blockRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint blockRate
        {
            get { return _blockRate; }
            set { _blockRate = value; }
        }
        private bool _fullHpFlyText;
        /// <summary>
        /// fullHpFlyText is false unless the sender set it, and it is written only when it is true.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"fullHpFlyText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool fullHpFlyText
        {
            get { return _fullHpFlyText; }
            set { _fullHpFlyText = value; }
        }
        private uint _hitEffId;
        /// <summary>
        /// hitEffId and hitFlashEffId are separate ids. A 0 in either one is indistinguishable from
        /// an unset field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"hitEffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint hitEffId
        {
            get { return _hitEffId; }
            set { _hitEffId = value; }
        }
        private uint _hitFlashEffId;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"hitFlashEffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint hitFlashEffId
        {
            get { return _hitFlashEffId; }
            set { _hitFlashEffId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The message carries only a type id and a list of positions, with no angles and no start
    /// time, unlike ReleaseAoeAlert.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ReleaseAoeNtf")]
    public class ReleaseAoeNtf : global::ProtoBuf.IExtensible
    {
        public ReleaseAoeNtf() {}

        private uint _typeID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        /// <summary>
        /// The list has no setter and is created with the object, so it is never null. When
        /// deserializing, protobuf-net adds decoded items into this same list, so decoding into an
        /// instance that already holds entries appends to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.Position> _posList = new global::System.Collections.Generic.List<role.Position>();
        /// <summary>
        /// This is a repeated field without IsPacked, so each Position is written as its own
        /// tagged, length-delimited entry in list order. An empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"posList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.Position> posList
        {
            get { return _posList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A warning of a coming area attack: angleList[i] is the facing at posList[i].
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ReleaseAoeAlert")]
    public class ReleaseAoeAlert : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// objID, typeID and startTime are independent scalars. startTime is an unsigned varint, so
        /// values of 2^63 or more take the full ten bytes.
        /// </summary>
        public ReleaseAoeAlert() {}

        private uint _objID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"objID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint objID
        {
            get { return _objID; }
            set { _objID = value; }
        }
        private uint _typeID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        private ulong _startTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        /// <summary>
        /// posList keeps the order in which entries were added, which is what lets angleList be
        /// matched to it by index.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.Position> _posList = new global::System.Collections.Generic.List<role.Position>();
        [global::ProtoBuf.ProtoMember(4, Name = @"posList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.Position> posList
        {
            get { return _posList; }
        }
        /// <summary>
        /// Nothing in this class checks that angleList and posList have the same length. Code that
        /// pairs them by index has to bound the loop by the shorter of the two.
        /// </summary>
        private readonly global::System.Collections.Generic.List<float> _angleList = new global::System.Collections.Generic.List<float>();
        /// <summary>
        /// This list is not packed, so every angle gets its own field-5 tag byte plus four float
        /// bytes: three angles take 3 × (1 + 4) = 15 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"angleList", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> angleList
        {
            get { return _angleList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// AddBuffNtf pairs a buff id with an absolute endTime rather than a duration. An endTime of 0
    /// is not sent and reads back as 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AddBuffNtf")]
    public class AddBuffNtf : global::ProtoBuf.IExtensible
    {
        public AddBuffNtf() {}

        private uint _playerID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        private uint _buffTypeID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"buffTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint buffTypeID
        {
            get { return _buffTypeID; }
            set { _buffTypeID = value; }
        }
        private ulong _endTime;
        /// <summary>
        /// endTime is an unsigned varint like startTime, so larger timestamps take more bytes on
        /// the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// RemoveBuffNtf names the buff only by playerID and buffTypeID, so it carries no time or
    /// instance id to tell apart two buffs of the same type on one player.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RemoveBuffNtf")]
    public class RemoveBuffNtf : global::ProtoBuf.IExtensible
    {
        public RemoveBuffNtf() {}

        private uint _playerID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        private uint _buffTypeID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"buffTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint buffTypeID
        {
            get { return _buffTypeID; }
            set { _buffTypeID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// BuffChangeNtf carries the old and new type ids together in one message, with the new
    /// endTime, instead of sending a remove and an add.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuffChangeNtf")]
    public class BuffChangeNtf : global::ProtoBuf.IExtensible
    {
        public BuffChangeNtf() {}

        private uint _playerID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        private uint _oldBuffTypeID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"oldBuffTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint oldBuffTypeID
        {
            get { return _oldBuffTypeID; }
            set { _oldBuffTypeID = value; }
        }
        private uint _newBuffTypeID;
        /// <summary>
        /// If either old or new id is 0, it is omitted and reads back as 0, the same as an unset
        /// field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"newBuffTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint newBuffTypeID
        {
            get { return _newBuffTypeID; }
            set { _newBuffTypeID = value; }
        }
        private ulong _endTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// BuffOverlapNtf declares no fields, so a new instance serializes to zero bytes. Any fields a
    /// sender includes end up only in the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuffOverlapNtf")]
    public class BuffOverlapNtf : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The constructor exists only so that protobuf-net can create the empty message.
        /// </summary>
        public BuffOverlapNtf() {}

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The extension store is the only place this class can hold received data. Reading it with
        /// createIfMissing false returns null when nothing arrived.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
