/*
 * Declares protobuf-net message contracts for a card-wheel event. One Config message carries event
 * timing, costs and nested lists of task, schedule, recharge and welfare entries. Small request
 * and reply messages cover task progress, task awards, gift purchases, welfare picks and draw
 * counts. The types hold no logic of their own: a serializer fills them from incoming bytes and
 * reads them when writing, matching each property by its ProtoMember number. Every type also keeps
 * an extension object, so fields it does not know survive a read-and-write round trip. Nested
 * types are reached through Config, as in Config.TaskConfig.
 */
using System;
using global::System.Collections.Generic;
using ProtoBuf;

namespace soulCardWheelOsp
{
  /// <summary>
  /// Root configuration message. Its scalar fields are optional, and its repeated fields are
  /// exposed as get-only lists, so a reader fills the list instance created here rather than
  /// replacing it.
  /// </summary>
  [Serializable, ProtoContract(Name = @"Config")]
  public class Config : IExtensible
  {
    /// <summary>
    /// Each scalar starts at the same value its DefaultValue attribute names. protobuf-net leaves a
    /// property untouched when its field is absent, so the initializer and the attribute must
    /// change together, or an omitted zero would read back as something else.
    /// </summary>
    private uint _startDay = default(uint);
    private uint _lastingDay = default(uint);
    private uint _extraShowDay = default(uint);
    private uint _openLevel = default(uint);
    
    /// <summary>
    /// Created once and never reassigned. Deserialization adds items to this instance, so reading
    /// into an object that already has entries appends to them instead of replacing them.
    /// </summary>
    private readonly List<shopData> _shopData = new List<shopData>();
    
    private uint _costItemType = default(uint);
    private uint _freeTenTakeFree = default(uint);
    private uint _sigleItemCost = default(uint);
    private uint _tenItemCost = default(uint);
    private readonly List<Config.TaskConfig> _taskCfg = new List<Config.TaskConfig>();
    private readonly List<Config.ScheduleConfig> _scheduleCfg = new List<Config.ScheduleConfig>();
    private readonly List<Config.rechargeData> _recharge = new List<Config.rechargeData>();
    private readonly List<Config.welfareData> _welfareCfg = new List<Config.welfareData>();
    /// <summary>
    /// Holds any fields the contract has no member for; they are filled during deserialization and
    /// written back out on serialization. It stays null until protobuf-net asks for it with
    /// createIfMissing set.
    /// </summary>
    private IExtension extensionObject;
  
    /// <summary>
    /// Tag numbers, not property names, identify fields on the wire: renaming a property is
    /// harmless, but renumbering or reusing a number breaks exchange with the other side. With
    /// IsRequired false and a DefaultValue of zero, a zero value is not written at all, so a reader
    /// cannot tell zero from absent.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"startDay", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint startDay
    {
      get { return _startDay; }
      set { _startDay = value; }
    }
    [ProtoMember(2, IsRequired = false, Name=@"lastingDay", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint lastingDay
    {
      get { return _lastingDay; }
      set { _lastingDay = value; }
    }
    [ProtoMember(3, IsRequired = false, Name=@"extraShowDay", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint extraShowDay
    {
      get { return _extraShowDay; }
      set { _extraShowDay = value; }
    }
    [ProtoMember(4, IsRequired = false, Name=@"openLevel", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint openLevel
    {
      get { return _openLevel; }
      set { _openLevel = value; }
    }
    /// <summary>
    /// There is no setter, so the serializer reaches the list through the getter and calls Add for
    /// each repeated entry it reads. An empty list writes nothing.
    /// </summary>
    [ProtoMember(5, Name=@"shopData", DataFormat = DataFormat.Default)]
    public List<shopData> shopData
    {
      get { return _shopData; }
    }
  

    [ProtoMember(6, IsRequired = false, Name=@"costItemType", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint costItemType
    {
      get { return _costItemType; }
      set { _costItemType = value; }
    }
    [ProtoMember(7, IsRequired = false, Name=@"freeTenTakeFree", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint freeTenTakeFree
    {
      get { return _freeTenTakeFree; }
      set { _freeTenTakeFree = value; }
    }
    [ProtoMember(8, IsRequired = false, Name=@"sigleItemCost", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sigleItemCost
    {
      get { return _sigleItemCost; }
      set { _sigleItemCost = value; }
    }
    [ProtoMember(9, IsRequired = false, Name=@"tenItemCost", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tenItemCost
    {
      get { return _tenItemCost; }
      set { _tenItemCost = value; }
    }
    /// <summary>
    /// Task definitions for the event. Each entry is a Config.TaskConfig message written as its own
    /// length-prefixed record under tag 10.
    /// </summary>
    [ProtoMember(10, Name=@"taskCfg", DataFormat = DataFormat.Default)]
    public List<Config.TaskConfig> taskCfg
    {
      get { return _taskCfg; }
    }
  
    [ProtoMember(11, Name=@"scheduleCfg", DataFormat = DataFormat.Default)]
    public List<Config.ScheduleConfig> scheduleCfg
    {
      get { return _scheduleCfg; }
    }
  
    [ProtoMember(12, Name=@"recharge", DataFormat = DataFormat.Default)]
    public List<Config.rechargeData> recharge
    {
      get { return _recharge; }
    }
  
    [ProtoMember(13, Name=@"welfareCfg", DataFormat = DataFormat.Default)]
    public List<Config.welfareData> welfareCfg
    {
      get { return _welfareCfg; }
    }
  
    /// <summary>
    /// Explicit interface implementation, so the method is reached only through IExtensible. The
    /// helper creates the backing object on demand when createIfMissing is true and may otherwise
    /// return null.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
      /// <summary>
      /// Nested, so its full name is Config.TaskConfig. It describes one task with its numeric
      /// kinds, text, uint parameters, award items and weight.
      /// </summary>
      [Serializable, ProtoContract(Name = @"TaskConfig")]
  public class TaskConfig : IExtensible
  {
    private uint _typeID = default(uint);
    private uint _goalType = default(uint);
    private uint _taskType = default(uint);
    /// <summary>
    /// Strings start empty rather than null, matching their DefaultValue of empty, so an empty
    /// string is left off the wire.
    /// </summary>
    private string _content = "";
    private readonly List<uint> _params = new List<uint>();
    
    private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
    
    private uint _isShowGoFinishLab = default(uint);
    private string _describe = "";
    private string _taskName = "";
    private uint _weight = default(uint);
    private IExtension extensionObject;
  
    [ProtoMember(1, IsRequired = false, Name=@"typeID", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    [ProtoMember(2, IsRequired = false, Name=@"goalType", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint goalType
    {
      get { return _goalType; }
      set { _goalType = value; }
    }
    [ProtoMember(3, IsRequired = false, Name=@"taskType", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint taskType
    {
      get { return _taskType; }
      set { _taskType = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"content", DataFormat = DataFormat.Default)]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    /// <summary>
    /// The verbatim @ prefix is needed because params is a C# keyword, while the Name argument
    /// keeps the wire name as params. Each uint is written as a separate varint entry because the
    /// member is not marked packed.
    /// </summary>
    [ProtoMember(5, Name=@"params", DataFormat = DataFormat.TwosComplement)]
    public List<uint> @params
    {
      get { return _params; }
    }
  

    [ProtoMember(6, Name=@"awards", DataFormat = DataFormat.Default)]
    public List<role.SimpleItem> awards
    {
      get { return _awards; }
    }
  

    /// <summary>
    /// Marked required and given no DefaultValue, so this value is always written, even when it is
    /// zero, unlike the optional members around it.
    /// </summary>
    [ProtoMember(7, IsRequired = true, Name=@"isShowGoFinishLab", DataFormat = DataFormat.TwosComplement)]
    public uint isShowGoFinishLab
    {
      get { return _isShowGoFinishLab; }
      set { _isShowGoFinishLab = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(8, IsRequired = false, Name=@"describe", DataFormat = DataFormat.Default)]
    public string describe
    {
      get { return _describe; }
      set { _describe = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(9, IsRequired = false, Name=@"taskName", DataFormat = DataFormat.Default)]
    public string taskName
    {
      get { return _taskName; }
      set { _taskName = value; }
    }
    [ProtoMember(10, IsRequired = false, Name=@"weight", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint weight
    {
      get { return _weight; }
      set { _weight = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Pairs a day number with a list of uint values. The class only stores them and checks nothing
    /// about their contents.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ScheduleConfig")]
  public class ScheduleConfig : IExtensible
  {
    private uint _day = default(uint);
    private readonly List<uint> _goalList = new List<uint>();
    private IExtension extensionObject;
  
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name=@"day", DataFormat = DataFormat.TwosComplement)]
    public uint day
    {
      get { return _day; }
      set { _day = value; }
    }
    /// <summary>
    /// Repeated varints under tag 2, filled by Add during a read like the other get-only lists.
    /// </summary>
    [ProtoMember(2, Name=@"goalList", DataFormat = DataFormat.TwosComplement)]
    public List<uint> goalList
    {
      get { return _goalList; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Unlike the other nested types, every scalar here is required and has no DefaultValue, so
    /// each is written on every serialization, even when zero. Only the two item lists are
    /// optional, and either may be empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"rechargeData")]
  public class rechargeData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An explicit parameterless constructor; protobuf-net creates instances through it when
    /// reading.
    /// </summary>
    public rechargeData() {}
    
    private uint _itemIndex;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint itemIndex
    {
      get { return _itemIndex; }
      set { _itemIndex = value; }
    }
    /// <summary>
    /// Starts as null, unlike the empty-string initializers in TaskConfig, so code that reads name
    /// from an instance that never received it must allow for null.
    /// </summary>
    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Two separate item lists sit under tags 3 and 7. Both hold role.SimpleItem, so only the tag
    /// tells their entries apart on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
    [global::ProtoBuf.ProtoMember(3, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<role.SimpleItem> awards
    {
      get { return _awards; }
    }
  
    private uint _price;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint price
    {
      get { return _price; }
      set { _price = value; }
    }
    private uint _percent;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint percent
    {
      get { return _percent; }
      set { _percent = value; }
    }
    private uint _freshType;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"freshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint freshType
    {
      get { return _freshType; }
      set { _freshType = value; }
    }
    private readonly global::System.Collections.Generic.List<role.SimpleItem> _cost = new global::System.Collections.Generic.List<role.SimpleItem>();
    [global::ProtoBuf.ProtoMember(7, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<role.SimpleItem> cost
    {
      get { return _cost; }
    }
  
    private uint _limit;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint limit
    {
      get { return _limit; }
      set { _limit = value; }
    }
    private uint _id;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _itemType;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"itemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint itemType
    {
      get { return _itemType; }
      set { _itemType = value; }
    }
    private uint _weight;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint weight
    {
      get { return _weight; }
      set { _weight = value; }
    }
    /// <summary>
    /// Same extension pattern as the other types, declared here next to its method instead of with
    /// the other fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// One welfare entry: a list of role.SimpleItem awards and an optional count that is left off
    /// the wire when zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"welfareData")]
  public class welfareData : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
    [global::ProtoBuf.ProtoMember(1, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<role.SimpleItem> awards
    {
      get { return _awards; }
    }
  
    private uint _count;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  

  }
  
  /// <summary>
  /// Top-level message in soulCardWheelOsp, not nested in Config. Both members are required, so a
  /// typeID and count pair is always written in full, zeros included.
  /// </summary>
  [Serializable, ProtoContract(Name = @"taskInfoNtf")]
  public class taskInfoNtf : IExtensible
  {
    private uint _typeID;
    private uint _count;
    private IExtension extensionObject;
  
    [ProtoMember(1, IsRequired = true, Name=@"typeID", DataFormat = DataFormat.TwosComplement)]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request carrying only a task typeID. The field is required, so even a typeID of zero is sent.
  /// </summary>
  [Serializable, ProtoContract(Name = @"getTaskAwards")]
  public class getTaskAwards : IExtensible
  {
    private uint _typeID;
    private IExtension extensionObject;
  
    [ProtoMember(1, IsRequired = true, Name=@"typeID", DataFormat = DataFormat.TwosComplement)]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reply to getTaskAwards. returnCode is always written, while typeID is optional and reads as
  /// zero whenever the sender leaves it out.
  /// </summary>
  [Serializable, ProtoContract(Name = @"getTaskAwardsRet")]
  public class getTaskAwardsRet : IExtensible
  {
    private uint _returnCode;
    private uint _typeID = default(uint);
    private IExtension extensionObject;
  
    [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name=@"typeID", DataFormat = DataFormat.TwosComplement)]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Purchase request holding one required id; the type performs no check on the value.
  /// </summary>
  [Serializable, ProtoContract(Name = @"buyGift")]
  public class buyGift : IExtensible
  {
    private uint _id;
    private IExtension extensionObject;
  
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reply with a required returnCode and an optional id and count. Optional zeros are not written,
  /// so a reply that omits those members and one that sends zeros read back the same.
  /// </summary>
  [Serializable, ProtoContract(Name = @"buyGiftRet")]
  public class buyGiftRet : IExtensible
  {
    private uint _returnCode;
    private uint _id = default(uint);
    private uint _count = default(uint);
    private IExtension extensionObject;
  
    [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMember(3, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request carrying a single required id. Like the other messages, it is plain data with no
  /// validation.
  /// </summary>
  [Serializable, ProtoContract(Name = @"welfareIndex")]
  public class welfareIndex : IExtensible
  {
    private uint _id;
    private IExtension extensionObject;
  
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A single required count, written even when zero, so the receiver always gets an explicit
  /// value.
  /// </summary>
  [Serializable, ProtoContract(Name = @"drawCount")]
  public class drawCount : IExtensible
  {
    private uint _count;
    private IExtension extensionObject;
  
    [ProtoMember(1, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
