/*
 * Declares the protobuf-net message contracts for party traffic, each class mapping its properties
 * to numbered wire fields that must match the peer's schema. TeamOperation is the broad envelope:
 * an opType plus optional team, target and level-range fields, and nested lists of memberPos,
 * applyInfo and friendTeamInfo. teamShowInfo nests memberShowInfo entries, while MemberInfo and
 * applyALLTeam stand alone. The classes hold data only and have no logic or call order. The one
 * per-instance state beyond the properties is the extension holder that keeps wire fields this
 * code has no property for.
 */
namespace team
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"memberPos")]
  public partial class memberPos : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net builds instances through this parameterless constructor by default, so every
    /// field starts from its initializer before the reader assigns anything.
    /// </summary>
    public memberPos() {}
    
    /// <summary>
    /// These fields start at 0 or false; only _roleName below starts as an empty string, so that it
    /// matches its DefaultValue and is never null when unread.
    /// </summary>
    private float _x;
    private float _y;
    private uint _id;
    private uint _mapID;
    private uint _campID;
    private bool _isCarryFlag;
    /// <summary>
    /// FixedSize writes x as a 4-byte float. With its one-byte tag every coordinate costs five
    /// bytes, and because the field is required it is written even at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float x
    {
      get { return _x; }
      set { _x = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float y
    {
      get { return _y; }
      set { _y = value; }
    }

    /// <summary>
    /// id and mapID are varints. An id of 300 goes out as the bytes AC 02 after the tag, and any
    /// value under 128 takes a single byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"mapID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint mapID
    {
      get { return _mapID; }
      set { _mapID = value; }
    }

    /// <summary>
    /// Optional with DefaultValue 0, so protobuf-net leaves campID off the wire when it is 0. A
    /// receiver cannot tell a zero campID from one never set; both read back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"campID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint campID
    {
      get { return _campID; }
      set { _campID = value; }
    }

    /// <summary>
    /// Assigning "" means nothing is written for roleName. Assigning null leaves the field
    /// unwritten too, but a reader then sees "" rather than null.
    /// </summary>
    private string _roleName = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roleName
    {
      get { return _roleName; }
      set { _roleName = value; }
    }

    /// <summary>
    /// false equals the DefaultValue and is omitted; true is written as the varint 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isCarryFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isCarryFlag
    {
      get { return _isCarryFlag; }
      set { _isCarryFlag = value; }
    }

    /// <summary>
    /// Holds wire fields whose numbers have no property in this class, so they survive a read and
    /// can be written back out. It stays null until something asks for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible member. Extensible.GetExtensionObject creates the holder in
    /// extensionObject only when createIfMissing is true; otherwise it returns what is already
    /// there.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"applyInfo")]
  public partial class applyInfo : global::ProtoBuf.IExtensible
  {
    public applyInfo() {}
    
    /// <summary>
    /// Every field from _roleID to _advancePro is required. The strings _roleName and _portrait
    /// have no initializer and stay null until assigned or read, unlike factionName below.
    /// </summary>
    private uint _roleID;
    private string _roleName;
    private uint _roleLevel;
    private uint _pro;
    private ulong _totalGrade;
    private uint _sex;
    private uint _chatBox;
    private string _portrait;
    private uint _advancePro;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint roleID
    {
      get { return _roleID; }
      set { _roleID = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string roleName
    {
      get { return _roleName; }
      set { _roleName = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"roleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint roleLevel
    {
      get { return _roleLevel; }
      set { _roleLevel = value; }
    }

    /// <summary>
    /// pro is field 4 and totalGrade is field 6, so number 5 has no property here. A field 5 sent
    /// by the peer is kept in the extension object instead of reaching a property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pro
    {
      get { return _pro; }
      set { _pro = value; }
    }

    /// <summary>
    /// As a ulong varint, totalGrade grows with its value. Anything below 128 takes one byte, and
    /// 2^32 needs five bytes, since its 33 significant bits split into five 7-bit groups.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"totalGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong totalGrade
    {
      get { return _totalGrade; }
      set { _totalGrade = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sex
    {
      get { return _sex; }
      set { _sex = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"chatBox", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint chatBox
    {
      get { return _chatBox; }
      set { _chatBox = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"portrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string portrait
    {
      get { return _portrait; }
      set { _portrait = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"advancePro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint advancePro
    {
      get { return _advancePro; }
      set { _advancePro = value; }
    }

    /// <summary>
    /// Optional and initialized to "", so an applicant with no factionName costs no bytes on the
    /// wire.
    /// </summary>
    private string _factionName = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"factionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string factionName
    {
      get { return _factionName; }
      set { _factionName = value; }
    }

    /// <summary>
    /// applyTime 0 is the DefaultValue and is omitted, so a receiver reads a missing time as 0.
    /// </summary>
    private uint _applyTime;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"applyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint applyTime
    {
      get { return _applyTime; }
      set { _applyTime = value; }
    }
    /// <summary>
    /// Keeps unknown fields for this message, including anything the peer sends under number 5.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"friendTeamInfo")]
  public partial class friendTeamInfo : global::ProtoBuf.IExtensible
  {
    public friendTeamInfo() {}
    
    private uint _roleID;
    private uint _teamTarget;
    private uint _teamCount;
    /// <summary>
    /// All four fields are required and written on every entry, even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint roleID
    {
      get { return _roleID; }
      set { _roleID = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"teamTarget", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint teamTarget
    {
      get { return _teamTarget; }
      set { _teamTarget = value; }
    }

    /// <summary>
    /// teamCount is field 3 and teamID is field 5; number 4 has no property and would land in the
    /// extension object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"teamCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint teamCount
    {
      get { return _teamCount; }
      set { _teamCount = value; }
    }

    private uint _teamID;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"teamID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint teamID
    {
      get { return _teamID; }
      set { _teamID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamOperation")]
  public partial class TeamOperation : global::ProtoBuf.IExtensible
  {
    public TeamOperation() {}
    
    /// <summary>
    /// opType is required and written on every TeamOperation. Which of the many fields below carry
    /// meaning for a given opType is not decided in this class.
    /// </summary>
    private uint _opType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"opType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint opType
    {
      get { return _opType; }
      set { _opType = value; }
    }

    /// <summary>
    /// Optional: a teamID of 0 is not written, and a receiver reads a missing teamID as 0.
    /// </summary>
    private uint _teamID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"teamID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint teamID
    {
      get { return _teamID; }
      set { _teamID = value; }
    }

    /// <summary>
    /// targetID is required, so it is written on every message. If the sender never sets it, 0 goes
    /// out.
    /// </summary>
    private uint _targetID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"targetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint targetID
    {
      get { return _targetID; }
      set { _targetID = value; }
    }

    private uint _targetRoleID;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"targetRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint targetRoleID
    {
      get { return _targetRoleID; }
      set { _targetRoleID = value; }
    }

    /// <summary>
    /// minLvLimit and maxLvLimit are both required and sent as plain varints. Nothing in this class
    /// checks that min is at most max.
    /// </summary>
    private uint _minLvLimit;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"minLvLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint minLvLimit
    {
      get { return _minLvLimit; }
      set { _minLvLimit = value; }
    }

    private uint _maxLvLimit;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"maxLvLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint maxLvLimit
    {
      get { return _maxLvLimit; }
      set { _maxLvLimit = value; }
    }

    /// <summary>
    /// Field 8 follows field 6; number 7 has no property in this class.
    /// </summary>
    private string _inviteWords = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"inviteWords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string inviteWords
    {
      get { return _inviteWords; }
      set { _inviteWords = value; }
    }
    
    /// <summary>
    /// The list is read-only with no setter, so protobuf-net fills it by calling Add on the
    /// existing instance. Merging into an instance that already holds entries appends to them
    /// rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<memberPos> _posInfo = new global::System.Collections.Generic.List<memberPos>();
    /// <summary>
    /// Each memberPos is written as its own length-delimited entry under field 9. An empty list
    /// writes nothing at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name=@"posInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<memberPos> posInfo
    {
      get { return _posInfo; }
    }

    private uint _targetLevel;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"targetLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint targetLevel
    {
      get { return _targetLevel; }
      set { _targetLevel = value; }
    }

    private string _targetName = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"targetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string targetName
    {
      get { return _targetName; }
      set { _targetName = value; }
    }
    
    /// <summary>
    /// Same pattern as posInfo: the list is filled in place, and each applyInfo becomes one
    /// length-delimited field 12 entry, so applicants arrive in the order the peer wrote them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<applyInfo> _applyList = new global::System.Collections.Generic.List<applyInfo>();
    [global::ProtoBuf.ProtoMember(12, Name=@"applyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<applyInfo> applyList
    {
      get { return _applyList; }
    }

    /// <summary>
    /// param1 and param2 are untyped numeric slots. Each is omitted when 0, so a receiver cannot
    /// distinguish 0 from absent.
    /// </summary>
    private uint _param1;
    private uint _param2;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint param1
    {
      get { return _param1; }
      set { _param1 = value; }
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint param2
    {
      get { return _param2; }
      set { _param2 = value; }
    }
    
    /// <summary>
    /// Each friendTeamInfo entry is a nested message under field 15. Because its roleID,
    /// teamTarget, teamCount and teamID are required, every entry always carries all four.
    /// </summary>
    private readonly global::System.Collections.Generic.List<friendTeamInfo> _friendTeamInfo = new global::System.Collections.Generic.List<friendTeamInfo>();
    [global::ProtoBuf.ProtoMember(15, Name=@"friendTeamInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<friendTeamInfo> friendTeamInfo
    {
      get { return _friendTeamInfo; }
    }

    /// <summary>
    /// These uint IDs are not packed, so each one gets its own tag. Field 16's tag byte value is
    /// 128, which needs two bytes; three IDs under 128 therefore cost 3 × (2 + 1) = 9 bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _followRoleIDs = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(16, Name=@"followRoleIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> followRoleIDs
    {
      get { return _followRoleIDs; }
    }
  
    /// <summary>
    /// targetPortrait, targetPro and targetSex are optional and are omitted when they equal "" or
    /// 0.
    /// </summary>
    private string _targetPortrait = "";
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"targetPortrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string targetPortrait
    {
      get { return _targetPortrait; }
      set { _targetPortrait = value; }
    }

    private uint _targetPro;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"targetPro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint targetPro
    {
      get { return _targetPro; }
      set { _targetPro = value; }
    }

    private uint _targetSex;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"targetSex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint targetSex
    {
      get { return _targetSex; }
      set { _targetSex = value; }
    }
    
    /// <summary>
    /// Also unpacked. Field 20's tag is 160, two bytes, so every team ID adds at least three bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _applyTeamIDList = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(20, Name=@"applyTeamIDList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> applyTeamIDList
    {
      get { return _applyTeamIDList; }
    }
	/// <summary>
	/// Unlike the optional target fields around it, targetAdvancePro is required. It goes out on
	/// every TeamOperation and is 0 when the sender never set it.
	/// </summary>
	private uint _targetAdvancePro;
    [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"targetAdvancePro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint targetAdvancePro
    {
      get { return _targetAdvancePro; }
      set { _targetAdvancePro = value; }
    }
	
	 /// <summary>
	 /// Initialized to "" to match its DefaultValue, so an empty targetFactionName is not written.
	 /// </summary>
	 private string _targetFactionName = "";
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"targetFactionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string targetFactionName
    {
      get { return _targetFactionName; }
      set { _targetFactionName = value; }
    }

    /// <summary>
    /// targetTotalGrade is an optional ulong varint and is omitted at 0; it is sized like
    /// applyInfo.totalGrade when present.
    /// </summary>
    private ulong _targetTotalGrade;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"targetTotalGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong targetTotalGrade
    {
      get { return _targetTotalGrade; }
      set { _targetTotalGrade = value; }
    }

    /// <summary>
    /// captainName is omitted when "". protobuf-net writes fields in number order, so it goes out
    /// last regardless of where it sits in the class.
    /// </summary>
    private string _captainName = "";
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"captainName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string captainName
    {
      get { return _captainName; }
      set { _captainName = value; }
    }
    /// <summary>
    /// Per-instance holder for unknown fields, including a field 7 from the peer.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"applyALLTeam")]
  public partial class applyALLTeam : global::ProtoBuf.IExtensible
  {
    public applyALLTeam() {}
    
    /// <summary>
    /// This list is the message's only content. An empty list serializes to zero bytes, so a
    /// message with no team IDs is indistinguishable from an empty message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _teamIDList = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// Unpacked: each ID is written as tag byte 08 followed by its varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"teamIDList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> teamIDList
    {
      get { return _teamIDList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MemberInfo")]
	  public partial class MemberInfo : global::ProtoBuf.IExtensible {
		public MemberInfo()
		{
		}
	  
		/// <summary>
		/// id, name, pro, level, factionName, fightPower, sex, chatBox and portrait are all
		/// required and written on every MemberInfo.
		/// </summary>
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
		  get { return _id; }
		  set { _id = value; }
		}
	
	    /// <summary>
	    /// _name, _factionName and _portrait have no initializer and stay null until set or read,
	    /// even though all three are required.
	    /// </summary>
	    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private uint _pro;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pro
    {
      get { return _pro; }
      set { _pro = value; }
    }

    private uint _level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
	
	/// <summary>
	/// Required here, while applyInfo carries factionName as an optional field that defaults to "".
	/// </summary>
	private string _factionName;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"factionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string factionName
    {
      get { return _factionName; }
      set { _factionName = value; }
    }

    /// <summary>
    /// fightPower is a uint varint and costs one byte below 128 and up to five bytes at the top of
    /// its range.
    /// </summary>
    private uint _fightPower;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"fightPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint fightPower
    {
      get { return _fightPower; }
      set { _fightPower = value; }
    }

    private uint _sex;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sex
    {
      get { return _sex; }
      set { _sex = value; }
    }

    /// <summary>
    /// canJoin is a read-only list of role.Map entries under field 8. It is filled by Add during a
    /// read, and an empty list is not written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<role.Map> _canJoin = new global::System.Collections.Generic.List<role.Map>();
    [global::ProtoBuf.ProtoMember(8, Name=@"canJoin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<role.Map> canJoin
    {
      get { return _canJoin; }
    }

    private uint _chatBox;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"chatBox", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint chatBox
    {
      get { return _chatBox; }
      set { _chatBox = value; }
    }

    private string _portrait;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"portrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string portrait
    {
      get { return _portrait; }
      set { _portrait = value; }
    }
	
	/// <summary>
	/// isFollow is omitted when false, and a reader treats a missing value as false.
	/// </summary>
	private bool _isFollow;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isFollow", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isFollow
    {
      get { return _isFollow; }
      set { _isFollow = value; }
    }
    
    /// <summary>
    /// joinTeamTime is omitted when 0, so 0 stands for both a zero time and no time sent.
    /// </summary>
    private uint _joinTeamTime;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"joinTeamTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint joinTeamTime
    {
      get { return _joinTeamTime; }
      set { _joinTeamTime = value; }
    }

    /// <summary>
    /// dressTypeID and weaponTypeID are optional IDs, each left off the wire when 0.
    /// </summary>
    private uint _dressTypeID;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"dressTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint dressTypeID
    {
      get { return _dressTypeID; }
      set { _dressTypeID = value; }
    }

    private uint _weaponTypeID;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"weaponTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint weaponTypeID
    {
      get { return _weaponTypeID; }
      set { _weaponTypeID = value; }
    }
    
    /// <summary>
    /// advancePro and expeditionTitle are required even though they sit after optional fields. They
    /// are always written, in field-number order.
    /// </summary>
    private uint _advancePro;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"advancePro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint advancePro
    {
      get { return _advancePro; }
      set { _advancePro = value; }
    }

    private uint _expeditionTitle;
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"expeditionTitle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint expeditionTitle
    {
      get { return _expeditionTitle; }
      set { _expeditionTitle = value; }
    }
    
    /// <summary>
    /// equipStrongMaster, wingsSurface and hairSurface are optional, and each is omitted at 0.
    /// </summary>
    private uint _equipStrongMaster;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"equipStrongMaster", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint equipStrongMaster
    {
      get { return _equipStrongMaster; }
      set { _equipStrongMaster = value; }
    }
    
    private uint _wingsSurface;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"wingsSurface", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint wingsSurface
    {
      get { return _wingsSurface; }
      set { _wingsSurface = value; }
    }

    private uint _hairSurface;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"hairSurface", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hairSurface
    {
      get { return _hairSurface; }
      set { _hairSurface = value; }
    }
    
	  /// <summary>
	  /// Keeps any wire field above 19, or any other number without a property, for this
	  /// MemberInfo.
	  /// </summary>
	  private global::ProtoBuf.IExtension extensionObject;
	  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"memberShowInfo")]
  public partial class memberShowInfo : global::ProtoBuf.IExtensible
  {
    public memberShowInfo() {}

    /// <summary>
    /// The first seven fields, pro through totalGrade, are required, so every member preview always
    /// carries them.
    /// </summary>
    private uint _pro;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pro
    {
      get { return _pro; }
      set { _pro = value; }
    }

    private uint _level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }

    /// <summary>
    /// isCaptain is required and written as 0 or 1 every time. Nothing here limits a teamShowInfo
    /// to a single captain.
    /// </summary>
    private bool _isCaptain;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isCaptain", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isCaptain
    {
      get { return _isCaptain; }
      set { _isCaptain = value; }
    }

    private uint _sex;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sex
    {
      get { return _sex; }
      set { _sex = value; }
    }

    private uint _id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    private uint _advancePro;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"advancePro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint advancePro
    {
      get { return _advancePro; }
      set { _advancePro = value; }
    }

    /// <summary>
    /// totalGrade is a required ulong varint and costs between 1 and 10 bytes depending on its
    /// size.
    /// </summary>
    private ulong _totalGrade;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"totalGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong totalGrade
    {
      get { return _totalGrade; }
      set { _totalGrade = value; }
    }

    /// <summary>
    /// portrait is the only optional field in memberShowInfo; it starts as "" and is omitted at
    /// that value.
    /// </summary>
    private string _portrait = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"portrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string portrait
    {
      get { return _portrait; }
      set { _portrait = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"teamShowInfo")]
  public partial class teamShowInfo : global::ProtoBuf.IExtensible
  {
    public teamShowInfo() {}

    /// <summary>
    /// Each memberShowInfo is a nested entry under field 1, appended in place on read. An empty
    /// list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<memberShowInfo> _memberShowInfoList = new global::System.Collections.Generic.List<memberShowInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"memberShowInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<memberShowInfo> memberShowInfoList
    {
      get { return _memberShowInfoList; }
    }

    /// <summary>
    /// teamTotalGradeMax is a single ulong taken as sent. Nothing here derives it from the members'
    /// totalGrade values.
    /// </summary>
    private ulong _teamTotalGradeMax;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"teamTotalGradeMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong teamTotalGradeMax
    {
      get { return _teamTotalGradeMax; }
      set { _teamTotalGradeMax = value; }
    }

    /// <summary>
    /// isApply is required, so false is still written as the varint 0.
    /// </summary>
    private bool _isApply;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isApply", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isApply
    {
      get { return _isApply; }
      set { _isApply = value; }
    }

    /// <summary>
    /// Per-instance holder for wire fields of teamShowInfo that have no property.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
