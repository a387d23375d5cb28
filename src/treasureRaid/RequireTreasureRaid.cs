/*
 * Defines protobuf-net contracts for one reply message and three nested record types carried in
 * its repeated fields: per-player stats, arena fighter entries and per-faction scores.
 * protobuf-net reads and writes each property by its tag number: integers and bools are varint
 * encoded, floats take four fixed bytes and strings go out as length-prefixed UTF-8. An optional
 * member equal to its DefaultValue is left off the wire, so zero and absent read back the same.
 * The reply's two required members and a faction entry's required score are always written. The
 * lists are created once and exposed only through getters, so reading appends into them, and each
 * class keeps unknown tags in a lazily created extension object so they survive a read followed by
 * a write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;


namespace treasureRaid
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequireTreasureRaidRet")]
  public partial class RequireTreasureRaidRet : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net calls this constructor before filling members from the stream; the field
    /// initializers run first, so every optional member starts at its default and all three lists
    /// start empty.
    /// </summary>
    public RequireTreasureRaidRet() {}
    
    /// <summary>
    /// No initializer and no DefaultValue, so this starts at 0; IsRequired = true makes the writer
    /// always emit it, e.g. a result of 0 goes out as the two bytes 0x08 0x00 (key for tag 1
    /// varint, then the value).
    /// </summary>
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Nested message at tag 2, written length-delimited under key 0x12; while it is null nothing
    /// is written, and a reply without tag 2 reads back with this still null, so readers must check
    /// it before use.
    /// </summary>
    private role.Awards _awards = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public role.Awards awards
    {
      get { return _awards; }
      set { _awards = value; }
    }
    /// <summary>
    /// Key 0x18 (tag 3, varint); a value such as 3600 adds two bytes, 0x90 0x1C, while 0 matches
    /// the DefaultValue and is omitted, so a reader cannot tell a zero time from an unset one.
    /// </summary>
    private uint _time = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    private uint _star = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint star
    {
      get { return _star; }
      set { _star = value; }
    }
    /// <summary>
    /// Same encoding as time: a uint up to 127 costs one value byte, up to 16383 two, and the full
    /// 32-bit range at most five.
    /// </summary>
    private uint _endTime = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    private uint _nextTime = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nextTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint nextTime
    {
      get { return _nextTime; }
      set { _nextTime = value; }
    }
    
    /// <summary>
    /// Required like result, so it is written even when 0, under key 0x38 (tag 7, varint).
    /// </summary>
    private uint _type;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// params is a C# keyword, so the property name is escaped with @ while the contract Name stays
    /// plain; an empty string is skipped on write and a missing tag reads back as "".
    /// </summary>
    private string _params = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"params", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string @params
    {
      get { return _params; }
      set { _params = value; }
    }
    /// <summary>
    /// true goes out as varint 1 under key 0x48 (tag 9); false is the default and writes nothing.
    /// </summary>
    private bool _isBest = default(bool);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isBest", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isBest
    {
      get { return _isBest; }
      set { _isBest = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so protobuf-net calls Add for each incoming element,
    /// each one its own length-delimited tag 10 entry under key 0x52; reading into an instance that
    /// already holds entries appends to them, so a reused instance needs Clear first, and an empty
    /// list writes no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<roleInfo> _roleInfos = new global::System.Collections.Generic.List<roleInfo>();
    [global::ProtoBuf.ProtoMember(10, Name=@"roleInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<roleInfo> roleInfos
    {
      get { return _roleInfos; }
    }
  
    /// <summary>
    /// ulong varint: a damage of 1,000,000 needs 20 bits and so three value bytes, while the
    /// largest values take ten; 0 is omitted.
    /// </summary>
    private ulong _damage = default(ulong);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong damage
    {
      get { return _damage; }
      set { _damage = value; }
    }
    /// <summary>
    /// 0 is the default and is not sent, so a rank of 0 and no rank read back alike.
    /// </summary>
    private uint _rank = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private string _bestName = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"bestName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string bestName
    {
      get { return _bestName; }
      set { _bestName = value; }
    }
    private uint _winCampID = default(uint);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"winCampID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint winCampID
    {
      get { return _winCampID; }
      set { _winCampID = value; }
    }
    /// <summary>
    /// Tag 15 with varint gives key 120, the last key in this class that fits in one byte.
    /// </summary>
    private uint _bestTimes = default(uint);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"bestTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint bestTimes
    {
      get { return _bestTimes; }
      set { _bestTimes = value; }
    }
    /// <summary>
    /// Tag 16 gives key (16 &lt;&lt; 3) | 2 = 130, which needs two bytes, 0x82 0x01; every element
    /// of this list and every later member pays that extra key byte.
    /// </summary>
    private readonly global::System.Collections.Generic.List<battleRole> _arenaFightData = new global::System.Collections.Generic.List<battleRole>();
    [global::ProtoBuf.ProtoMember(16, Name=@"arenaFightData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<battleRole> arenaFightData
    {
      get { return _arenaFightData; }
    }
  
    /// <summary>
    /// No member uses tags 17 or 18; if a sender writes them, protobuf-net keeps them in
    /// extensionObject instead of a property.
    /// </summary>
    private uint _exp = default(uint);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    /// <summary>
    /// FixedSize makes this wire type 5: always four little-endian IEEE bytes under key 0xA5 0x01
    /// (165), whatever the value; 0f equals the DefaultValue and is omitted.
    /// </summary>
    private float _starrySkyExplore = default(float);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"starrySkyExplore", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
    public float starrySkyExplore
    {
      get { return _starrySkyExplore; }
      set { _starrySkyExplore = value; }
    }
    /// <summary>
    /// true is sent as varint 1; false is omitted and reads back as false.
    /// </summary>
    private bool _haveTimes = default(bool);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"haveTimes", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool haveTimes
    {
      get { return _haveTimes; }
      set { _haveTimes = value; }
    }
    /// <summary>
    /// Same append-only behaviour as roleInfos: each campInfo is a separate length-delimited entry
    /// at tag 22, and a reused instance keeps earlier entries unless cleared.
    /// </summary>
    private readonly global::System.Collections.Generic.List<campInfo> _campInfos = new global::System.Collections.Generic.List<campInfo>();
    [global::ProtoBuf.ProtoMember(22, Name=@"campInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<campInfo> campInfos
    {
      get { return _campInfos; }
    }
  
    /// <summary>
    /// Four fixed bytes like starrySkyExplore, so a fractional value such as 0.5f keeps its 32-bit
    /// float value on the wire; 0f is omitted.
    /// </summary>
    private float _doorHp = default(float);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"doorHp", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
    public float doorHp
    {
      get { return _doorHp; }
      set { _doorHp = value; }
    }
    private uint _resetTime = default(uint);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"resetTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint resetTime
    {
      get { return _resetTime; }
      set { _resetTime = value; }
    }
    /// <summary>
    /// Omitted when false, so an unset flag and false read back the same.
    /// </summary>
    private bool _isRob = default(bool);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"isRob", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isRob
    {
      get { return _isRob; }
      set { _isRob = value; }
    }
    private uint _difficult = default(uint);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"difficult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint difficult
    {
      get { return _difficult; }
      set { _difficult = value; }
    }
    /// <summary>
    /// Tag 27 gives key 216, written as 0xD8 0x01; 0 is omitted.
    /// </summary>
    private uint _textureID = default(uint);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"textureID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint textureID
    {
      get { return _textureID; }
      set { _textureID = value; }
    }
    
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"roleInfo")]
  public partial class roleInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Nested inside the reply class, so the element type of roleInfos resolves to this class; one
    /// instance is built per incoming list entry.
    /// </summary>
    public roleInfo() {}
    
    private string _roleName = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string roleName
    {
      get { return _roleName; }
      set { _roleName = value; }
    }
    private uint _campID = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"campID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint campID
    {
      get { return _campID; }
      set { _campID = value; }
    }
    private uint _point = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint point
    {
      get { return _point; }
      set { _point = value; }
    }
    private uint _killNum = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"killNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint killNum
    {
      get { return _killNum; }
      set { _killNum = value; }
    }
    private uint _assistNum = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"assistNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint assistNum
    {
      get { return _assistNum; }
      set { _assistNum = value; }
    }
    private uint _killMonsterNum = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"killMonsterNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint killMonsterNum
    {
      get { return _killMonsterNum; }
      set { _killMonsterNum = value; }
    }
    private string _factionName = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"factionName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string factionName
    {
      get { return _factionName; }
      set { _factionName = value; }
    }
    /// <summary>
    /// ulong varint of up to ten bytes, wider than the uint fields around it; 0 is omitted.
    /// </summary>
    private ulong _damage = default(ulong);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong damage
    {
      get { return _damage; }
      set { _damage = value; }
    }
    private uint _roleID = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roleID
    {
      get { return _roleID; }
      set { _roleID = value; }
    }
    private uint _costTimes = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"costTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint costTimes
    {
      get { return _costTimes; }
      set { _costTimes = value; }
    }
    /// <summary>
    /// true is written as varint 1 under key 0x58 (tag 11); false is not sent.
    /// </summary>
    private bool _isFinishGame = default(bool);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isFinishGame", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isFinishGame
    {
      get { return _isFinishGame; }
      set { _isFinishGame = value; }
    }
    private uint _raidExpCount = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"raidExpCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint raidExpCount
    {
      get { return _raidExpCount; }
      set { _raidExpCount = value; }
    }
    private bool _isWorldBossKiller = default(bool);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"isWorldBossKiller", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isWorldBossKiller
    {
      get { return _isWorldBossKiller; }
      set { _isWorldBossKiller = value; }
    }
    private uint _advancePro = default(uint);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"advancePro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint advancePro
    {
      get { return _advancePro; }
      set { _advancePro = value; }
    }
    /// <summary>
    /// Unlike the reply's own result, this one is optional, so 0 is not written and reads back as
    /// 0.
    /// </summary>
    private uint _result = default(uint);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private uint _sex = default(uint);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    private uint _level = default(uint);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _pro = default(uint);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pro
    {
      get { return _pro; }
      set { _pro = value; }
    }
    /// <summary>
    /// Omitted when empty; a missing tag reads back as "", not null.
    /// </summary>
    private string _portrait = "";
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"portrait", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string portrait
    {
      get { return _portrait; }
      set { _portrait = value; }
    }
    private uint _maxFloor = default(uint);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"maxFloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint maxFloor
    {
      get { return _maxFloor; }
      set { _maxFloor = value; }
    }
    /// <summary>
    /// Tags 16 to 21 in this class need two-byte keys, e.g. this one is 168, written as 0xA8 0x01.
    /// </summary>
    private uint _takeFlagNum = default(uint);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"takeFlagNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint takeFlagNum
    {
      get { return _takeFlagNum; }
      set { _takeFlagNum = value; }
    }
    /// <summary>
    /// Stays null until protobuf-net needs it; GetExtensionObject with createIfMissing true creates
    /// it on the first unknown tag, and with false hands back whatever is stored, which may still
    /// be null. The interface method is implemented explicitly, so it is reached only through
    /// IExtensible.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"battleRole")]
  public partial class battleRole : global::ProtoBuf.IExtensible
  {
    public battleRole() {}
    
    private string _name = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _level = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _pro = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pro
    {
      get { return _pro; }
      set { _pro = value; }
    }
    private uint _sex = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    /// <summary>
    /// uint, unlike the ulong damage fields in roleInfo and the reply, so the largest value it
    /// holds is 4,294,967,295.
    /// </summary>
    private uint _hurt = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hurt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hurt
    {
      get { return _hurt; }
      set { _hurt = value; }
    }
    private uint _score = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score
    {
      get { return _score; }
      set { _score = value; }
    }
    /// <summary>
    /// A uint varint like score, holding values from 0 to 4,294,967,295; 0 is omitted on write.
    /// </summary>
    private uint _scoreChange = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"scoreChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint scoreChange
    {
      get { return _scoreChange; }
      set { _scoreChange = value; }
    }
    /// <summary>
    /// Omitted when empty; a missing tag reads back as "".
    /// </summary>
    private string _portrait = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"portrait", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string portrait
    {
      get { return _portrait; }
      set { _portrait = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"campInfo")]
  public partial class campInfo : global::ProtoBuf.IExtensible
  {
    public campInfo() {}
    
    /// <summary>
    /// Required, so an entry with a score of 0 still sends 0x08 0x00, whereas a campID of 0 below
    /// is left out.
    /// </summary>
    private uint _campScore;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"campScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint campScore
    {
      get { return _campScore; }
      set { _campScore = value; }
    }
    private uint _campID = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"campID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint campID
    {
      get { return _campID; }
      set { _campID = value; }
    }
    /// <summary>
    /// Unknown tags inside a faction entry are kept here per entry, separately from the reply's own
    /// store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Declared after the nested classes but belongs to the reply class itself, whose closing brace
    /// follows; it holds unknown tags read at the reply's top level.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
