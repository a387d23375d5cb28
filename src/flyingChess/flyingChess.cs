/*
 * Defines the protobuf-net contracts for the dice board game's messages. roleData carries the
 * whole per-role state; diceRet, roundAwardRet and gameRet carry the results of single actions;
 * the small single-field classes each carry one counter or index. Nested records such as logData,
 * buyIDCount, awardIndex and role.Awards are embedded as length-prefixed sub-messages, so the
 * logData inside roleData.awardLog is the same record sendAwardLog sends on its own. Every class
 * keeps an extension slot, so tags a peer sends that this side does not declare survive a decode
 * and re-encode. On the wire only the tag numbers matter: a C# name can change freely, but a
 * number must not be moved or reused.
 */
namespace flyingChess
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"roleData")]
  public partial class roleData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each scalar member is optional with a default of zero. Protobuf-net therefore never writes a
    /// zero, and an absent tag leaves the field at zero. A receiver cannot tell an unsent value
    /// from a real 0.
    /// </summary>
    private uint _grid;
    private uint _isRare;
    private uint _round;
    private uint _totalActivityValue;
    private uint _totalCost;
    private uint _isGame;
    private uint _gameTimes;
    private uint _forgeCount;
    /// <summary>
    /// The list fields are readonly and exposed by getter only. Protobuf-net appends decoded
    /// elements to the existing instance, so these lists are never null. Merging a second message
    /// into a reused object adds to what the lists already hold rather than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _consume = new global::System.Collections.Generic.List<uint>();
    private readonly global::System.Collections.Generic.List<buyIDCount> _recharge = new global::System.Collections.Generic.List<buyIDCount>();
    private readonly global::System.Collections.Generic.List<uint> _welfare = new global::System.Collections.Generic.List<uint>();
    private readonly global::System.Collections.Generic.List<logData> _awardLog = new global::System.Collections.Generic.List<logData>();
    private readonly global::System.Collections.Generic.List<awardIndex> _gridAwardIndexes = new global::System.Collections.Generic.List<awardIndex>();
    private readonly global::System.Collections.Generic.List<uint> _medal = new global::System.Collections.Generic.List<uint>();

    /// <summary>
    /// Leaves every scalar at zero and every list empty, which is exactly what decoding an empty
    /// byte stream produces.
    /// </summary>
    public roleData() {}

    /// <summary>
    /// TwosComplement on a uint is a plain varint. A grid of 5 costs two bytes (tag 0x08, then
    /// 0x05), while 300 needs two bytes for the value alone (0xAC 0x02).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"grid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint grid
    {
      get { return _grid; }
      set { _grid = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"isRare", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint isRare
    {
      get { return _isRare; }
      set { _isRare = value; }
    }
    /// <summary>
    /// round is written only when non-zero, so a role that has never advanced sends no tag 3 at
    /// all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint round
    {
      get { return _round; }
      set { _round = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"totalActivityValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint totalActivityValue
    {
      get { return _totalActivityValue; }
      set { _totalActivityValue = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"totalCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint totalCost
    {
      get { return _totalCost; }
      set { _totalCost = value; }
    }
    /// <summary>
    /// This repeated uint has no IsPacked, so each element is written as its own tag-and-varint
    /// pair. For example, [3, 7] becomes the four bytes 0x30 0x03 0x30 0x07. An empty list writes
    /// nothing and reads back empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name = @"consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> consume
    {
      get { return _consume; }
    }

    /// <summary>
    /// Each buyIDCount element is written under tag 7 as a length-prefixed block. Wire order
    /// follows list order and is kept on decode, so index positions stay stable between sender and
    /// receiver.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name = @"recharge", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<buyIDCount> recharge
    {
      get { return _recharge; }
    }

    [global::ProtoBuf.ProtoMember(8, Name = @"welfare", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> welfare
    {
      get { return _welfare; }
    }

    /// <summary>
    /// Holds the same logData records that sendAwardLog carries, so the required roleName rule on
    /// logData applies to every entry here as well.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name = @"awardLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<logData> awardLog
    {
      get { return _awardLog; }
    }

    /// <summary>
    /// roleData and diceRet both carry awardIndex lists, but under tags 10 and 7 respectively. Copy
    /// them property by property; raw bytes from one message will not decode into the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name = @"gridAwardIndexes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<awardIndex> gridAwardIndexes
    {
      get { return _gridAwardIndexes; }
    }

    /// <summary>
    /// Tags 11 to 14 are declared after the list members. Protobuf-net orders members by tag
    /// number, not by source position, so moving these properties in the code changes nothing on
    /// the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"isGame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint isGame
    {
      get { return _isGame; }
      set { _isGame = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"gameTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gameTimes
    {
      get { return _gameTimes; }
      set { _gameTimes = value; }
    }
    /// <summary>
    /// medal follows the same unpacked repeated-uint encoding as consume and welfare, one tag byte
    /// per element.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, Name = @"medal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> medal
    {
      get { return _medal; }
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"forgeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint forgeCount
    {
      get { return _forgeCount; }
      set { _forgeCount = value; }
    }
    /// <summary>
    /// The extension store for tags this class does not declare. GetExtensionObject passes
    /// createIfMissing through, so a call with false leaves it null, and a message with no unknown
    /// tags never allocates one.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"diceRet")]
  public partial class diceRet : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// diceRet reuses several roleData names but not always their tags. grid, isRare and totalCost
    /// keep 1, 2 and 5, while isGame moves from 11 to 6 and gridAwardIndexes from 10 to 7. The two
    /// messages cannot be decoded as each other.
    /// </summary>
    private uint _grid;
    private uint _isRare;
    private role.Awards _awards;
    private uint _diceType;
    private uint _totalCost;
    private uint _isGame;
    private readonly global::System.Collections.Generic.List<awardIndex> _gridAwardIndexes = new global::System.Collections.Generic.List<awardIndex>();

    public diceRet() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"grid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint grid
    {
      get { return _grid; }
      set { _grid = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"isRare", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint isRare
    {
      get { return _isRare; }
      set { _isRare = value; }
    }
    /// <summary>
    /// awards is a reference member with DefaultValue(null). Null writes nothing, and a message
    /// without tag 3 decodes with awards still null, so readers must check for null before using
    /// it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public role.Awards awards
    {
      get { return _awards; }
      set { _awards = value; }
    }
    /// <summary>
    /// diceType is optional like the other scalars, so a value of 0 is dropped on the wire and
    /// indistinguishable from an absent one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"diceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint diceType
    {
      get { return _diceType; }
      set { _diceType = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"totalCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint totalCost
    {
      get { return _totalCost; }
      set { _totalCost = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"isGame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint isGame
    {
      get { return _isGame; }
      set { _isGame = value; }
    }
    [global::ProtoBuf.ProtoMember(7, Name = @"gridAwardIndexes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<awardIndex> gridAwardIndexes
    {
      get { return _gridAwardIndexes; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"activityValue")]
  public partial class activityValue : global::ProtoBuf.IExtensible
  {
    private uint _totalValue;

    public activityValue() {}
    /// <summary>
    /// This member is required, so it is written even when zero. A totalValue of 0 still costs two
    /// bytes (0x08 0x00), unlike the optional uints in roleData, which vanish at zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"totalValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint totalValue
    {
      get { return _totalValue; }
      set { _totalValue = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"welfareIndex")]
  public partial class welfareIndex : global::ProtoBuf.IExtensible
  {
    private uint _id;

    public welfareIndex() {}
    /// <summary>
    /// Required, so even id 0 is sent; an empty welfareIndex never encodes to zero bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"consumeIndex")]
  public partial class consumeIndex : global::ProtoBuf.IExtensible
  {
    private uint _count;

    public consumeIndex() {}
    /// <summary>
    /// Required like welfareIndex.id, so a count of 0 is still written as 0x08 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"roundAwardRet")]
  public partial class roundAwardRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    private role.Awards _awards;
    private uint _round;

    public roundAwardRet() {}

    /// <summary>
    /// returnCode is the one required member, so it is the only field a reader can rely on being
    /// present. awards stays null and round reads 0 whenever the sender leaves them out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public role.Awards awards
    {
      get { return _awards; }
      set { _awards = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint round
    {
      get { return _round; }
      set { _round = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"logData")]
  public partial class logData : global::ProtoBuf.IExtensible
  {
    private string _roleName;
    private uint _id;
    private uint _isRare;
    private uint _round;

    public logData() {}

    /// <summary>
    /// roleName is required, so it is written even as an empty string (tag 0x0A and a zero length
    /// byte). id, isRare and round are optional and drop out when zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string roleName
    {
      get { return _roleName; }
      set { _roleName = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isRare", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint isRare
    {
      get { return _isRare; }
      set { _isRare = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint round
    {
      get { return _round; }
      set { _round = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sendAwardLog")]
  public partial class sendAwardLog : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<logData> _awardLog = new global::System.Collections.Generic.List<logData>();

    public sendAwardLog() {}
    /// <summary>
    /// This message carries nothing but a list of logData. An empty list serializes to zero bytes,
    /// so an empty message and an empty log cannot be told apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"awardLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<logData> awardLog
    {
      get { return _awardLog; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"gameRet")]
  public partial class gameRet : global::ProtoBuf.IExtensible
  {
    private uint _a;
    private uint _b;
    private role.Awards _awards;
    private uint _isGame;
    private uint _gameTimes;

    public gameRet() {}

    /// <summary>
    /// Tags 1 and 2 are optional uints, dropped on the wire when zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"a", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint a
    {
      get { return _a; }
      set { _a = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"b", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint b
    {
      get { return _b; }
      set { _b = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public role.Awards awards
    {
      get { return _awards; }
      set { _awards = value; }
    }
    /// <summary>
    /// isGame and gameTimes reuse roleData's names, but here they sit under tags 4 and 5 instead of
    /// 11 and 12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isGame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint isGame
    {
      get { return _isGame; }
      set { _isGame = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"gameTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gameTimes
    {
      get { return _gameTimes; }
      set { _gameTimes = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"forgeCountNtf")]
  public partial class forgeCountNtf : global::ProtoBuf.IExtensible
  {
    private uint _forgeCount;

    public forgeCountNtf() {}
    /// <summary>
    /// forgeCount is required here, so 0 is still sent. roleData holds a member of the same name
    /// under optional tag 14, where 0 is dropped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"forgeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint forgeCount
    {
      get { return _forgeCount; }
      set { _forgeCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
