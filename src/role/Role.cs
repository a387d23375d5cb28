/*
 * Defines protobuf-net message classes that hold a player's state for several reward and progress
 * features. They contain no logic, only properties mapped to numbered wire tags. The tag numbers,
 * not the property names or Name strings, decide how bytes are matched when decoding, so a tag
 * must never be renumbered or reused. Scalars are unsigned integers written as varints. Every
 * repeated field is a get-only list created with its owner, so it is never null, and
 * deserialization fills it by adding elements. Some classes nest others: FateMirror holds
 * ArrayData, and ArrayData wraps inner lists of Item in PetEquipList. Every class implements
 * IExtensible, so fields it does not declare are kept and written back unchanged.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace role
{
  /// <summary>
  /// Holds one optional scalar and one repeated list. A default-constructed instance encodes to
  /// zero bytes, because an activePassDay of 0 is skipped and an empty list writes nothing.
  /// </summary>
  [Serializable, ProtoContract(Name = @"FirstRecharge")]
  public class FirstRecharge : IExtensible
  {
    /// <summary>
    /// Initialised to the same value named in DefaultValue, so a field that was omitted on the wire
    /// reads back exactly as it was written.
    /// </summary>
    private uint _activePassDay = default(uint);
    /// <summary>
    /// Readonly, so the list object is never swapped out. protobuf-net adds decoded elements
    /// through the getter, and callers change the list's content rather than assigning a new list.
    /// </summary>
    private readonly List<uint> _receiveOffsetDayList = new List<uint>();

    /// <summary>
    /// Holds fields that arrive under tags this class does not declare.
    /// Extensible.GetExtensionObject creates it on first need.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// protobuf-net builds instances through this parameterless constructor before filling their
    /// members from the stream.
    /// </summary>
    public FirstRecharge() { }

    /// <summary>
    /// With IsRequired false and DefaultValue 0, a value of 0 is never written. A value of 5 costs
    /// two bytes (key 0x08, then 0x05), while 0 costs none.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = @"activePassDay", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint activePassDay
    {
      get { return _activePassDay; }
      set { _activePassDay = value; }
    }
    /// <summary>
    /// Not packed, so each element is written under its own tag: three days take three tag-value
    /// pairs. Order is kept, and duplicate values stay as separate entries.
    /// </summary>
    [ProtoMember(2, Name = @"receiveOffsetDayList", DataFormat = DataFormat.TwosComplement)]
    public List<uint> receiveOffsetDayList
    {
      get { return _receiveOffsetDayList; }
    }
    /// <summary>
    /// Explicit interface implementation, reachable only through an IExtensible reference. With
    /// createIfMissing false it returns the current store, which is null when nothing unknown has
    /// been received.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs an itemIndex with a count. Both are required, so both are always written even when 0; a
  /// zeroed entry still takes four bytes. Having no explicit constructor, it relies on the
  /// compiler's parameterless one.
  /// </summary>
  [Serializable, ProtoContract(Name = @"DiscountGiftInfo")]
  public class DiscountGiftInfo : IExtensible
  {
    private uint _itemIndex;
    private uint _count;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = true, Name = @"itemIndex", DataFormat = DataFormat.TwosComplement)]
    public uint itemIndex
    {
      get { return _itemIndex; }
      set { _itemIndex = value; }
    }
    [ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = DataFormat.TwosComplement)]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wraps a repeated list of DiscountGiftInfo, each written as a length-prefixed nested message
  /// under tag 1. The list may be empty, hold duplicates or hold two entries with the same
  /// itemIndex; nothing here checks for that.
  /// </summary>
  [Serializable, ProtoContract(Name = @"DiscountGift")]
  public class DiscountGift : IExtensible
  {
    private readonly List<DiscountGiftInfo> _discountGift = new List<DiscountGiftInfo>();
    private IExtension extensionObject;

    public DiscountGift()
    {
    }

    [ProtoMember(1, Name = @"discountGift", DataFormat = DataFormat.Default)]
    public List<DiscountGiftInfo> discountGift
    {
      get { return _discountGift; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries only a repeated list of unsigned integers under tag 1. An instance with no entries
  /// serializes to an empty payload.
  /// </summary>
  [Serializable, ProtoContract(Name = @"Questionnaire")]
  public class Questionnaire : IExtensible
  {

    /// <summary>
    /// The order of field declarations has no effect on the encoding; only the ProtoMember tags do.
    /// </summary>
    private IExtension extensionObject;
    private readonly List<uint> _questionnaires = new List<uint>();

    public Questionnaire()
    {
    }

    [ProtoMember(1, Name = @"questionnaires", DataFormat = DataFormat.TwosComplement)]
    public List<uint> questionnaires
    {
      get { return _questionnaires; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A required groupType followed by five independent repeated fields. Nothing here keeps the five
  /// lists the same length or ties element i of one to element i of another, so code that reads
  /// them side by side has to check the lengths itself.
  /// </summary>
  [Serializable, ProtoContract(Name = @"ArrayData")]
  public class ArrayData : IExtensible
  {
    private uint _groupType;
    private IExtension extensionObject;
    private readonly List<uint> _indexList = new List<uint>();
    private readonly List<bool> _isLoanList = new List<bool>();
    private readonly List<Item> _petList = new List<Item>();
    private readonly List<PetEquipList> _petEquipList = new List<PetEquipList>();
    private readonly List<uint> _masterIDList = new List<uint>();

    /// <summary>
    /// Required, so tag 1 is written for every entry, including group 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"groupType", DataFormat = DataFormat.TwosComplement)]
    public uint groupType
    {
      get { return _groupType; }
      set { _groupType = value; }
    }

    [ProtoMember(2, Name = @"indexList", DataFormat = DataFormat.TwosComplement)]
    public List<uint> indexList
    {
      get { return _indexList; }
    }
    /// <summary>
    /// Each bool goes out as a varint of 0 or 1 under its own tag, since the list is not packed.
    /// </summary>
    [ProtoMember(3, Name = @"isLoanList", DataFormat = DataFormat.Default)]
    public List<bool> isLoanList
    {
      get { return _isLoanList; }
    }
    /// <summary>
    /// Each Item is written as a nested, length-prefixed message in list order.
    /// </summary>
    [ProtoMember(4, Name = @"petList", DataFormat = DataFormat.Default)]
    public List<Item> petList
    {
      get { return _petList; }
    }
    /// <summary>
    /// Refers to the nested PetEquipList below. A repeated field cannot directly hold another
    /// repeated field, so each inner list of Item is wrapped in one PetEquipList message.
    /// </summary>
    [ProtoMember(5, Name = @"petEquipList", DataFormat = DataFormat.Default)]
    public List<PetEquipList> petEquipList
    {
      get { return _petEquipList; }
    }
    [ProtoMember(6, Name = @"masterIDList", DataFormat = DataFormat.TwosComplement)]
    public List<uint> masterIDList
    {
      get { return _masterIDList; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// An empty PetEquipList still takes a slot in petEquipList, so an empty inner list keeps its
    /// position. Encoding [a, empty, b] yields three entries, the middle one a zero-length message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PetEquipList")]
    public class PetEquipList : IExtensible
    {
      private readonly List<Item> _list = new List<Item>();
      private IExtension extensionObject;

      [ProtoMember(1, Name = @"list", DataFormat = DataFormat.Default)]
      public List<Item> list
      {
        get { return _list; }
      }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }

  /// <summary>
  /// Groups three repeated message lists: lineups in arrayList, plus PassInfo and StageAwardInfo
  /// records. Each list is filled independently on decode and none is keyed by groupType, so
  /// finding the entry for a group means scanning the list.
  /// </summary>
  [Serializable, ProtoContract(Name = @"FateMirror")]
  public class FateMirror : IExtensible
  {
    private readonly List<ArrayData> _arrayList = new List<ArrayData>();
    private readonly List<PassInfo> _passInfos = new List<PassInfo>();
    private readonly List<StageAwardInfo> _stageAwardInfo = new List<StageAwardInfo>();

    private IExtension extensionObject;
    public FateMirror() { }

    [ProtoMember(1, Name = @"arrayList", DataFormat = DataFormat.Default)]
    public List<ArrayData> arrayList
    {
      get { return _arrayList; }
    }
    [ProtoMember(2, Name = @"passInfos", DataFormat = DataFormat.Default)]
    public List<PassInfo> passInfos
    {
      get { return _passInfos; }
    }
    [ProtoMember(3, Name = @"stageAwardInfo", DataFormat = DataFormat.Default)]
    public List<StageAwardInfo> stageAwardInfo
    {
      get { return _stageAwardInfo; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Three required varints, so every record is written in full. A record with groupType 2, stage
    /// 3 and index 1 encodes as the six bytes 08 02 10 03 18 01.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PassInfo")]
    public class PassInfo : IExtensible
    {
      private uint _groupType;
      private uint _stage;
      private uint _index;
      private IExtension extensionObject;

      [ProtoMember(1, IsRequired = true, Name = @"groupType", DataFormat = DataFormat.TwosComplement)]
      public uint groupType
      {
        get { return _groupType; }
        set { _groupType = value; }
      }
      [ProtoMember(2, IsRequired = true, Name = @"stage", DataFormat = DataFormat.TwosComplement)]
      public uint stage
      {
        get { return _stage; }
        set { _stage = value; }
      }
      [ProtoMember(3, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
      public uint index
      {
        get { return _index; }
        set { _index = value; }
      }
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Uses exactly the same tags and types as PassInfo, so bytes written from one decode as the
    /// other. The two differ only in which FateMirror list holds them.
    /// </summary>
    [Serializable, ProtoContract(Name = @"StageAwardInfo")]
    public class StageAwardInfo : IExtensible
    {
      private uint _groupType;
      private uint _stage;
      private uint _index;
      private IExtension extensionObject;

      [ProtoMember(1, IsRequired = true, Name = @"groupType", DataFormat = DataFormat.TwosComplement)]
      public uint groupType
      {
        get { return _groupType; }
        set { _groupType = value; }
      }
      [ProtoMember(2, IsRequired = true, Name = @"stage", DataFormat = DataFormat.TwosComplement)]
      public uint stage
      {
        get { return _stage; }
        set { _stage = value; }
      }
      [ProtoMember(3, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
      public uint index
      {
        get { return _index; }
        set { _index = value; }
      }
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }

  /// <summary>
  /// The two lists use different tags and are decoded independently, so their lengths can differ.
  /// Anything that pairs gift IDs with buy counts by position has to handle unequal lengths.
  /// </summary>
  [Serializable, ProtoContract(Name = @"OpenServerGift")]
  public class OpenServerGift : IExtensible
  {
    private readonly List<uint> _giftIDList = new List<uint>();
    private readonly List<uint> _buyCountList = new List<uint>();
    private IExtension extensionObject;
    public OpenServerGift() { }

    [ProtoMember(1, Name = @"giftIDList", DataFormat = DataFormat.TwosComplement)]
    public List<uint> giftIDList
    {
      get { return _giftIDList; }
    }
    [ProtoMember(2, Name = @"buyCountList", DataFormat = DataFormat.TwosComplement)]
    public List<uint> buyCountList
    {
      get { return _buyCountList; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds per-type progress in goals plus two plain lists of unsigned values. The nested class's
  /// C# name is SevenDayGoals.SevenDayGoal, while its contract name on the wire stays SevenDayGoal.
  /// </summary>
  [Serializable, ProtoContract(Name = @"SevenDayGoals")]
  public class SevenDayGoals : IExtensible
  {
    private readonly List<SevenDayGoal> _goals = new List<SevenDayGoal>();
    private readonly List<uint> _finishedGoals = new List<uint>();
    private readonly List<uint> _getAwardsDays = new List<uint>();
    private IExtension extensionObject;
    [Serializable, ProtoContract(Name = @"SevenDayGoal")]
    public class SevenDayGoal : IExtensible
    {
      private uint _typeID;
      /// <summary>
      /// Starts at 0 to match DefaultValue, so a goal with no progress is written as its typeID
      /// alone.
      /// </summary>
      private uint _count = default(uint);
      private IExtension extensionObject;

      /// <summary>
      /// typeID is required and always written, while count is dropped at 0. A goal with typeID 7
      /// and count 0 takes two bytes. With count 200 it takes five: two for typeID and three for
      /// count, since 200 needs two varint bytes.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name = @"typeID", DataFormat = DataFormat.TwosComplement)]
      public uint typeID
      {
        get { return _typeID; }
        set { _typeID = value; }
      }
      [ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
      public uint count
      {
        get { return _count; }
        set { _count = value; }
      }
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    public SevenDayGoals() { }

    /// <summary>
    /// Nothing here stops two entries from sharing a typeID; both are kept in the order received.
    /// </summary>
    [ProtoMember(1, Name = @"goals", DataFormat = DataFormat.Default)]
    public List<SevenDayGoal> goals
    {
      get { return _goals; }
    }
    [ProtoMember(2, Name = @"finishedGoals", DataFormat = DataFormat.TwosComplement)]
    public List<uint> finishedGoals
    {
      get { return _finishedGoals; }
    }
    [ProtoMember(3, Name = @"getAwardsDays", DataFormat = DataFormat.TwosComplement)]
    public List<uint> getAwardsDays
    {
      get { return _getAwardsDays; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds gift records in awardRecords and a separate licenses list. Neither is keyed, so a lookup
  /// by giftID scans awardRecords.
  /// </summary>
  [Serializable, ProtoContract(Name = @"UpLevelGift")]
  public class UpLevelGift : IExtensible
  {
    private readonly List<OneAwardRecord> _awardRecords = new List<OneAwardRecord>();
    private readonly List<uint> _licenses = new List<uint>();
    private IExtension extensionObject;
    #region OneAwardRecord
    /// <summary> 
    /// 记录每份礼物的领取状况
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"OneAwardRecord")]
    public class OneAwardRecord : IExtensible
    {
      private uint _giftID;
      /// <summary>
      /// levelList and stateList are independent repeated fields, and nothing keeps them equal in
      /// length or aligned by position.
      /// </summary>
      private readonly List<uint> _levelList = new List<uint>();
      private readonly List<uint> _stateList = new List<uint>();
      private IExtension extensionObject;

      /// <summary>
      /// Required, so each record always carries its giftID, even when it is 0.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name = @"giftID", DataFormat = DataFormat.TwosComplement)]
      public uint giftID
      {
        get { return _giftID; }
        set { _giftID = value; }
      }
      [ProtoMember(2, Name = @"levelList", DataFormat = DataFormat.TwosComplement)]
      public List<uint> levelList
      {
        get { return _levelList; }
      }
      [ProtoMember(3, Name = @"stateList", DataFormat = DataFormat.TwosComplement)]
      public List<uint> stateList
      {
        get { return _stateList; }
      }
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    public UpLevelGift() { }

    [ProtoMember(1, Name = @"awardRecords", DataFormat = DataFormat.Default)]
    public List<OneAwardRecord> awardRecords
    {
      get { return _awardRecords; }
    }
    [ProtoMember(2, Name = @"licenses", DataFormat = DataFormat.TwosComplement)]
    public List<uint> licenses
    {
      get { return _licenses; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Declares no fields, so it encodes as an empty message. Unknown fields that were received are
  /// kept in the extension store and written back on the next serialize.
  /// </summary>
  [Serializable, ProtoContract(Name = @"TrialTemple")]
  public class TrialTemple : IExtensible
  {
    private IExtension extensionObject;

    public TrialTemple() { }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same shape as SevenDayGoals without the day list: goals with per-type counts, plus
  /// finishedGoals as plain unsigned values.
  /// </summary>
  [Serializable, ProtoContract(Name = @"TerritorialSeasonGoals")]
  public class TerritorialSeasonGoals : IExtensible
  {
    private readonly List<TerritorialSeasonGoal> _goals = new List<TerritorialSeasonGoal>();
    private readonly List<uint> _finishedGoals = new List<uint>();
    private IExtension extensionObject;
    [Serializable, ProtoContract(Name = @"TerritorialSeasonGoal")]
    public class TerritorialSeasonGoal : IExtensible
    {
      private uint _typeID;
      /// <summary>
      /// Matches DefaultValue, so a count of 0 is omitted on write and reads back as 0.
      /// </summary>
      private uint _count = default(uint);
      private IExtension extensionObject;

      [ProtoMember(1, IsRequired = true, Name = @"typeID", DataFormat = DataFormat.TwosComplement)]
      public uint typeID
      {
        get { return _typeID; }
        set { _typeID = value; }
      }
      [ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
      public uint count
      {
        get { return _count; }
        set { _count = value; }
      }
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    public TerritorialSeasonGoals() { }

    [ProtoMember(1, Name = @"goals", DataFormat = DataFormat.Default)]
    public List<TerritorialSeasonGoal> goals
    {
      get { return _goals; }
    }
    [ProtoMember(2, Name = @"finishedGoals", DataFormat = DataFormat.TwosComplement)]
    public List<uint> finishedGoals
    {
      get { return _finishedGoals; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// goals and finishedGoals hold the same GoalInfo type under different tags. Nothing here moves
  /// an entry between them, so a taskID can appear in both lists or in neither.
  /// </summary>
  [Serializable, ProtoContract(Name = @"Achievement")]
  public class Achievement : IExtensible
  {
    private readonly List<GoalInfo> _goals = new List<GoalInfo>();
    private readonly List<GoalInfo> _finishedGoals = new List<GoalInfo>();
    private readonly List<uint> _haveGetAward = new List<uint>();
    private IExtension extensionObject;
    [Serializable, ProtoContract(Name = @"GoalInfo")]
    public class GoalInfo : IExtensible
    {
      private uint _taskID;
      private uint _count = default(uint);
      /// <summary>
      /// Defaults to 0 like count and is omitted from the encoding while it stays 0.
      /// </summary>
      private uint _finishedTime = default(uint);
      private IExtension extensionObject;

      [ProtoMember(1, IsRequired = true, Name = @"taskID", DataFormat = DataFormat.TwosComplement)]
      public uint taskID
      {
        get { return _taskID; }
        set { _taskID = value; }
      }
      [ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
      public uint count
      {
        get { return _count; }
        set { _count = value; }
      }
      /// <summary>
      /// GoalInfo declares tags 1, 2 and 4 but not 3. A value sent under tag 3 lands in the
      /// extension store instead of a property.
      /// </summary>
      [ProtoMember(4, IsRequired = false, Name = @"finishedTime", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
      public uint finishedTime
      {
        get { return _finishedTime; }
        set { _finishedTime = value; }
      }
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    public Achievement() { }

    [ProtoMember(1, Name = @"goals", DataFormat = DataFormat.Default)]
    public List<GoalInfo> goals
    {
      get { return _goals; }
    }
    [ProtoMember(2, Name = @"finishedGoals", DataFormat = DataFormat.Default)]
    public List<GoalInfo> finishedGoals
    {
      get { return _finishedGoals; }
    }

    /// <summary>
    /// A plain list of unsigned values with no link to the taskIDs in goals or finishedGoals;
    /// duplicates are kept.
    /// </summary>
    [ProtoMember(3, Name = @"haveGetAward", DataFormat = DataFormat.TwosComplement)]
    public List<uint> haveGetAward
    {
      get { return _haveGetAward; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Five required scalars and one repeated list. The required ones are written every time, so a
  /// freshly constructed SignIn still encodes five zero-valued tag-value pairs, ten bytes in all.
  /// </summary>
  [Serializable, ProtoContract(Name = @"SignIn")]
  public class SignIn : IExtensible
  {
    private uint _signInPassDay;
    private uint _signInIndex;
    private readonly List<uint> _signInTimesReward = new List<uint>();
    private uint _costItemTimes;
    private uint _useFreeTimes;
    private uint _loginDays;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = true, Name = @"signInPassDay", DataFormat = DataFormat.TwosComplement)]
    public uint signInPassDay
    {
      get { return _signInPassDay; }
      set { _signInPassDay = value; }
    }
    [ProtoMember(2, IsRequired = true, Name = @"signInIndex", DataFormat = DataFormat.TwosComplement)]
    public uint signInIndex
    {
      get { return _signInIndex; }
      set { _signInIndex = value; }
    }
    /// <summary>
    /// The only repeated field here. It sits at tag 3 between required scalars, and its elements
    /// are neither sorted nor deduplicated.
    /// </summary>
    [ProtoMember(3, Name = @"signInTimesReward", DataFormat = DataFormat.TwosComplement)]
    public List<uint> signInTimesReward
    {
      get { return _signInTimesReward; }
    }
    [ProtoMember(4, IsRequired = true, Name = @"costItemTimes", DataFormat = DataFormat.TwosComplement)]
    public uint costItemTimes
    {
      get { return _costItemTimes; }
      set { _costItemTimes = value; }
    }
    [ProtoMember(5, IsRequired = true, Name = @"useFreeTimes", DataFormat = DataFormat.TwosComplement)]
    public uint useFreeTimes
    {
      get { return _useFreeTimes; }
      set { _useFreeTimes = value; }
    }
    [ProtoMember(6, IsRequired = true, Name = @"loginDays", DataFormat = DataFormat.TwosComplement)]
    public uint loginDays
    {
      get { return _loginDays; }
      set { _loginDays = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Two required day counters and a list of days. With no explicit constructor, protobuf-net uses
  /// the compiler's parameterless one.
  /// </summary>
  [Serializable, ProtoContract(Name = @"LoginGift")]
  public class LoginGift : IExtensible
  {
    private uint _loginDays;
    private uint _beginDay;
    private readonly List<uint> _getAwardsDayList = new List<uint>();
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = true, Name = @"loginDays", DataFormat = DataFormat.TwosComplement)]
    public uint loginDays
    {
      get { return _loginDays; }
      set { _loginDays = value; }
    }
    [ProtoMember(2, IsRequired = true, Name = @"beginDay", DataFormat = DataFormat.TwosComplement)]
    public uint beginDay
    {
      get { return _beginDay; }
      set { _beginDay = value; }
    }
    /// <summary>
    /// Decoded elements are appended in the order received, and nothing relates them to loginDays
    /// or beginDay.
    /// </summary>
    [ProtoMember(3, Name = @"getAwardsDayList", DataFormat = DataFormat.TwosComplement)]
    public List<uint> getAwardsDayList
    {
      get { return _getAwardsDayList; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds one OneResourceWeekCard per entry. Each card's three fields are required, so every card
  /// encodes all three, even when they are 0.
  /// </summary>
  [Serializable, ProtoContract(Name = @"ResourceWeekCard")]
  public class ResourceWeekCard : IExtensible
  {
    private readonly List<OneResourceWeekCard> _cardList = new List<OneResourceWeekCard>();
    private IExtension extensionObject;

    #region OneResourceWeekCard
    /// <summary>
    /// Cards are independent of one another, so two cards with the same itemIndex stay as separate
    /// entries.
    /// </summary>
    [Serializable, ProtoContract(Name = @"OneResourceWeekCard")]
    public class OneResourceWeekCard : IExtensible
    {
      private uint _itemIndex;
      private uint _expiredPassDay;
      private uint _recItemPassDay;
      private IExtension extensionObject;

      [ProtoMember(1, IsRequired = true, Name = @"itemIndex", DataFormat = DataFormat.TwosComplement)]
      public uint itemIndex
      {
        get { return _itemIndex; }
        set { _itemIndex = value; }
      }
      [ProtoMember(2, IsRequired = true, Name = @"expiredPassDay", DataFormat = DataFormat.TwosComplement)]
      public uint expiredPassDay
      {
        get { return _expiredPassDay; }
        set { _expiredPassDay = value; }
      }
      [ProtoMember(3, IsRequired = true, Name = @"recItemPassDay", DataFormat = DataFormat.TwosComplement)]
      public uint recItemPassDay
      {
        get { return _recItemPassDay; }
        set { _recItemPassDay = value; }
      }
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    /// <summary>
    /// Get-only like every list here. Decoding into an existing instance adds cards after those
    /// already present instead of replacing them.
    /// </summary>
    [ProtoMember(1, Name = @"cardList", DataFormat = DataFormat.Default)]
    public List<OneResourceWeekCard> cardList
    {
      get { return _cardList; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
