/*
 * Declares the pet carnival contracts for protobuf-net. A Config holds optional timing and level
 * values plus four repeated lists of nested types: TaskConfig for tasks, GiftConfig for
 * purchasable gifts, ScheduleConfig for per-day goal lists and CostAwardsConfig for spending
 * reward tiers. Data moves only through serialization: protobuf-net reads fields by number, leaves
 * absent optional scalars at 0, and adds decoded nested messages to lists that already exist. Most
 * members are optional, but TaskConfig.isShowGoFinishLab and GiftConfig.weight are required and
 * always written. Nothing in these contracts checks links between the lists, such as schedule
 * goals against task IDs.
 */
namespace daPetCarnival
{

   /// <summary>
   /// Scalars occupy fields 1 to 5 and the four lists fields 6 to 9; all these numbers are under
   /// 16, so each tag fits in one byte, for example field 9 with a length-delimited value gives (9
   /// &lt;&lt; 3) | 2 = 74.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"Config")]
  [global::System.Serializable]
  public class Config : global::ProtoBuf.IExtensible
  {
    public Config() {}
    
    private uint _startTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint startTime
    {
      get { return _startTime; }
      set { _startTime = value; }
    }
    private uint _finishTime = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"finishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint finishTime
    {
      get { return _finishTime; }
      set { _finishTime = value; }
    }
    private uint _showTime = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"showTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint showTime
    {
      get { return _showTime; }
      set { _showTime = value; }
    }
    /// <summary>
    /// Optional like the other scalars; an absent extraShowDay reads as 0 and is not range-checked
    /// here.
    /// </summary>
    private uint _extraShowDay = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"extraShowDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint extraShowDay
    {
      get { return _extraShowDay; }
      set { _extraShowDay = value; }
    }
    private uint _openLevel = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint openLevel
    {
      get { return _openLevel; }
      set { _openLevel = value; }
    }
    /// <summary>
    /// Each list is get-only and created with the instance, so it is never null; every nested
    /// message decoded under its field number is added to it in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TaskConfig> _taskCfg = new global::System.Collections.Generic.List<TaskConfig>();
    [global::ProtoBuf.ProtoMember(6, Name=@"taskCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TaskConfig> taskCfg
    {
      get { return _taskCfg; }
    }

    private readonly global::System.Collections.Generic.List<GiftConfig> _giftCfg = new global::System.Collections.Generic.List<GiftConfig>();
    [global::ProtoBuf.ProtoMember(7, Name=@"giftCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GiftConfig> giftCfg
    {
      get { return _giftCfg; }
    }

    private readonly global::System.Collections.Generic.List<ScheduleConfig> _scheduleCfg = new global::System.Collections.Generic.List<ScheduleConfig>();
    [global::ProtoBuf.ProtoMember(8, Name=@"scheduleCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ScheduleConfig> scheduleCfg
    {
      get { return _scheduleCfg; }
    }

    private readonly global::System.Collections.Generic.List<CostAwardsConfig> _costAwardsCfg = new global::System.Collections.Generic.List<CostAwardsConfig>();
    [global::ProtoBuf.ProtoMember(9, Name=@"costAwardsCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CostAwardsConfig> costAwardsCfg
    {
      get { return _costAwardsCfg; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

      /// <summary>
      /// Every member is optional except isShowGoFinishLab, so a task entry whose other values are
      /// all zero still encodes that one field.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"TaskConfig")]
    [global::System.Serializable]
    public class TaskConfig : global::ProtoBuf.IExtensible
    {
      public TaskConfig() {}
      
      /// <summary>
      /// typeID is optional here, so a task with typeID 0 omits it and reads back as 0, and the
      /// contract does not enforce unique IDs across taskCfg.
      /// </summary>
      private uint _typeID = default(uint);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint typeID
      {
        get { return _typeID; }
        set { _typeID = value; }
      }
      private uint _goalType = default(uint);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goalType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint goalType
      {
        get { return _goalType; }
        set { _goalType = value; }
      }
      private uint _taskType = default(uint);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"taskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint taskType
      {
        get { return _taskType; }
        set { _taskType = value; }
      }
      /// <summary>
      /// Optional strings start non-null and are written only when they differ from their declared
      /// default.
      /// </summary>
      private string _taskName = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"taskName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string taskName
      {
        get { return _taskName; }
        set { _taskName = value; }
      }
      private string _content = "";
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string content
      {
        get { return _content; }
        set { _content = value; }
      }
      /// <summary>
      /// The C# name needs the @ prefix because params is a keyword; the contract name stays
      /// "params", so the wire field and the schema are unaffected.
      /// </summary>
      private readonly global::System.Collections.Generic.List<uint> _params = new global::System.Collections.Generic.List<uint>();
      [global::ProtoBuf.ProtoMember(6, Name=@"params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<uint> @params
      {
        get { return _params; }
      }

      /// <summary>
      /// Task rewards are repeated role.SimpleItem nested messages under field 7; an empty list
      /// writes nothing.
      /// </summary>
      private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
      [global::ProtoBuf.ProtoMember(7, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<role.SimpleItem> awards
      {
        get { return _awards; }
      }
      /// <summary>
      /// Required, so it is written even when 0: a value of 0 encodes as tag 64 followed by a zero
      /// byte.
      /// </summary>
      private uint _isShowGoFinishLab;
      [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"isShowGoFinishLab", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint isShowGoFinishLab
      {
        get { return _isShowGoFinishLab; }
        set { _isShowGoFinishLab = value; }
      }
      /// <summary>
      /// Optional here, unlike GiftConfig.weight, so a task weight of 0 is omitted while a gift
      /// weight of 0 is sent.
      /// </summary>
      private uint _weight = default(uint);
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint weight
      {
        get { return _weight; }
        set { _weight = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  

      /// <summary>
      /// Describes one gift entry: its scalar members up to field 7 are optional, cost and awards
      /// are repeated nested item lists, and weight is required.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"GiftConfig")]
    [global::System.Serializable]
    public class GiftConfig : global::ProtoBuf.IExtensible
    {
      public GiftConfig() {}
      
      private uint _id = default(uint);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint id
      {
        get { return _id; }
        set { _id = value; }
      }
      private string _name = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      /// <summary>
      /// A plain uint with no range check; values above 100 decode without error.
      /// </summary>
      private uint _percent = default(uint);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint percent
      {
        get { return _percent; }
        set { _percent = value; }
      }
      private uint _freshType = default(uint);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"freshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint freshType
      {
        get { return _freshType; }
        set { _freshType = value; }
      }
      /// <summary>
      /// Optional, so a limit of 0 is not written and reads back as 0.
      /// </summary>
      private uint _limit = default(uint);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint limit
      {
        get { return _limit; }
        set { _limit = value; }
      }
      private uint _itemType = default(uint);
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"itemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint itemType
      {
        get { return _itemType; }
        set { _itemType = value; }
      }
      private uint _itemIndex = default(uint);
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint itemIndex
      {
        get { return _itemIndex; }
        set { _itemIndex = value; }
      }
      /// <summary>
      /// cost and awards are separate lists of role.SimpleItem, written under fields 8 and 9;
      /// either may be empty.
      /// </summary>
      private readonly global::System.Collections.Generic.List<role.SimpleItem> _cost = new global::System.Collections.Generic.List<role.SimpleItem>();
      [global::ProtoBuf.ProtoMember(8, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<role.SimpleItem> cost
      {
        get { return _cost; }
      }

      private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
      [global::ProtoBuf.ProtoMember(9, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<role.SimpleItem> awards
      {
        get { return _awards; }
      }
      /// <summary>
      /// Required, so it is encoded even when 0; at field 10 its tag is (10 &lt;&lt; 3) | 0 = 80,
      /// still one byte.
      /// </summary>
      private uint _weight;
      [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint weight
      {
        get { return _weight; }
        set { _weight = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  

      /// <summary>
      /// Maps a day number to a list of uint goal values; neither a unique day nor any sort order
      /// is enforced, and duplicate days decode as separate entries.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"ScheduleConfig")]
    [global::System.Serializable]
    public class ScheduleConfig : global::ProtoBuf.IExtensible
    {
      public ScheduleConfig() {}
      
      private uint _day = default(uint);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint day
      {
        get { return _day; }
        set { _day = value; }
      }
      /// <summary>
      /// Plain uint list with no packing option, so each goal is written with its own field 2 tag.
      /// </summary>
      private readonly global::System.Collections.Generic.List<uint> _goalList = new global::System.Collections.Generic.List<uint>();
      [global::ProtoBuf.ProtoMember(2, Name=@"goalList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<uint> goalList
      {
        get { return _goalList; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  

      /// <summary>
      /// One spending reward tier keyed by round and index, with a costCount and the
      /// role.SimpleItem awards it lists. All three scalars are optional, so a tier at round 0,
      /// index 0 writes neither value.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"CostAwardsConfig")]
    [global::System.Serializable]
    public class CostAwardsConfig : global::ProtoBuf.IExtensible
    {
      public CostAwardsConfig() {}
      
      private uint _round = default(uint);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint round
      {
        get { return _round; }
        set { _round = value; }
      }
      private uint _index = default(uint);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint index
      {
        get { return _index; }
        set { _index = value; }
      }
      /// <summary>
      /// An unsigned varint: 1000 takes two bytes, and values above int.MaxValue still decode
      /// correctly into this uint, using up to five bytes.
      /// </summary>
      private uint _costCount = default(uint);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"costCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint costCount
      {
        get { return _costCount; }
        set { _costCount = value; }
      }
      /// <summary>
      /// Rewards for this tier, each a nested role.SimpleItem message under field 4; an empty list
      /// is simply not written.
      /// </summary>
      private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
      [global::ProtoBuf.ProtoMember(4, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<role.SimpleItem> awards
      {
        get { return _awards; }
      }

      /// <summary>
      /// Keeps any fields this contract does not declare, so they survive a read followed by a
      /// write of the same instance.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
  }

}
