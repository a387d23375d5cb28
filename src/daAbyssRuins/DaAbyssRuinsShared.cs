/*
 * Defines the protocol buffer messages for the team dungeon mode, mapped with protobuf-net
 * attributes, so the field numbers, not the C# names, fix the wire layout. Smaller records nest
 * inside larger ones. A role profile (DaAbyssRuinsRoleInfo) sits inside an event and inside each
 * team's member list. An event (EventData) sits inside a role's event list and inside each
 * help-log entry, and BuyIDCount pairs fill a role's recharge list. Three small types carry only a
 * required return code. Repeated fields are read-only lists that deserialization fills in place,
 * and each class keeps an extension object for tags it does not map.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace daAbyssRuins
{
	/// <summary>
	/// An id paired with a float value, both required, so both are always written even when zero.
	/// For example, id 5 and val 1.5 encode as 0x08 0x05 for the id, then key 0x15 (field 2, fixed
	/// 32-bit wire type) and four little-endian float bytes, seven bytes in all.
	/// </summary>
	[ProtoContract(Name = @"AttrData")]
  [System.Serializable]
  public class AttrData : global::ProtoBuf.IExtensible
  {
    public AttrData() {}
    
    private uint _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private float _val;
    /// <summary>
    /// FixedSize makes the float travel as its raw four IEEE bytes rather than a varint, so every
    /// value costs the same four bytes and is read back bit for bit.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"val", DataFormat = DataFormat.FixedSize)]
    public float val
    {
      get { return _val; }
      set { _val = value; }
    }
    /// <summary>
    /// Holds any fields read from the wire that this class has no member for, so that serializing
    /// the object again writes them back out instead of losing them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface member used by protobuf-net; with createIfMissing false it can return
    /// null when no unknown fields were ever stored, and with true it creates the store on first
    /// use.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	/// <summary>
	/// Role profile whose fields are all optional with a zero or null default. protobuf-net skips a
	/// field whose value equals its default, so a zero level or score is not sent at all, and a
	/// receiver cannot tell zero from absent. Instances appear as EventData.runIntoRoleInfo and in
	/// TeamData.members.
	/// </summary>
	[ProtoContract(Name = @"DaAbyssRuinsRoleInfo")]
  [System.Serializable]
  public class DaAbyssRuinsRoleInfo : global::ProtoBuf.IExtensible
  {
    public DaAbyssRuinsRoleInfo() {}
    
    private uint _roleID;
    [DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = DataFormat.TwosComplement)]
    public uint roleID
    {
      get { return _roleID; }
      set { _roleID = value; }
    }
    /// <summary>
    /// Kept as raw bytes rather than a string, so turning it into text is left to whoever reads it;
    /// a null array is simply not written.
    /// </summary>
    private byte[] _name;
    [DefaultValue(null)]
    [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    public byte[] name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _sex;
    [DefaultValue(default(uint))]
    [ProtoMember(3, IsRequired = false, Name=@"sex", DataFormat = DataFormat.TwosComplement)]
    public uint sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    private uint _level;
    [DefaultValue(default(uint))]
    [ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _pro;
    [DefaultValue(default(uint))]
    [ProtoMember(5, IsRequired = false, Name=@"pro", DataFormat = DataFormat.TwosComplement)]
    public uint pro
    {
      get { return _pro; }
      set { _pro = value; }
    }
    private uint _advancePro;
    [DefaultValue(default(uint))]
    [ProtoMember(6, IsRequired = false, Name=@"advancePro", DataFormat = DataFormat.TwosComplement)]
    public uint advancePro
    {
      get { return _advancePro; }
      set { _advancePro = value; }
    }
    /// <summary>
    /// Written as an unsigned varint, so a small grade takes one byte and a value near the top of
    /// the ulong range takes up to ten.
    /// </summary>
    private ulong _totalGrade;
    [DefaultValue(default(ulong))]
    [ProtoMember(7, IsRequired = false, Name=@"totalGrade", DataFormat = DataFormat.TwosComplement)]
    public ulong totalGrade
    {
      get { return _totalGrade; }
      set { _totalGrade = value; }
    }
    private uint _dressTypeID;
    [DefaultValue(default(uint))]
    [ProtoMember(8, IsRequired = false, Name=@"dressTypeID", DataFormat = DataFormat.TwosComplement)]
    public uint dressTypeID
    {
      get { return _dressTypeID; }
      set { _dressTypeID = value; }
    }
    private uint _weaponTypeID;
    [DefaultValue(default(uint))]
    [ProtoMember(9, IsRequired = false, Name=@"weaponTypeID", DataFormat = DataFormat.TwosComplement)]
    public uint weaponTypeID
    {
      get { return _weaponTypeID; }
      set { _weaponTypeID = value; }
    }
    private uint _equipStrongMaster;
    [DefaultValue(default(uint))]
    [ProtoMember(10, IsRequired = false, Name=@"equipStrongMaster", DataFormat = DataFormat.TwosComplement)]
    public uint equipStrongMaster
    {
      get { return _equipStrongMaster; }
      set { _equipStrongMaster = value; }
    }
    private uint _wingsSurface;
    [DefaultValue(default(uint))]
    [ProtoMember(11, IsRequired = false, Name=@"wingsSurface", DataFormat = DataFormat.TwosComplement)]
    public uint wingsSurface
    {
      get { return _wingsSurface; }
      set { _wingsSurface = value; }
    }
    private uint _hairSurface;
    [DefaultValue(default(uint))]
    [ProtoMember(12, IsRequired = false, Name=@"hairSurface", DataFormat = DataFormat.TwosComplement)]
    public uint hairSurface
    {
      get { return _hairSurface; }
      set { _hairSurface = value; }
    }
    private uint _ruinsScore;
    [DefaultValue(default(uint))]
    [ProtoMember(13, IsRequired = false, Name=@"ruinsScore", DataFormat = DataFormat.TwosComplement)]
    public uint ruinsScore
    {
      get { return _ruinsScore; }
      set { _ruinsScore = value; }
    }
    private uint _soulBottleCount;
    [DefaultValue(default(uint))]
    [ProtoMember(14, IsRequired = false, Name=@"soulBottleCount", DataFormat = DataFormat.TwosComplement)]
    public uint soulBottleCount
    {
      get { return _soulBottleCount; }
      set { _soulBottleCount = value; }
    }
    /// <summary>
    /// Has no setter: deserialization adds each element to this existing list, so reading into an
    /// object that already holds entries appends rather than replaces. The repeated field is
    /// unpacked, so a list of 3 and 7 becomes 0x78 0x03 0x78 0x07, with the key for field 15 before
    /// every element. An empty list writes nothing.
    /// </summary>
    private readonly List<uint> _textureList = new List<uint>();
    [ProtoMember(15, Name=@"textureList", DataFormat = DataFormat.TwosComplement)]
    public List<uint> textureList
    {
      get { return _textureList; }
    }

    /// <summary>
    /// Field numbers above 15 need a two-byte key, so this field costs one more byte of overhead
    /// than fields 1 to 15; it is still skipped entirely when zero.
    /// </summary>
    private ulong _maxHp;
    [DefaultValue(default(ulong))]
    [ProtoMember(16, IsRequired = false, Name=@"maxHp", DataFormat = DataFormat.TwosComplement)]
    public ulong maxHp
    {
      get { return _maxHp; }
      set { _maxHp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	/// <summary>
	/// One dungeon event. eventTime, id, mapID and name are required and always written; the rest
	/// are optional and omitted at their defaults. The same shape is used for a role's event list
	/// and for a single help-log entry.
	/// </summary>
	[ProtoContract(Name = @"EventData")]
  [System.Serializable]
  public class EventData : global::ProtoBuf.IExtensible
  {
    public EventData() {}

    /// <summary>
    /// Per-member pair of an id and a time, both optional with zero defaults, so an entry with both
    /// at zero serializes to an empty message but still counts as a list element.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"MemberAttackTimeData")]
    public class MemberAttackTimeData : global::ProtoBuf.IExtensible
      {
        public MemberAttackTimeData() { }

        private uint _memberID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"memberID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint memberID
        {
            get { return _memberID; }
            set { _memberID = value; }
        }
        private uint _attackTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"attackTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint attackTime
        {
            get { return _attackTime; }
            set { _attackTime = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    
    /// <summary>
    /// Required, so a zero time is still sent explicitly as 0x08 0x00.
    /// </summary>
    private uint _eventTime;
    [ProtoMember(1, IsRequired = true, Name=@"eventTime", DataFormat = DataFormat.TwosComplement)]
    public uint eventTime
    {
      get { return _eventTime; }
      set { _eventTime = value; }
    }
    private uint _id;
    [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _worldLevel;
    [DefaultValue(default(uint))]
    [ProtoMember(3, IsRequired = false, Name=@"worldLevel", DataFormat = DataFormat.TwosComplement)]
    public uint worldLevel
    {
      get { return _worldLevel; }
      set { _worldLevel = value; }
    }
    private uint _hpPercent;
    [DefaultValue(default(uint))]
    [ProtoMember(4, IsRequired = false, Name=@"hpPercent", DataFormat = DataFormat.TwosComplement)]
    public uint hpPercent
    {
      get { return _hpPercent; }
      set { _hpPercent = value; }
    }
    /// <summary>
    /// A nested message written length-delimited; null means the field is absent on the wire, and a
    /// non-null but empty profile is still written as a zero-length record.
    /// </summary>
    private DaAbyssRuinsRoleInfo _runIntoRoleInfo;
    [DefaultValue(null)]
    [ProtoMember(5, IsRequired = false, Name=@"runIntoRoleInfo", DataFormat = DataFormat.Default)]
    public DaAbyssRuinsRoleInfo runIntoRoleInfo
    {
      get { return _runIntoRoleInfo; }
      set { _runIntoRoleInfo = value; }
    }
    private uint _lastFightTime;
    [DefaultValue(default(uint))]
    [ProtoMember(6, IsRequired = false, Name=@"lastFightTime", DataFormat = DataFormat.TwosComplement)]
    public uint lastFightTime
    {
      get { return _lastFightTime; }
      set { _lastFightTime = value; }
    }
    /// <summary>
    /// Bools with a false default are written only when true, as a single varint 1; false leaves
    /// the field out.
    /// </summary>
    private bool _isSign;
    [DefaultValue(default(bool))]
    [ProtoMember(7, IsRequired = false, Name=@"isSign", DataFormat = DataFormat.Default)]
    public bool isSign
    {
      get { return _isSign; }
      set { _isSign = value; }
    }
    private bool _canSign;
    [DefaultValue(default(bool))]
    [ProtoMember(8, IsRequired = false, Name=@"canSign", DataFormat = DataFormat.Default)]
    public bool canSign
    {
      get { return _canSign; }
      set { _canSign = value; }
    }
    private bool _isSkip;
    [DefaultValue(default(bool))]
    [ProtoMember(9, IsRequired = false, Name=@"isSkip", DataFormat = DataFormat.Default)]
    public bool isSkip
    {
      get { return _isSkip; }
      set { _isSkip = value; }
    }
    private uint _mapID;
    [ProtoMember(10, IsRequired = true, Name=@"mapID", DataFormat = DataFormat.TwosComplement)]
    public uint mapID
    {
      get { return _mapID; }
      set { _mapID = value; }
    }
    /// <summary>
    /// Protocol buffer strings travel as UTF-8 length-delimited bytes; unlike the byte array name
    /// in the role profile, this one is decoded to text during deserialization.
    /// </summary>
    private string _name;
    [ProtoMember(11, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Read-only repeated uint list, filled by appending during deserialization, with the field 12
    /// key repeated before each element.
    /// </summary>
    private readonly List<uint> _buyTraderList = new List<uint>();
    [ProtoMember(12, Name=@"buyTraderList", DataFormat = DataFormat.TwosComplement)]
    public List<uint> buyTraderList
    {
      get { return _buyTraderList; }
    }
    /// <summary>
    /// Each element is its own length-delimited record preceded by key 0x6A (field 13,
    /// length-delimited), so the list order on the wire is kept in the list.
    /// </summary>
    private readonly List<MemberAttackTimeData> _memberAttackTime = new List<MemberAttackTimeData>();
    [ProtoMember(13, Name = @"memberAttackTime", DataFormat = DataFormat.Default)]
    public List<MemberAttackTimeData> memberAttackTime
    {
        get { return _memberAttackTime; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// An id with a count, both required and always written; RoleData.recharge holds a list of
	/// these.
	/// </summary>
	[ProtoContract(Name = @"BuyIDCount")]
  [System.Serializable]
  public class BuyIDCount : global::ProtoBuf.IExtensible
  {
    public BuyIDCount() {}
    
    private uint _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _count;
    [ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Per-role state that gathers the shared records: events, box counts, boss kill counts and
	/// purchase pairs, alongside required score, map and health values. The list members are all
	/// read-only and append on deserialization, so a fresh instance should be used per message.
	/// </summary>
	[ProtoContract(Name = @"RoleData")]
  [System.Serializable]
  public class RoleData : global::ProtoBuf.IExtensible
  {
    public RoleData() {}
    
     /// <summary>
     /// boxType is optional and dropped when zero, while count is required and always written, so a
     /// box of type 0 arrives with only its count field set.
     /// </summary>
     [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"BoxData")]
    public class BoxData : global::ProtoBuf.IExtensible
    {
      public BoxData() {}
      
      private uint _boxType;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"boxType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint boxType
      {
        get { return _boxType; }
        set { _boxType = value; }
      }
      private uint _count;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint count
      {
        get { return _count; }
        set { _count = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
     /// <summary>
     /// Boss kill tally per monster type; both fields are required and written even at zero.
     /// </summary>
     [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"BossKillData")]
    public class BossKillData : global::ProtoBuf.IExtensible
    {
      public BossKillData() {}
      
      private uint _monsterTypeID;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"monsterTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint monsterTypeID
      {
        get { return _monsterTypeID; }
        set { _monsterTypeID = value; }
      }
      private uint _count;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint count
      {
        get { return _count; }
        set { _count = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Required, so the score is sent even when it is zero, unlike ruinsScore in the role profile,
    /// which is left out at zero.
    /// </summary>
    private uint _ruinsScore;
    [ProtoMember(1, IsRequired = true, Name=@"ruinsScore", DataFormat = DataFormat.TwosComplement)]
    public uint ruinsScore
    {
      get { return _ruinsScore; }
      set { _ruinsScore = value; }
    }
    /// <summary>
    /// Repeated uint list with no setter; elements are appended in wire order and an empty list
    /// sends nothing.
    /// </summary>
    private readonly List<uint> _roleApplyList = new List<uint>();
    [ProtoMember(2, Name=@"roleApplyList", DataFormat = DataFormat.TwosComplement)]
    public List<uint> roleApplyList
    {
      get { return _roleApplyList; }
    }
  
    private uint _mapID;
    [ProtoMember(3, IsRequired = true, Name=@"mapID", DataFormat = DataFormat.TwosComplement)]
    public uint mapID
    {
      get { return _mapID; }
      set { _mapID = value; }
    }
    /// <summary>
    /// Each EventData element carries its own required fields, so every event added here needs its
    /// name and ids set before the role data is serialized.
    /// </summary>
    private readonly List<EventData> _eventList = new List<EventData>();
    [ProtoMember(4, Name=@"eventList", DataFormat = DataFormat.Default)]
    public List<EventData> eventList
    {
      get { return _eventList; }
    }
  
    private readonly List<BoxData> _boxList = new List<BoxData>();
    [ProtoMember(5, Name=@"boxList", DataFormat = DataFormat.Default)]
    public List<BoxData> boxList
    {
      get { return _boxList; }
    }
  
    private readonly List<BossKillData> _bossKillList = new List<BossKillData>();
    [ProtoMember(6, Name=@"bossKillList", DataFormat = DataFormat.Default)]
    public List<BossKillData> bossKillList
    {
      get { return _bossKillList; }
    }
  
    private readonly List<uint> _textureList = new List<uint>();
    [ProtoMember(7, Name=@"textureList", DataFormat = DataFormat.TwosComplement)]
    public List<uint> textureList
    {
      get { return _textureList; }
    }
  
    /// <summary>
    /// Required value, always present on the wire even when zero.
    /// </summary>
    private uint _healthValue;
    [ProtoMember(8, IsRequired = true, Name=@"healthValue", DataFormat = DataFormat.TwosComplement)]
    public uint healthValue
    {
      get { return _healthValue; }
      set { _healthValue = value; }
    }
    /// <summary>
    /// Purchase pairs stored as BuyIDCount entries, appended on read; duplicate ids are kept as
    /// separate entries since nothing merges them.
    /// </summary>
    private readonly List<BuyIDCount> _recharge = new List<BuyIDCount>();
    [ProtoMember(9, Name=@"recharge", DataFormat = DataFormat.Default)]
    public List<BuyIDCount> recharge
    {
      get { return _recharge; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Carries a single required code, so even a zero code is sent as the two bytes 0x08 0x00. The
	/// meaning of each code is not defined here.
	/// </summary>
	[ProtoContract(Name = @"reqCreateRet")]
  [System.Serializable]
  public class reqCreateRet : global::ProtoBuf.IExtensible
  {
    public reqCreateRet() {}
    
    private uint _returnCode;
    [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Same single required return code layout as reqCreateRet; the two share no code and stay
	/// separate types.
	/// </summary>
	[ProtoContract(Name = @"reqJoinRet")]
  [System.Serializable]
  public class reqJoinRet : global::ProtoBuf.IExtensible
  {
    public reqJoinRet() {}
    
    private uint _returnCode;
    [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Also just a required return code with the same wire layout as the two types above.
	/// </summary>
	[ProtoContract(Name = @"delApply")]
  [System.Serializable]
  public class delApply : global::ProtoBuf.IExtensible
  {
    public delApply() {}
    
    private uint _returnCode;
    [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Team listing that bundles teams, pending applications and help-log entries with two optional
	/// team-wide values. Field numbers jump from 3 to 5, so any tag 4 that arrives is not mapped to
	/// a member and ends up in the extension object.
	/// </summary>
	[ProtoContract(Name = @"sendTeamList")]
    [System.Serializable]
    public class sendTeamList : global::ProtoBuf.IExtensible
  {
    public sendTeamList() {}

    /// <summary>
    /// One team entry: an optional captain id, a required name, its members as full role profiles,
    /// and an optional flag.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"TeamData")]
    public class TeamData : global::ProtoBuf.IExtensible
    {
      public TeamData() {}
      
    private uint _captainID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"captainID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint captainID
    {
      get { return _captainID; }
      set { _captainID = value; }
    }
    private string _name;
    [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Reuses the shared role profile, so every member carries all sixteen profile fields; members
    /// at their defaults cost almost nothing, since default fields are skipped.
    /// </summary>
    private readonly List<DaAbyssRuinsRoleInfo> _members = new List<DaAbyssRuinsRoleInfo>();
    [global::ProtoBuf.ProtoMember(3, Name= @"members", DataFormat = DataFormat.Default)]
        public List<DaAbyssRuinsRoleInfo> members
    {
      get { return _members; }
    }

    /// <summary>
    /// Written only when true; false and absent read back the same.
    /// </summary>
    private bool _isOtherSvr;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name= @"isOtherSvr", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isOtherSvr
    {
      get { return _isOtherSvr; }
      set { _isOtherSvr = value; }
    }
        /// <summary>
        /// Declared without an access modifier, so it is private by default like the extension
        /// fields in the other classes.
        /// </summary>
        IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Applicant summary with its own flat fields rather than the shared role profile; five are
    /// required and always written, and the name here is a string, not bytes.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"ApplyData")]
    public class ApplyData : global::ProtoBuf.IExtensible
    {
      public ApplyData() {}
      
      private uint _roleID;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint roleID
      {
        get { return _roleID; }
        set { _roleID = value; }
      }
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
      private uint _sex;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint sex
      {
        get { return _sex; }
        set { _sex = value; }
      }
      private ulong _totalGrade;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"totalGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong totalGrade
      {
        get { return _totalGrade; }
        set { _totalGrade = value; }
      }
      /// <summary>
      /// Optional with no default attribute: a null portrait is not written, while any non-null
      /// string, even an empty one, is.
      /// </summary>
      private string _portrait;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"portrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string portrait
      {
        get { return _portrait; }
        set { _portrait = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Pairs a role id with one EventData record; when oneHelpLog is null only the role id is sent.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"HelpLogData")]
    public class HelpLogData : global::ProtoBuf.IExtensible
    {
      public HelpLogData() {}
      
      private uint _roleID;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint roleID
      {
        get { return _roleID; }
        set { _roleID = value; }
      }
      private EventData _oneHelpLog;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"oneHelpLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public EventData oneHelpLog
      {
        get { return _oneHelpLog; }
        set { _oneHelpLog = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Team entries in wire order; deserializing into an existing instance appends to this list
    /// rather than clearing it.
    /// </summary>
    private readonly List<TeamData> _teamList = new List<TeamData>();
    [global::ProtoBuf.ProtoMember(1, Name= @"teamList", DataFormat = DataFormat.Default)]
    public List<TeamData> teamList
    {
      get { return _teamList; }
    }
    private readonly List<ApplyData> _applyList = new List<ApplyData>();
    [global::ProtoBuf.ProtoMember(2, Name= @"applyList", DataFormat = DataFormat.Default)]
    public List<ApplyData> applyList
    {
      get { return _applyList; }
    }
  
    private readonly List<HelpLogData> _helpLog = new List<HelpLogData>();
    [global::ProtoBuf.ProtoMember(3, Name= @"helpLog", DataFormat = DataFormat.Default)]
    public List<HelpLogData> helpLog
    {
      get { return _helpLog; }
    }
  
    /// <summary>
    /// Optional and skipped when zero, so a team with no bottles sends no field 5 at all.
    /// </summary>
    private uint _teamSoulBottleCount;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name= @"teamSoulBottleCount", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint teamSoulBottleCount
    {
      get { return _teamSoulBottleCount; }
      set { _teamSoulBottleCount = value; }
    }
    /// <summary>
    /// Written only when true; a receiver sees false both when it was false and when it was not
    /// sent.
    /// </summary>
    private bool _isAutoAgree;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name= @"isAutoAgree", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isAutoAgree
    {
      get { return _isAutoAgree; }
      set { _isAutoAgree = value; }
    }
    /// <summary>
    /// Same unknown-field store as the other messages, kept separately from those of the nested
    /// TeamData, ApplyData and HelpLogData records.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
