/*
 * Map channel messages for the local hero's entry and for other characters entering, leaving,
 * moving, stopping, turning, jumping and syncing values. Positions are role.Position ground
 * coordinates (world x to x, world z to y); angles are server radians.
 */
namespace map
{
    /// <summary>
    /// The local hero's entry into a map (also sent on reconnect), with the characters already in
    /// view.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SelfEnter")]
    public class SelfEnter : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Parameterless constructor, used when protobuf-net creates the message while
        /// deserializing.
        /// </summary>
        public SelfEnter() {}

        /// <summary>
        /// Null when tag 1 is absent, since the default is null rather than a zero position.
        /// </summary>
        private role.Position _pos;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Position pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        /// <summary>
        /// Radians as a 4-byte float. A facing of exactly 0 is the default and is not written, so
        /// it decodes the same as a missing angle.
        /// </summary>
        private float _angle;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float angle
        {
            get { return _angle; }
            set { _angle = value; }
        }
        /// <summary>
        /// An 8-byte double. An hp of 0 is omitted on the wire and reads back as 0.
        /// </summary>
        private double _hp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        /// <summary>
        /// mapID and mapGID are separate varints, each defaulting to 0 and omitted when 0.
        /// </summary>
        private uint _mapID;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"mapID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint mapID
        {
            get { return _mapID; }
            set { _mapID = value; }
        }
        private uint _mapGID;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"mapGID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint mapGID
        {
            get { return _mapGID; }
            set { _mapGID = value; }
        }
        /// <summary>
        /// synCount also appears in MoveReq and ForceSynPos with the same type. A value of 0 is not
        /// written.
        /// </summary>
        private uint _synCount;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"synCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint synCount
        {
            get { return _synCount; }
            set { _synCount = value; }
        }
        /// <summary>
        /// Read-only: ThinRole entries are appended in wire order. An entry into an empty view
        /// decodes to an empty list, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.ThinRole> _players = new global::System.Collections.Generic.List<role.ThinRole>();
        [global::ProtoBuf.ProtoMember(7, Name = @"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.ThinRole> players
        {
            get { return _players; }
        }
        /// <summary>
        /// Also append-only on read. It is independent of players, so its length need not match.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.BuffInfo> _buffInfoList = new global::System.Collections.Generic.List<role.BuffInfo>();
        [global::ProtoBuf.ProtoMember(8, Name = @"buffInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.BuffInfo> buffInfoList
        {
            get { return _buffInfoList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One character coming into view. player is null if tag 1 is absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EnterNtf")]
    public class EnterNtf : global::ProtoBuf.IExtensible
    {
        public EnterNtf() {}

        private role.ThinRole _player;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.ThinRole player
        {
            get { return _player; }
            set { _player = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Only the leaving character's id. A playerID of 0 is not written and reads back as 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"QuitNtf")]
    public class QuitNtf : global::ProtoBuf.IExtensible
    {
        public QuitNtf() {}

        private uint _playerID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// objID and player are separate optional fields: either can be present without the other, and
    /// player is null when absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Refresh")]
    public class Refresh : global::ProtoBuf.IExtensible
    {
        public Refresh() {}

        private uint _objID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"objID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint objID
        {
            get { return _objID; }
            set { _objID = value; }
        }
        private role.ThinRole _player;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.ThinRole player
        {
            get { return _player; }
            set { _player = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries the revived character as a ThinRole. It is null if the message has no tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ReviveNtf")]
    public class ReviveNtf : global::ProtoBuf.IExtensible
    {
        public ReviveNtf() {}

        private role.ThinRole _player;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.ThinRole player
        {
            get { return _player; }
            set { _player = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The hero's move request: its position and the path, path[0] being that position.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MoveReq")]
    public class MoveReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Every field of the request is optional. Each uint left at 0 and a null pos are simply
        /// not written.
        /// </summary>
        public MoveReq() {}

        /// <summary>
        /// playerID, mapTypeID and synCount are uint varints: one byte for values below 128, two
        /// below 16384.
        /// </summary>
        private uint _playerID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        private uint _mapTypeID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mapTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint mapTypeID
        {
            get { return _mapTypeID; }
            set { _mapTypeID = value; }
        }
        private uint _synCount;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"synCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint synCount
        {
            get { return _synCount; }
            set { _synCount = value; }
        }
        /// <summary>
        /// The status numbers are not named in this class. A moveStatus of 0 is not written.
        /// </summary>
        private uint _moveStatus;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"moveStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint moveStatus
        {
            get { return _moveStatus; }
            set { _moveStatus = value; }
        }
        /// <summary>
        /// Null unless set, and a null pos is left out of the message.
        /// </summary>
        private role.Position _pos;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Position pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        /// <summary>
        /// Following the rule above, a move from A to B through C is sent as path = [A, C, B], with
        /// pos = A. Adding to path on a reused MoveReq appends to the earlier points.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.Position> _path = new global::System.Collections.Generic.List<role.Position>();
        [global::ProtoBuf.ProtoMember(6, Name = @"path", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.Position> path
        {
            get { return _path; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A move from fromPos to endPos; for the mover's own request a returnCode above 0 is a
    /// refusal.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MoveNtf")]
    public class MoveNtf : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both fromPos and endPos are optional messages and may each be null after reading.
        /// </summary>
        public MoveNtf() {}

        private uint _playerID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        /// <summary>
        /// Success is 0, which is the default, so a successful MoveNtf carries no tag 2 at all. Any
        /// value of 1 or more is a refusal.
        /// </summary>
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// A varint defaulting to 0, which is omitted from the wire.
        /// </summary>
        private uint _moveStatus;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"moveStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint moveStatus
        {
            get { return _moveStatus; }
            set { _moveStatus = value; }
        }
        /// <summary>
        /// Null when tag 4 is absent. Reading fromPos.x without a check would throw in that case.
        /// </summary>
        private role.Position _fromPos;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"fromPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Position fromPos
        {
            get { return _fromPos; }
            set { _fromPos = value; }
        }
        /// <summary>
        /// Null when tag 5 is absent, as with fromPos.
        /// </summary>
        private role.Position _endPos;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"endPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Position endPos
        {
            get { return _endPos; }
            set { _endPos = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds only a position, with no playerID, unlike StopRunNtf. pos is null if not set.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StopRunNew")]
    public class StopRunNew : global::ProtoBuf.IExtensible
    {
        public StopRunNew() {}

        private role.Position _pos;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Position pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A stop for a given character: playerID as a varint and pos as an optional Position.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StopRunNtf")]
    public class StopRunNtf : global::ProtoBuf.IExtensible
    {
        public StopRunNtf() {}

        private uint _playerID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        /// <summary>
        /// The position at which the character stops. It is null when the message omits tag 2.
        /// </summary>
        private role.Position _pos;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Position pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// playerID, synCount and pos all use the same tags and types as their namesakes in MoveReq,
    /// apart from the field numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ForceSynPos")]
    public class ForceSynPos : global::ProtoBuf.IExtensible
    {
        public ForceSynPos() {}

        private uint _playerID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        /// <summary>
        /// Here synCount is tag 2; in MoveReq it is tag 3 and in SelfEnter tag 6. The numbers are
        /// per message, so they must not be copied across.
        /// </summary>
        private uint _synCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"synCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint synCount
        {
            get { return _synCount; }
            set { _synCount = value; }
        }
        /// <summary>
        /// Null when tag 3 is absent.
        /// </summary>
        private role.Position _pos;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Position pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The same shape as StopRunNtf (playerID at 1, pos at 2), but a separate contract name, so the
    /// two are distinct message types.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ForceStopWalk")]
    public class ForceStopWalk : global::ProtoBuf.IExtensible
    {
        public ForceStopWalk() {}

        private uint _playerID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        private role.Position _pos;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Position pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// angle 9999999 means the message carries no facing.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MoveToPosNtf")]
    public class MoveToPosNtf : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A character placed at pos with an optional facing.
        /// </summary>
        public MoveToPosNtf() {}

        private uint _playerID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        private role.Position _pos;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Position pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        /// <summary>
        /// 9999999 is below 2^24, so a float stores it exactly and an equality test against 9999999
        /// is reliable. A facing of 0 is the default and is not written, so "no facing" must be
        /// sent as the sentinel, not left absent.
        /// </summary>
        private float _angle;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float angle
        {
            get { return _angle; }
            set { _angle = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A facing change for one object: id and a single float in angles. Both are omitted when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"changeAngles")]
    public class changeAngles : global::ProtoBuf.IExtensible
    {
        public changeAngles() {}

        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// A 4-byte float, despite the plural name. A value of 0 is not written.
        /// </summary>
        private float _angles;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"angles", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float angles
        {
            get { return _angles; }
            set { _angles = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// id is the jump point of the current map's config.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"JumpNtf")]
    public class JumpNtf : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A jump by playerID through config jump point id, with a result code.
        /// </summary>
        public JumpNtf() {}

        private uint _playerID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        /// <summary>
        /// 0 is the default and is not written, so a jump point numbered 0 cannot be told from an
        /// absent id.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// A returnCode of 0 is omitted from the wire and reads back as 0.
        /// </summary>
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// Bit n of excludeFlags shuts navigation area n + 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FilterNtf")]
    public class FilterNtf : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A single 32-bit mask, so it can shut navigation areas 4 to 35.
        /// </summary>
        public FilterNtf() {}

        /// <summary>
        /// For example, excludeFlags = 5 is binary 101: bits 0 and 2 are set, which shuts areas 4
        /// and 6. 0 is the default, shuts nothing and is not written.
        /// </summary>
        private uint _excludeFlags;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"excludeFlags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint excludeFlags
        {
            get { return _excludeFlags; }
            set { _excludeFlags = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// values is a packed value table (LuaTablePackWrap); attribs lists changed attributes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SyncValue")]
    public class SyncValue : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// playerID, a raw byte block and a nested Attrib. Each is optional.
        /// </summary>
        public SyncValue() {}

        private uint _playerID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        /// <summary>
        /// Null rather than an empty array when tag 2 is absent, so callers must check for null
        /// before unpacking.
        /// </summary>
        private byte[] _values;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"values", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] values
        {
            get { return _values; }
            set { _values = value; }
        }
        /// <summary>
        /// Null when no attributes changed on the wire, rather than an empty Attrib.
        /// </summary>
        private Attrib _attribs;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"attribs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Attrib attribs
        {
            get { return _attribs; }
            set { _attribs = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A general operation: opType says which (see CommonOPValueType), the params carry its data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CommonOP")]
    public class CommonOP : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// opType and the two params are uint varints that default to 0 and are omitted when 0.
        /// </summary>
        public CommonOP() {}

        private uint _opType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"opType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint opType
        {
            get { return _opType; }
            set { _opType = value; }
        }
        /// <summary>
        /// param1 is tag 2 and param3 is tag 3. The meaning of each depends on opType.
        /// </summary>
        private uint _param1;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        private uint _param3;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"param3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint param3
        {
            get { return _param3; }
            set { _param3 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// opType is a uint, so comparing it with these enum values needs a cast.
    /// </summary>
    public enum CommonOPValueType
    {
        CommonOPValueType_20_DropItem_SelfOpen = 20,
        CommonOPValueType_21_DropItem_ChangeOwner = 21,
        CommonOPValueType_22_DropItem_Cancel = 22,
    }

    /// <summary>
    /// One field: the id of the touched object. It is not written when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TouchPowderBarrel")]
    public class TouchPowderBarrel : global::ProtoBuf.IExtensible
    {
        public TouchPowderBarrel() {}

        private uint _objID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"objID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint objID
        {
            get { return _objID; }
            set { _objID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The reply to a target-position query. returnCode 0 is not written, and pos is null when tag
    /// 2 is absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RaidQueryTargetPosRet")]
    public class RaidQueryTargetPosRet : global::ProtoBuf.IExtensible
    {
        public RaidQueryTargetPosRet() {}

        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Null when absent, so check returnCode or test for null before using the position.
        /// </summary>
        private role.Position _pos;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Position pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
