/*
 * Defines the messages for buying gifts sold after a server opens. BuyGift names a gift,
 * buyGiftAwards answers with a returnCode and an awards message, and SyncGiftInfo pairs a gift
 * with a purchase count. GetListRet carries the full list of gift definitions as nested
 * OpenServerGiftListInfo entries. Field numbers define the wire format, and unknown fields are
 * kept in each object's extension store.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace openServerGift
{
  /// <summary>
  /// Purchase request carrying only a required giftID, which is written even when it is 0.
  /// </summary>
  [Serializable, ProtoContract(Name=@"BuyGift")]
  public class BuyGift : IExtensible
  {
    private uint _giftID;
    [ProtoMember(1, IsRequired = true, Name=@"giftID", DataFormat = DataFormat.TwosComplement)]
    public uint giftID
    {
      get { return _giftID; }
      set { _giftID = value; }
    }
  
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"buyGiftAwards")]
  public class buyGiftAwards : IExtensible
  {
    private uint _returnCode;
    [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    /// <summary>
    /// A nested message of type role.Awards, written length-delimited under field 2; its layout is
    /// defined by that type, not here.
    /// </summary>
    private global::role.Awards _awards;
    [ProtoMember(2, IsRequired = true, Name=@"awards", DataFormat = DataFormat.Default)]
    public global::role.Awards awards
    {
      get { return _awards; }
      set { _awards = value; }
    }
  
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs a giftID with buyCount, both required, so a count of 0 is still sent explicitly.
  /// </summary>
  [Serializable, ProtoContract(Name=@"SyncGiftInfo")]
  public class SyncGiftInfo : IExtensible
  {
    private uint _giftID;
    [ProtoMember(1, IsRequired = true, Name=@"giftID", DataFormat = DataFormat.TwosComplement)]
    public uint giftID
    {
      get { return _giftID; }
      set { _giftID = value; }
    }
    private uint _buyCount;
    [ProtoMember(2, IsRequired = true, Name=@"buyCount", DataFormat = DataFormat.TwosComplement)]
    public uint buyCount
    {
      get { return _buyCount; }
      set { _buyCount = value; }
    }
  
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"GetListRet")]
  public class GetListRet : IExtensible
  {
    /// <summary>
    /// Each entry is a length-delimited sub-message under repeated field 1, and the reader appends
    /// entries in stream order into this list. An empty list writes nothing and reads back empty.
    /// </summary>
    private readonly List<OpenServerGiftListInfo> _openServerGiftListInfoList = new List<OpenServerGiftListInfo>();
    [ProtoMember(1, Name=@"openServerGiftListInfoList", DataFormat = DataFormat.Default)]
    public List<OpenServerGiftListInfo> openServerGiftListInfoList
    {
      get { return _openServerGiftListInfoList; }
    }
  
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    /// <summary>
    /// Nested in GetListRet, so code outside refers to it as GetListRet.OpenServerGiftListInfo; its
    /// own field numbers start again at 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"OpenServerGiftListInfo")]
    public class OpenServerGiftListInfo : IExtensible
    {
      private uint _giftID;
      [ProtoMember(1, IsRequired = true, Name=@"giftID", DataFormat = DataFormat.TwosComplement)]
      public uint giftID
      {
        get { return _giftID; }
        set { _giftID = value; }
      }
      /// <summary>
      /// A string field, written as UTF-8 bytes with a length prefix.
      /// </summary>
      private string _name;
      [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      private uint _levelLimit;
      [ProtoMember(3, IsRequired = true, Name=@"levelLimit", DataFormat = DataFormat.TwosComplement)]
      public uint levelLimit
      {
        get { return _levelLimit; }
        set { _levelLimit = value; }
      }
      /// <summary>
      /// startOpenDay and endOpenDay travel as two independent varints, and this class holds them
      /// as given without relating them.
      /// </summary>
      private uint _startOpenDay;
      [ProtoMember(4, IsRequired = true, Name=@"startOpenDay", DataFormat = DataFormat.TwosComplement)]
      public uint startOpenDay
      {
        get { return _startOpenDay; }
        set { _startOpenDay = value; }
      }
      private uint _endOpenDay;
      [ProtoMember(5, IsRequired = true, Name=@"endOpenDay", DataFormat = DataFormat.TwosComplement)]
      public uint endOpenDay
      {
        get { return _endOpenDay; }
        set { _endOpenDay = value; }
      }
      private uint _costType;
      [ProtoMember(6, IsRequired = true, Name=@"costType", DataFormat = DataFormat.TwosComplement)]
      public uint costType
      {
        get { return _costType; }
        set { _costType = value; }
      }
      private uint _costItemIndex;
      [ProtoMember(7, IsRequired = true, Name=@"costItemIndex", DataFormat = DataFormat.TwosComplement)]
      public uint costItemIndex
      {
        get { return _costItemIndex; }
        set { _costItemIndex = value; }
      }
      /// <summary>
      /// cost and awards are repeated role.SimpleItem sub-messages under fields 8 and 10; both
      /// lists are readonly and start empty.
      /// </summary>
      private readonly List<global::role.SimpleItem> _cost = new List<global::role.SimpleItem>();
      [ProtoMember(8, Name=@"cost", DataFormat = DataFormat.Default)]
      public List<global::role.SimpleItem> cost
      {
        get { return _cost; }
      }
      private uint _buyCountMax;
      [ProtoMember(9, IsRequired = true, Name=@"buyCountMax", DataFormat = DataFormat.TwosComplement)]
      public uint buyCountMax
      {
        get { return _buyCountMax; }
        set { _buyCountMax = value; }
      }
      private readonly List<global::role.SimpleItem> _awards = new List<global::role.SimpleItem>();
      [ProtoMember(10, Name=@"awards", DataFormat = DataFormat.Default)]
      public List<global::role.SimpleItem> awards
      {
        get { return _awards; }
      }
      /// <summary>
      /// Sent as a plain varint; how the percentage is applied to cost is not decided in this
      /// class.
      /// </summary>
      private uint _discountPercent;
      [ProtoMember(11, IsRequired = true, Name=@"discountPercent", DataFormat = DataFormat.TwosComplement)]
      public uint discountPercent
      {
        get { return _discountPercent; }
        set { _discountPercent = value; }
      }
      /// <summary>
      /// Like every scalar in this class, weight is required, so protobuf-net writes it even when
      /// 0.
      /// </summary>
      private uint _weight;
      [ProtoMember(12, IsRequired = true, Name=@"weight", DataFormat = DataFormat.TwosComplement)]
      public uint weight
      {
        get { return _weight; }
        set { _weight = value; }
      }
    
      private IExtension extensionObject;
          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
