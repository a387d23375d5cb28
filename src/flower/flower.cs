/*
 * Defines the protobuf-net contracts for the flower feature. giveFlower is a message of four
 * required fields. synFriendShip carries a list of per-role friendship values as nested
 * friendShipData records. flowerLog bundles logInfo history entries with an online flag. Members
 * are addressed on the wire by tag number only, and each class keeps an extension slot, so
 * undeclared tags pass through a decode and re-encode unchanged.
 */
namespace flower
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"giveFlower")]
  public partial class giveFlower : global::ProtoBuf.IExtensible
  {
    private uint _flowerIndex;
    private uint _targetID;
    private uint _costType;
    private uint _giveCount;

    public giveFlower() {}
    /// <summary>
    /// All four members are required, so each is written even at zero. A default-constructed
    /// giveFlower still encodes to eight bytes: tags 0x08, 0x10, 0x18 and 0x20, each followed by
    /// 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"flowerIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint flowerIndex
    {
      get { return _flowerIndex; }
      set { _flowerIndex = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"targetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint targetID
    {
      get { return _targetID; }
      set { _targetID = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"costType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint costType
    {
      get { return _costType; }
      set { _costType = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"giveCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint giveCount
    {
      get { return _giveCount; }
      set { _giveCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"synFriendShip")]
  public partial class synFriendShip : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// friendShipData is nested inside synFriendShip, so outside code names it
    /// synFriendShip.friendShipData. The readonly list is never null and gains one element per
    /// decoded tag-1 entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<synFriendShip.friendShipData> _friendShipList = new global::System.Collections.Generic.List<synFriendShip.friendShipData>();

    public synFriendShip() {}
    [global::ProtoBuf.ProtoMember(1, Name = @"friendShipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<synFriendShip.friendShipData> friendShipList
    {
      get { return _friendShipList; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"friendShipData")]
    public partial class friendShipData : global::ProtoBuf.IExtensible
    {
      private uint _roleID;
      private uint _friendShip;

      public friendShipData() {}
      /// <summary>
      /// roleID is required and always sent. friendShip is optional, so a role whose value is 0 is
      /// listed with only its roleID and reads back as 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint roleID
      {
        get { return _roleID; }
        set { _roleID = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"friendShip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint friendShip
      {
        get { return _friendShip; }
        set { _friendShip = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"logInfo")]
  public partial class logInfo : global::ProtoBuf.IExtensible
  {
    private uint _time;
    private uint _flowerindex;
    private uint _optype;
    /// <summary>
    /// _name and _flowerCount are initialised to exactly the values their DefaultValue attributes
    /// declare. Protobuf-net skips writing a value equal to its default and leaves the field at its
    /// initialiser when the tag is absent. For example, flowerCount 1 is not sent and the receiver
    /// still sees 1, while 2 is sent as 0x28 0x02. Changing an initialiser without its attribute
    /// makes omitted values decode differently.
    /// </summary>
    private string _name = "";
    private uint _flowerCount = (uint)1;
    private uint _roleID;

    public logInfo() {}

    /// <summary>
    /// time, flowerindex, optype and roleID are optional uints. Each is dropped at zero and reads
    /// back as zero when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"flowerindex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint flowerindex
    {
      get { return _flowerindex; }
      set { _flowerindex = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"optype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint optype
    {
      get { return _optype; }
      set { _optype = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"flowerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)1)]
    public uint flowerCount
    {
      get { return _flowerCount; }
      set { _flowerCount = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roleID
    {
      get { return _roleID; }
      set { _roleID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"flowerLog")]
  public partial class flowerLog : global::ProtoBuf.IExtensible
  {
    private bool _online;
    private readonly global::System.Collections.Generic.List<logInfo> _infos = new global::System.Collections.Generic.List<logInfo>();

    public flowerLog() {}
    /// <summary>
    /// Each logInfo in the list is a separate length-prefixed entry under tag 1. An empty list
    /// writes nothing and decodes to an empty, non-null list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<logInfo> infos
    {
      get { return _infos; }
    }

    /// <summary>
    /// online is optional with default false, so only true is written (0x10 0x01). A decoded
    /// flowerLog without tag 2 reports false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"online", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool online
    {
      get { return _online; }
      set { _online = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
