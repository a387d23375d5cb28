/*
 * Defines the protobuf-net message contracts for the fishing activity and for a first top-up daily
 * reward. Most of them are request and reply pairs, where each reply shares its request's name
 * plus a Ret suffix. A request carries the one ID, index or flag the action needs. Its reply
 * starts with a required returnCode in field 1 and often echoes the request's value in a later
 * field, so a reply can be matched to its request. FishingStaminaNtf, FishingStatisticsNtf and
 * SyncRechargeInfo have no request partner here. Every class keeps an extension slot so that
 * fields it does not declare survive a read and a rewrite.
 */
namespace fishing
{
  /// <summary>
  /// Request naming one tackle to refine. The Name in ProtoContract fixes the message name
  /// protobuf-net reports, so renaming the C# class alone does not change that name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ConfirmRefineFishingTackle")]
  public class ConfirmRefineFishingTackle : global::ProtoBuf.IExtensible
  {
    private uint _tackleID;
    /// <summary>
    /// Field 1 is required, so protobuf-net writes it even when it is 0. TwosComplement on a uint
    /// gives a plain varint, so the ID 100 goes out as the single byte 0x64, and 300 takes two
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="tackleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint tackleID
    {
      get { return _tackleID; }
      set { _tackleID = value; }
    }
    /// <summary>
    /// Holds fields read from the wire that this contract does not declare, so they are written
    /// back out when the object is serialized again. Every class below repeats this slot and hook
    /// with the same behaviour.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation keeps the hook off the public surface.
    /// Extensible.GetExtensionObject fills the field through the ref only when createIfMissing is
    /// true, so a plain read allocates nothing.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Reply to ConfirmRefineFishingTackle: returnCode is always present, while the tackleID echo is
  /// optional.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ConfirmRefineFishingTackleRet")]
  public class ConfirmRefineFishingTackleRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _tackleID;
    /// <summary>
    /// The echo moves to field 2 because returnCode holds field 1, so the same ID has a different
    /// number in the request and in the reply. It is optional with DefaultValue 0, so protobuf-net
    /// skips it when it is 0, and a reader cannot tell an echoed 0 from an omitted field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="tackleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tackleID
    {
      get { return _tackleID; }
      set { _tackleID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Request choosing a fishing spot by spotID. The matching reply is SelectFishingSpotRet.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SelectFishingSpot")]
  public class SelectFishingSpot : global::ProtoBuf.IExtensible
  {
    private uint _spotID;
    /// <summary>
    /// Required, so even spotID 0 is sent as an explicit field rather than being left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="spotID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint spotID
    {
      get { return _spotID; }
      set { _spotID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Reply to SelectFishingSpot with the same returnCode-then-echo layout as the tackle reply.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SelectFishingSpotRet")]
  public class SelectFishingSpotRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _spotID;
    /// <summary>
    /// Optional echo of the chosen spot. A value of 0 is not written, so the reader gets 0 whether
    /// or not the sender set it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="spotID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint spotID
    {
      get { return _spotID; }
      set { _spotID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Request choosing bait through typeID. The field is required, so 0 is still sent explicitly.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SelectFishingBait")]
  public class SelectFishingBait : global::ProtoBuf.IExtensible
  {
    private uint _typeID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Reply to SelectFishingBait, returning typeID under field 2 next to returnCode.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SelectFishingBaitRet")]
  public class SelectFishingBaitRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _typeID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Request with no fields. It serializes to an empty body, so only the message type tells the
  /// receiver what is asked.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GoFishing")]
  public class GoFishing : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Reply to GoFishing, carrying an outcome flag and an optional reward bundle after returnCode.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GoFishingRet")]
  public class GoFishingRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private bool _isEscape;
    /// <summary>
    /// Optional bool with default false, so only true is written. A missing field and an explicit
    /// false both read back as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="isEscape", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isEscape
    {
      get { return _isEscape; }
      set { _isEscape = value; }
    }
    /// <summary>
    /// Nested role.Awards sub-message, written length-prefixed. It starts as null and is only
    /// written when set, so a reply without field 3 leaves awards null, and readers must check for
    /// null before using it.
    /// </summary>
    private role.Awards _awards = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public role.Awards awards
    {
      get { return _awards; }
      set { _awards = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Request to sell one item. Both itemID and isInTank are required, so both go on the wire every
  /// time, including isInTank when it is false.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Sell")]
  public class Sell : global::ProtoBuf.IExtensible
  {
    private uint _itemID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private bool _isInTank;
    /// <summary>
    /// A required bool is written as a one-byte varint, 0 or 1, in both cases.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="isInTank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isInTank
    {
      get { return _isInTank; }
      set { _isInTank = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Reply to Sell, echoing both request values as optional fields 2 and 3. They are shifted by one
  /// because returnCode takes field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SellRet")]
  public class SellRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _itemID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private bool _isInTank;
    /// <summary>
    /// Unlike the request, this echo is optional, so a false isInTank is omitted and reads back as
    /// false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="isInTank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isInTank
    {
      get { return _isInTank; }
      set { _isInTank = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Describes one order with type, typeID, star, num and isGet. Every field is optional with a
  /// zero or false default, so only non-default fields are written. An order with all defaults
  /// serializes to an empty body and decodes back to the same values.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="OrderInfo")]
  public class OrderInfo : global::ProtoBuf.IExtensible
  {
    private uint _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    private uint _typeID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    private uint _star;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint star
    {
      get { return _star; }
      set { _star = value; }
    }
    /// <summary>
    /// num is an unsigned count, so it can hold 0 to 4294967295 and never a negative number. A 0 is
    /// omitted on the wire.
    /// </summary>
    private uint _num;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint num
    {
      get { return _num; }
      set { _num = value; }
    }
    /// <summary>
    /// Optional flag where only true is written. A fresh instance reads false.
    /// </summary>
    private bool _isGet;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="isGet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isGet
    {
      get { return _isGet; }
      set { _isGet = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Request with no fields. Sending it is the whole request for a new set of orders, answered by
  /// RefreshOrderRet.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RefreshOrder")]
  public class RefreshOrder : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Reply to RefreshOrder, carrying a returnCode and the order list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RefreshOrderRet")]
  public class RefreshOrderRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    /// <summary>
    /// Repeated field 2, built on a read-only list created at construction, so orders is never
    /// null. An empty list writes no field 2 at all. Entries are role.RoleFishing.OrderInfo
    /// sub-messages, each written length-prefixed in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<role.RoleFishing.OrderInfo> _orders = new global::System.Collections.Generic.List<role.RoleFishing.OrderInfo>();
    /// <summary>
    /// There is no setter, so protobuf-net adds decoded entries through the getter. Merging into an
    /// existing instance appends to the entries already there instead of replacing them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name="orders", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<role.RoleFishing.OrderInfo> orders
    {
      get { return _orders; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Request to refresh a single order picked by index rather than by an item or type ID.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RefreshOneOrder")]
  public class RefreshOneOrder : global::ProtoBuf.IExtensible
  {
    private uint _index;
    /// <summary>
    /// Required, so index 0 is sent explicitly and cannot be confused with a missing field on the
    /// sending side.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Reply to RefreshOneOrder, returning the index and the new order for that slot.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RefreshOneOrderRet")]
  public class RefreshOneOrderRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _index;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    /// <summary>
    /// Single role.RoleFishing.OrderInfo sub-message, null until set. A reply without field 3
    /// deserializes with order still null, so callers reading it need a null check.
    /// </summary>
    private role.RoleFishing.OrderInfo _order = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="order", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public role.RoleFishing.OrderInfo order
    {
      get { return _order; }
      set { _order = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Request submitting one item by itemID. It names no order index, and the reply reports the
  /// order counts that changed.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SubmitOrder")]
  public class SubmitOrder : global::ProtoBuf.IExtensible
  {
    private uint _itemID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Reply to SubmitOrder: returnCode plus a list of index and num pairs.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SubmitOrderRet")]
  public class SubmitOrderRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    /// <summary>
    /// Repeated field 2 with a read-only list created up front, so changes is never null. It may
    /// hold zero or many OrderNum entries, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SubmitOrderRet.OrderNum> _changes = new global::System.Collections.Generic.List<SubmitOrderRet.OrderNum>();
    [global::ProtoBuf.ProtoMember(2, Name="changes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SubmitOrderRet.OrderNum> changes
    {
      get { return _changes; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      /// <summary>
      /// Nested in SubmitOrderRet, so outside code names it SubmitOrderRet.OrderNum. Each entry
      /// pairs an order index with a num.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="OrderNum")]
    public class OrderNum : global::ProtoBuf.IExtensible
    {
      private uint _index;
      /// <summary>
      /// Required, so index 0 is written explicitly and not dropped as a default.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint index
      {
        get { return _index; }
        set { _index = value; }
      }
      private uint _num;
      /// <summary>
      /// Also required, so an entry with index 2 and num 0 still carries both fields, and a zero
      /// count stays distinguishable from a missing one.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint num
      {
        get { return _num; }
        set { _num = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// Request to claim the award for the order at index. The reply echoes that index and carries no
  /// award data of its own.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GetOrderAwards")]
  public class GetOrderAwards : global::ProtoBuf.IExtensible
  {
    private uint _index;
    /// <summary>
    /// Required index, so slot 0 is always sent explicitly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Reply to GetOrderAwards with only returnCode and the echoed index. Unlike GoFishingRet, it has
  /// no awards field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GetOrderAwardsRet")]
  public class GetOrderAwardsRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _index;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Request with no fields, which serializes to an empty body. The reply reports the tank state
  /// afterwards.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="UpgradeFishTank")]
  public class UpgradeFishTank : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Reply to UpgradeFishTank with level, progress and endTime after returnCode. All three are
  /// optional with a zero default.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="UpgradeFishTankRet")]
  public class UpgradeFishTankRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    /// <summary>
    /// An unsigned level that is omitted when 0, so level 0 and an absent field both read back as
    /// 0.
    /// </summary>
    private uint _level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Optional unsigned progress value. Like level, 0 is never written.
    /// </summary>
    private uint _progress;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint progress
    {
      get { return _progress; }
      set { _progress = value; }
    }
    /// <summary>
    /// Optional uint time value. A 0 is never written and reads back as 0 when absent, and the type
    /// cannot hold negative values.
    /// </summary>
    private uint _endTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Request putting one item into the fish tank by itemID, which is required.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PutInFishTank")]
  public class PutInFishTank : global::ProtoBuf.IExtensible
  {
    private uint _itemID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Reply to PutInFishTank with only a returnCode. It echoes no itemID, so matching a reply to its
  /// request has to rely on order or context.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PutInFishTankRet")]
  public class PutInFishTankRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// Notification carrying stamina and recoverTime together. Both are required, so a stamina of 0
    /// is always sent explicitly and not left out.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="FishingStaminaNtf")]
  public class FishingStaminaNtf : global::ProtoBuf.IExtensible
  {
    private uint _stamina;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint stamina
    {
      get { return _stamina; }
      set { _stamina = value; }
    }
    private uint _recoverTime;
    /// <summary>
    /// Required uint time value, written even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="recoverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint recoverTime
    {
      get { return _recoverTime; }
      set { _recoverTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// Notification of a count for one typeID. Both fields are required, so each message carries
    /// exactly one type and its count, 0 included.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="FishingStatisticsNtf")]
  public class FishingStatisticsNtf : global::ProtoBuf.IExtensible
  {
    private uint _typeID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    private uint _count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace firstRechargeOsp {

  /// <summary>
  /// Request to claim the daily award for the day given as receiveOffsetDay.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ReceiveDayAward")]
  public class ReceiveDayAward : global::ProtoBuf.IExtensible
  {
    private uint _receiveOffsetDay;
    /// <summary>
    /// Required, so day offset 0 is sent explicitly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="receiveOffsetDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint receiveOffsetDay
    {
      get { return _receiveOffsetDay; }
      set { _receiveOffsetDay = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Reply to ReceiveDayAward, with returnCode, the day and an optional reward bundle.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ReceiveDayAwardRet")]
  public class ReceiveDayAwardRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _receiveOffsetDay;
    /// <summary>
    /// Unlike the fishing replies, this echo is required, so the day is written even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="receiveOffsetDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint receiveOffsetDay
    {
      get { return _receiveOffsetDay; }
      set { _receiveOffsetDay = value; }
    }
    private role.Awards _awards = null;
    /// <summary>
    /// Optional role.Awards sub-message that stays null when absent, so readers must check awards
    /// for null before use.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public role.Awards awards
    {
      get { return _awards; }
      set { _awards = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Status message with activePassDay and activeTime. Both are required, so they are always
  /// written, including zero values.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SyncRechargeInfo")]
  public class SyncRechargeInfo : global::ProtoBuf.IExtensible
  {
    private uint _activePassDay;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="activePassDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint activePassDay
    {
      get { return _activePassDay; }
      set { _activePassDay = value; }
    }
    private uint _activeTime;
    /// <summary>
    /// Required uint time value. As an unsigned varint it can hold up to 4294967295.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="activeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint activeTime
    {
      get { return _activeTime; }
      set { _activeTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
