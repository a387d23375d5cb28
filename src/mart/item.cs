/*
 * Defines the marketplace request and reply messages that protobuf-net converts to and from the
 * wire format. Each class is a flat set of properties tagged with ProtoMember numbers, and the
 * serializer matches fields by those numbers, so changing or reusing a tag breaks compatibility
 * with the other side. Required fields are always written. Optional ones are skipped while they
 * equal their declared default. Repeated fields are getter-only lists that the serializer fills in
 * place, and unknown tags are kept in an extension object so they survive a decode and re-encode.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace mart {

  /// <summary>
  /// Reply holding two separately tagged lists of Ware entries, a required status code, two
  /// optional uints and five repeated uint lists. Every list is encoded and decoded on its own, and
  /// the class does not check that any of them have equal lengths.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetInfoRet")]
  public class GetInfoRet : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Parameterless constructor the serializer uses to create an empty instance before it sets
    /// fields from the stream.
    /// </summary>
    public GetInfoRet() {}
    
    /// <summary>
    /// There is no setter, so decoding appends each tag 1 entry to this list. Deserializing into an
    /// instance that already holds wares adds to it rather than replacing it. Each Ware is written
    /// as its own length-prefixed entry, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Ware> _wares = new global::System.Collections.Generic.List<Ware>();
    [global::ProtoBuf.ProtoMember(1, Name=@"wares", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Ware> wares
    {
      get { return _wares; }
    }
  
    /// <summary>
    /// Optional with default 0: a value of 0 is not written, and a missing tag 2 reads back as 0,
    /// so the receiver cannot tell an explicit 0 from an absent field. mainTab below behaves the
    /// same way under tag 3.
    /// </summary>
    private uint _mainType = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mainType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mainType
    {
      get { return _mainType; }
      set { _mainType = value; }
    }
    private uint _mainTab = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mainTab", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mainTab
    {
      get { return _mainTab; }
      set { _mainTab = value; }
    }
    /// <summary>
    /// Required, so tag 4 is written even when the value is 0, unlike the optional mainType and
    /// mainTab before it. Tag numbers, not declaration order, decide where it sits on the wire.
    /// </summary>
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    /// <summary>
    /// This repeated uint is not packed, so each element is written as its own tag 5 varint. For
    /// example, [10, 20] becomes two key bytes plus two value bytes. The typeIDList, countList,
    /// indexList and itemIndexList fields below follow the same rule under tags 6 to 9.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _priceList = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(5, Name=@"priceList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> priceList
    {
      get { return _priceList; }
    }

    private readonly global::System.Collections.Generic.List<uint> _typeIDList = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(6, Name=@"typeIDList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> typeIDList
    {
      get { return _typeIDList; }
    }

    private readonly global::System.Collections.Generic.List<uint> _countList = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(7, Name=@"countList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> countList
    {
      get { return _countList; }
    }

    private readonly global::System.Collections.Generic.List<uint> _indexList = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(8, Name=@"indexList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> indexList
    {
      get { return _indexList; }
    }

    private readonly global::System.Collections.Generic.List<uint> _itemIndexList = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(9, Name=@"itemIndexList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> itemIndexList
    {
      get { return _itemIndexList; }
    }

    /// <summary>
    /// A second list of Ware messages under tag 10. It is filled independently of wares, and the
    /// same append-on-decode rule applies.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Ware> _itemList = new global::System.Collections.Generic.List<Ware>();
    [global::ProtoBuf.ProtoMember(10, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Ware> itemList
    {
      get { return _itemList; }
    }

    /// <summary>
    /// Holds fields whose tags this class does not declare. Extensible.GetExtensionObject creates
    /// it only when createIfMissing is true, so a message with no unknown data never allocates one.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Request with four required fields, always written even when 0, and one optional wareID.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Buy")]
  public class Buy : global::ProtoBuf.IExtensible
  {
    public Buy() {}
    
    private uint _typeID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    private uint _price;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint price
    {
      get { return _price; }
      set { _price = value; }
    }
    private uint _count;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }
    private uint _buyType;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"buyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint buyType
    {
      get { return _buyType; }
      set { _buyType = value; }
    }
    /// <summary>
    /// Optional tag 5: leaving wareID at 0 sends only tags 1 to 4, and a receiver sees a missing
    /// tag 5 as 0.
    /// </summary>
    private uint _wareID = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"wareID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint wareID
    {
      get { return _wareID; }
      set { _wareID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Reply in which only returnCode is required. Its tag numbers differ from Buy: typeID is tag 2
  /// here but tag 1 in Buy, and buyType is tag 7 here but tag 4. Bytes from one of these classes
  /// therefore do not decode correctly as the other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyRet")]
  public class BuyRet : global::ProtoBuf.IExtensible
  {
    public BuyRet() {}
    
    /// <summary>
    /// Always written, so a status of 0 still reaches the receiver. Every other field in this reply
    /// may be absent.
    /// </summary>
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _typeID = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    private uint _price = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint price
    {
      get { return _price; }
      set { _price = value; }
    }
    private uint _count = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }
    private uint _mainTab = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"mainTab", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mainTab
    {
      get { return _mainTab; }
      set { _mainTab = value; }
    }
    private uint _wareID = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"wareID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint wareID
    {
      get { return _wareID; }
      set { _wareID = value; }
    }
    /// <summary>
    /// Unlike the required buyType in Buy, this one is optional. A 0 here is left out and reads
    /// back as 0.
    /// </summary>
    private uint _buyType = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"buyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buyType
    {
      get { return _buyType; }
      set { _buyType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Request with two required fields, both written even when 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetAwards")]
  public class GetAwards : global::ProtoBuf.IExtensible
  {
    public GetAwards() {}
    
    private uint _wareID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"wareID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint wareID
    {
      get { return _wareID; }
      set { _wareID = value; }
    }
    private uint _getCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"getCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint getCount
    {
      get { return _getCount; }
      set { _getCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Reply in which only returnCode is required. The two nested messages and the two uints are
  /// omitted while they hold their defaults.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetAwardsRet")]
  public class GetAwardsRet : global::ProtoBuf.IExtensible
  {
    public GetAwardsRet() {}
    
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    /// <summary>
    /// Nested message written as a length-prefixed sub-message under tag 2. If tag 2 is missing,
    /// the property keeps its default, so code reading awards, and item below, must handle the
    /// unset case.
    /// </summary>
    private global::role.Awards _awards = default(global::role.Awards);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(global::role.Awards))]
    public global::role.Awards awards
    {
      get { return _awards; }
      set { _awards = value; }
    }
    /// <summary>
    /// A tax or price of 0 is not sent and reads back as 0, so 0 and absent look the same to the
    /// receiver.
    /// </summary>
    private uint _tax = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tax
    {
      get { return _tax; }
      set { _tax = value; }
    }
    private uint _price = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint price
    {
      get { return _price; }
      set { _price = value; }
    }
    /// <summary>
    /// Nested role.SimpleItem under tag 5. Like awards, it stays at its default when the tag is
    /// absent.
    /// </summary>
    private global::role.SimpleItem _item = default(global::role.SimpleItem);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(global::role.SimpleItem))]
    public global::role.SimpleItem item
    {
      get { return _item; }
      set { _item = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Request with three required fields, all written even when 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReShelves")]
  public class ReShelves : global::ProtoBuf.IExtensible
  {
    public ReShelves() {}
    
    private uint _wareID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"wareID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint wareID
    {
      get { return _wareID; }
      set { _wareID = value; }
    }
    private uint _count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }
    private uint _price;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint price
    {
      get { return _price; }
      set { _price = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Reply carrying only a required status code.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReShelvesRet")]
  public class ReShelvesRet : global::ProtoBuf.IExtensible
  {
    public ReShelvesRet() {}
    
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
  /// Message made only of required fields. Its lowercase class and property names appear in the
  /// Name attributes, but only the tag numbers reach the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"syncSold")]
  public class syncSold : global::ProtoBuf.IExtensible
  {
    public syncSold() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Because canGetCount and leaveCount are required, a count of 0 is still written instead of
    /// being dropped.
    /// </summary>
    private uint _canGetCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"canGetCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint canGetCount
    {
      get { return _canGetCount; }
      set { _canGetCount = value; }
    }
    private uint _leaveCount;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"leaveCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint leaveCount
    {
      get { return _leaveCount; }
      set { _leaveCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Request with two required fields. It has no price field of its own, unlike Buy.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"buySystemWare")]
  public class buySystemWare : global::ProtoBuf.IExtensible
  {
    public buySystemWare() {}
    
    private uint _typeID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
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
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Reply carrying only a required status code.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"buySystemWareRet")]
  public class buySystemWareRet : global::ProtoBuf.IExtensible
  {
    public buySystemWareRet() {}
    
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
