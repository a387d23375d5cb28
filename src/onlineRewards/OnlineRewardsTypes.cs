/*
 * Defines the messages for claiming rewards tied to time online. getRewards asks for a set of
 * indexes within one levelRange, and getRewardsRet returns a returnCode with an index list.
 * getListRet delivers reward tiers by level range, plus timed entries and an isDayFresh flag. Its
 * nested classes are encoded as length-delimited sub-messages of its two repeated fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace onlineRewards
{
  /// <summary>
  /// levelRange is required, while indexList may hold several indexes, each written under its own
  /// field 2 tag, so {1, 4} encodes as 10 01 10 04.
  /// </summary>
  [Serializable, ProtoContract(Name=@"getRewards")]
  public class getRewards : IExtensible
  {
    private uint _levelRange;
    [ProtoMember(1, IsRequired = true, Name=@"levelRange", DataFormat = DataFormat.TwosComplement)]
    public uint levelRange
    {
      get { return _levelRange; }
      set { _levelRange = value; }
    }
    private readonly List<uint> _indexList = new List<uint>();
    [ProtoMember(2, Name=@"indexList", DataFormat = DataFormat.TwosComplement)]
    public List<uint> indexList
    {
      get { return _indexList; }
    }
  
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"getRewardsRet")]
  public class getRewardsRet : IExtensible
  {
    /// <summary>
    /// Required as field 1, so a returnCode of 0 is still on the wire.
    /// </summary>
    private uint _returnCode;
    [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    /// <summary>
    /// Same shape as the request's list, and entries are kept in the order they arrive.
    /// </summary>
    private readonly List<uint> _indexList = new List<uint>();
    [ProtoMember(2, Name=@"indexList", DataFormat = DataFormat.TwosComplement)]
    public List<uint> indexList
    {
      get { return _indexList; }
    }
  
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"getListRet")]
  public class getListRet : IExtensible
  {
    /// <summary>
    /// Fields 1 and 2 are independent repeated fields, so entries of either kind may be interleaved
    /// in the stream; each is appended to its own list.
    /// </summary>
    private readonly List<onlineRewardsLevel> _onlineRewardsLevelList = new List<onlineRewardsLevel>();
    [ProtoMember(1, Name=@"onlineRewardsLevelList", DataFormat = DataFormat.Default)]
    public List<onlineRewardsLevel> onlineRewardsLevelList
    {
      get { return _onlineRewardsLevelList; }
    }
  
    private readonly List<onlineRewardsTimeLimit> _onlineRewardsTimeLimitList = new List<onlineRewardsTimeLimit>();
    [ProtoMember(2, Name=@"onlineRewardsTimeLimitList", DataFormat = DataFormat.Default)]
    public List<onlineRewardsTimeLimit> onlineRewardsTimeLimitList
    {
      get { return _onlineRewardsTimeLimitList; }
    }
  
    /// <summary>
    /// Required bool under field 3, so false is sent as 18 00 rather than omitted.
    /// </summary>
    private bool _isDayFresh;
    [ProtoMember(3, IsRequired = true, Name=@"isDayFresh", DataFormat = DataFormat.Default)]
    public bool isDayFresh
    {
      get { return _isDayFresh; }
      set { _isDayFresh = value; }
    }
  
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    /// <summary>
    /// One reward tier, made of the awards list plus levelRange and the lowLevel and highLevel
    /// bounds, all required scalars; the class does not compare the two bounds.
    /// </summary>
    [Serializable, ProtoContract(Name=@"onlineRewardsLevel")]
    public class onlineRewardsLevel : IExtensible
    {
      private readonly List<global::role.SimpleItem> _awards = new List<global::role.SimpleItem>();
      [ProtoMember(1, Name=@"awards", DataFormat = DataFormat.Default)]
      public List<global::role.SimpleItem> awards
      {
        get { return _awards; }
      }
      private uint _levelRange;
      [ProtoMember(2, IsRequired = true, Name=@"levelRange", DataFormat = DataFormat.TwosComplement)]
      public uint levelRange
      {
        get { return _levelRange; }
        set { _levelRange = value; }
      }
      private uint _lowLevel;
      [ProtoMember(3, IsRequired = true, Name=@"lowLevel", DataFormat = DataFormat.TwosComplement)]
      public uint lowLevel
      {
        get { return _lowLevel; }
        set { _lowLevel = value; }
      }
      private uint _highLevel;
      [ProtoMember(4, IsRequired = true, Name=@"highLevel", DataFormat = DataFormat.TwosComplement)]
      public uint highLevel
      {
        get { return _highLevel; }
        set { _highLevel = value; }
      }
    
      private IExtension extensionObject;
          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Pairs an awardsIndex with getAwardsTime, both required uints sent as varints. The time's
    /// unit is not fixed here, and a value of 2^28 or more takes five bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"onlineRewardsTimeLimit")]
    public class onlineRewardsTimeLimit : IExtensible
    {
      private uint _awardsIndex;
      [ProtoMember(1, IsRequired = true, Name=@"awardsIndex", DataFormat = DataFormat.TwosComplement)]
      public uint awardsIndex
      {
        get { return _awardsIndex; }
        set { _awardsIndex = value; }
      }
      private uint _getAwardsTime;
      [ProtoMember(2, IsRequired = true, Name=@"getAwardsTime", DataFormat = DataFormat.TwosComplement)]
      public uint getAwardsTime
      {
        get { return _getAwardsTime; }
        set { _getAwardsTime = value; }
      }
    
      private IExtension extensionObject;
          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
