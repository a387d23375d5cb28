/*
 * Declares protobuf-net message contracts for party data: a party summary, the player's own party
 * with its members, a listing of many parties, and small replies and notices for joining, leaving
 * follow, position sync, member loading checks and a target party lookup. The types hold no logic;
 * their ProtoBuf attributes set each field's tag, wire encoding and whether it is always written.
 * Larger messages nest smaller ones: SelfTeamInfo wraps one TeamInfo, AllTeamInfo repeats
 * TeamInfo, and sendTargetTeamInfo wraps a SelfTeamInfo. Every type implements IExtensible, so
 * fields it does not declare are kept on read and written back on the next serialize.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace team
{
    /// <summary>
    /// Tag numbers, not member names or declaration order, identify fields on the wire. This class
    /// declares no tags 9 or 15, so data arriving under those numbers is stored only in the
    /// extension object and is not reachable through any property.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"TeamInfo")]
    [global::System.Serializable]
    public class TeamInfo : global::ProtoBuf.IExtensible
    {

        private uint _id;
        private uint _captainID;
        private string _captainName;
        private uint _captainLevel;
        private uint _minLvLimit;
        private uint _maxLvLimit;
        private uint _curTeamTarget;
        private uint _memberCount;
        private uint _averageLevel;
        private uint _captainClass;
        private uint _captainSex;
        private uint _captainChatBox;
        private string _portrait;
        private uint _factionID;
        private bool _isGroup;
        /// <summary>
        /// Store for undeclared fields; it stays null until GetExtensionObject is called with
        /// createIfMissing set to true, which protobuf-net does when it reads an unknown tag.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        public TeamInfo() { }


        /// <summary>
        /// IsRequired = true makes the serializer write this field even when it is zero.
        /// TwosComplement on a uint gives a plain varint, so small ids are short: 5 takes one byte,
        /// 300 takes two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"captainID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint captainID
        {
            get { return _captainID; }
            set { _captainID = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"captainName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string captainName
        {
            get { return _captainName; }
            set { _captainName = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"captainLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint captainLevel
        {
            get { return _captainLevel; }
            set { _captainLevel = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"minLvLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint minLvLimit
        {
            get { return _minLvLimit; }
            set { _minLvLimit = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"maxLvLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint maxLvLimit
        {
            get { return _maxLvLimit; }
            set { _maxLvLimit = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"curTeamTarget", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint curTeamTarget
        {
            get { return _curTeamTarget; }
            set { _curTeamTarget = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"memberCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint memberCount
        {
            get { return _memberCount; }
            set { _memberCount = value; }
        }
        /// <summary>
        /// Carried exactly as sent; nothing in this class derives it from memberCount or from any
        /// member list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"averageLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint averageLevel
        {
            get { return _averageLevel; }
            set { _averageLevel = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"captainClass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint captainClass
        {
            get { return _captainClass; }
            set { _captainClass = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"captainSex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint captainSex
        {
            get { return _captainSex; }
            set { _captainSex = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"captainChatBox", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint captainChatBox
        {
            get { return _captainChatBox; }
            set { _captainChatBox = value; }
        }
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"portrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string portrait
        {
            get { return _portrait; }
            set { _portrait = value; }
        }
        /// <summary>
        /// Optional with default 0: a value of 0 is left off the wire and a missing field reads
        /// back as 0, so a receiver cannot tell an explicit 0 from an absent one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"factionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint factionID
        {
            get { return _factionID; }
            set { _factionID = value; }
        }
        /// <summary>
        /// The same rule for bool: false is never written, so only a true value adds bytes to the
        /// message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"isGroup", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isGroup
        {
            get { return _isGroup; }
            set { _isGroup = value; }
        }
        /// <summary>
        /// Explicit interface member used by protobuf-net. With createIfMissing false it returns
        /// whatever extensionObject holds, possibly null; with true it creates the store on first
        /// use and keeps it in the field passed by ref.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Pairs one party summary with that party's member entries, so both travel in a single
    /// message.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"SelfTeamInfo")]
    [global::System.Serializable]
    public class SelfTeamInfo : global::ProtoBuf.IExtensible
    {
        private TeamInfo _teamInfo;
        /// <summary>
        /// Readonly and exposed through a getter only, so the list object is never replaced:
        /// protobuf-net fills it by calling Add, and callers must do the same. Merging new data
        /// into an instance that already has members appends to the list instead of clearing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MemberInfo> _memberInfo = new global::System.Collections.Generic.List<MemberInfo>();
        private global::ProtoBuf.IExtension extensionObject;
        public SelfTeamInfo() { }

        /// <summary>
        /// Required nested message with no initializer, so it is null on a new instance until it is
        /// assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"teamInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TeamInfo teamInfo
        {
            get { return _teamInfo; }
            set { _teamInfo = value; }
        }
        /// <summary>
        /// Repeated field: each member is written as its own tag-2 record in list order, an empty
        /// list writes nothing, and the property reads back empty, never null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"memberInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MemberInfo> memberInfo
        {
            get { return _memberInfo; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Two independent repeated fields; nothing in this class ties an entry of teamInfo to an entry
    /// of teamShowInfoList by position or count.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"AllTeamInfo")]
    [global::System.Serializable]
    public class AllTeamInfo : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<TeamInfo> _teamInfo = new global::System.Collections.Generic.List<TeamInfo>();

        private readonly global::System.Collections.Generic.List<teamShowInfo> _teamShowInfoList = new global::System.Collections.Generic.List<teamShowInfo>();

        private global::ProtoBuf.IExtension extensionObject;
        public AllTeamInfo() { }

        [global::ProtoBuf.ProtoMember(1, Name = @"teamInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TeamInfo> teamInfo
        {
            get { return _teamInfo; }
        }

        [global::ProtoBuf.ProtoMember(2, Name = @"teamShowInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<teamShowInfo> teamShowInfoList
        {
            get { return _teamShowInfoList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// returnCode is always written. strInfo starts with the same value as its DefaultValue
    /// attribute, so a reply built without setting text leaves tag 2 off the wire.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"joinReturn")]
    [global::System.Serializable]
    public class joinReturn : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        private string _strInfo = "";
        private global::ProtoBuf.IExtension extensionObject;

        public joinReturn() { }


        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"strInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strInfo
        {
            get { return _strInfo; }
            set { _strInfo = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds a single always-written varint; this class gives endTime no unit and does no
    /// comparison with any clock.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"tempExitFollow")]
    [global::System.Serializable]
    public class tempExitFollow : global::ProtoBuf.IExtensible
    {
        private uint _endTime;
        private global::ProtoBuf.IExtension extensionObject;

        public tempExitFollow() { }

        
[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::ProtoBuf.ProtoContract(Name = @"syncPos")]
    [global::System.Serializable]
    public class syncPos : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each memberPos entry is written as its own tag-1 record in list order, so a message with
        /// no positions has an empty body.
        /// </summary>
        private readonly global::System.Collections.Generic.List<memberPos> _posInfo = new global::System.Collections.Generic.List<memberPos>();
        private global::ProtoBuf.IExtension extensionObject;

        public syncPos() { }

        [global::ProtoBuf.ProtoMember(1, Name = @"posInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<memberPos> posInfo
        {
            get { return _posInfo; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Both fields are optional with default 0, so a request with targetID 0 and copyType 0
    /// serializes to zero bytes and reads back as those same zeros.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"checkMembersLoadingState")]
    [global::System.Serializable]
    public class checkMembersLoadingState : global::ProtoBuf.IExtensible
    {
        private uint _targetID;
        private uint _copyType;
        private global::ProtoBuf.IExtension extensionObject;
        public checkMembersLoadingState() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"targetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint targetID
        {
            get { return _targetID; }
            set { _targetID = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"copyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint copyType
        {
            get { return _copyType; }
            set { _copyType = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Uses tags 1 and 2 with the same types as checkMembersLoadingState and adds isMemberLoading
    /// at tag 3. Bytes of a request therefore parse as this reply with isMemberLoading false.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"checkMembersLoadingStateRet")]
    [global::System.Serializable]
    public class checkMembersLoadingStateRet : global::ProtoBuf.IExtensible
    {
        private uint _targetID;
        private uint _copyType;
        private bool _isMemberLoading;
        private global::ProtoBuf.IExtension extensionObject;
        public checkMembersLoadingStateRet() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"targetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint targetID
        {
            get { return _targetID; }
            set { _targetID = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"copyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint copyType
        {
            get { return _copyType; }
            set { _copyType = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isMemberLoading", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool isMemberLoading
        {
            get { return _isMemberLoading; }
            set { _isMemberLoading = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// returnCode is always written, while teamInfo is optional: a null SelfTeamInfo is not written
    /// and reads back as null, so readers must check it before use.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"sendTargetTeamInfo")]
    [global::System.Serializable]
    public class sendTargetTeamInfo : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        private SelfTeamInfo _teamInfo;
        private global::ProtoBuf.IExtension extensionObject;
        public sendTargetTeamInfo() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// The string cast picks one DefaultValueAttribute constructor overload for the null
        /// argument; it only marks null as the value treated as absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"teamInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue((string)null)]
        public SelfTeamInfo teamInfo
        {
            get { return _teamInfo; }
            set { _teamInfo = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
