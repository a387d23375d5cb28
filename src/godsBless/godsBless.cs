/*
 * Defines the blessing gift-pack contracts for protobuf-net. The set has a list reply with gift
 * definitions and round entries, a message holding a list of uint gift identifiers, a purchase
 * request naming one gift, and a purchase reply. The purchase reply repeats giftID beside its
 * return code, so a handler can match it to the BuyGift it sent. Gift definitions carry day and
 * level bounds, item type and index, cost and award item lists, and a percent. Only the tag
 * numbers bind these classes to the server's schema.
 */
namespace godsBless
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GetListRet")]
  public class GetListRet : global::ProtoBuf.IExtensible
  {
    public GetListRet() {}
    
    /// <summary>
    /// giftList and roundList are independent repeated fields, and nothing in the wire format links
    /// a round to a gift. Both stay empty, not null, when the sender includes no elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GodsBlessGift> _giftList = new global::System.Collections.Generic.List<GodsBlessGift>();
    [global::ProtoBuf.ProtoMember(1, Name=@"giftList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GodsBlessGift> giftList
    {
      get { return _giftList; }
    }
  
    private readonly global::System.Collections.Generic.List<GodsBlessRound> _roundList = new global::System.Collections.Generic.List<GodsBlessRound>();
    [global::ProtoBuf.ProtoMember(2, Name=@"roundList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GodsBlessRound> roundList
    {
      get { return _roundList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  /// <summary>
  /// One gift definition. Everything except itemIndex and the two item lists is required and always
  /// written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GodsBlessGift")]
  public class GodsBlessGift : global::ProtoBuf.IExtensible
  {
    public GodsBlessGift() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// name is a required string, written as length-prefixed UTF-8 under key 0x12 ((2 &lt;&lt; 3) |
    /// 2).
    /// </summary>
    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// The open-day pair and the level pair are carried as independent uints. This class imposes no
    /// ordering between the values of each pair.
    /// </summary>
    private uint _startOpenDay;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"startOpenDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint startOpenDay
    {
      get { return _startOpenDay; }
      set { _startOpenDay = value; }
    }
    private uint _endOpenDay;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"endOpenDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint endOpenDay
    {
      get { return _endOpenDay; }
      set { _endOpenDay = value; }
    }
    private uint _minLevel;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"minLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint minLevel
    {
      get { return _minLevel; }
      set { _minLevel = value; }
    }
    private uint _maxLevel;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"maxLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint maxLevel
    {
      get { return _maxLevel; }
      set { _maxLevel = value; }
    }
    private uint _itemType;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"itemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint itemType
    {
      get { return _itemType; }
      set { _itemType = value; }
    }
    /// <summary>
    /// itemIndex is optional with a default of 0. A value of 0 is never written, and an absent tag
    /// 8 reads back as 0.
    /// </summary>
    private uint _itemIndex = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint itemIndex
    {
      get { return _itemIndex; }
      set { _itemIndex = value; }
    }
    /// <summary>
    /// cost and awards are separate repeated role.SimpleItem fields under tags 9 and 10. Each
    /// element is its own length-delimited sub-message, and elements keep their wire order in the
    /// list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<role.SimpleItem> _cost = new global::System.Collections.Generic.List<role.SimpleItem>();
    [global::ProtoBuf.ProtoMember(9, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<role.SimpleItem> cost
    {
      get { return _cost; }
    }
  
    private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
    [global::ProtoBuf.ProtoMember(10, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<role.SimpleItem> awards
    {
      get { return _awards; }
    }
  
    /// <summary>
    /// percent is required and sits at tag 11, after the two lists. Its tag decides where it is
    /// read from, not its position in the class.
    /// </summary>
    private uint _percent;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint percent
    {
      get { return _percent; }
      set { _percent = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GodsBlessRound")]
  public class GodsBlessRound : global::ProtoBuf.IExtensible
  {
    public GodsBlessRound() {}
    
    /// <summary>
    /// round is required, while count is optional with a default of 0. A round whose count is 0 is
    /// therefore sent with the round number alone.
    /// </summary>
    private uint _round;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint round
    {
      get { return _round; }
      set { _round = value; }
    }
    private uint _count = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }
    private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
    [global::ProtoBuf.ProtoMember(3, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<role.SimpleItem> awards
    {
      get { return _awards; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SendGiftList")]
  public class SendGiftList : global::ProtoBuf.IExtensible
  {
    public SendGiftList() {}
    
    /// <summary>
    /// The identifier list is a repeated uint field written unpacked, so each value goes out under
    /// its own key. For example, ids 5 and 7 become 08 05 08 07, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _godsBlessGiftList = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name=@"godsBlessGiftList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> godsBlessGiftList
    {
      get { return _godsBlessGiftList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"BuyGift")]
  public class BuyGift : global::ProtoBuf.IExtensible
  {
    public BuyGift() {}
    
    /// <summary>
    /// The request carries only the gift identifier. The matching reply returns it at tag 2, after
    /// returnCode at tag 1.
    /// </summary>
    private uint _giftID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"giftID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint giftID
    {
      get { return _giftID; }
      set { _giftID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"BuyGiftRet")]
  public class BuyGiftRet : global::ProtoBuf.IExtensible
  {
    public BuyGiftRet() {}
    
    /// <summary>
    /// Both reply fields are required, so even a zero return code is written, as 08 00.
    /// </summary>
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _giftID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"giftID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint giftID
    {
      get { return _giftID; }
      set { _giftID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
