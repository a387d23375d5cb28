/*
 * Declares the marriage messages for protobuf-net in two namespaces. marriageOsp holds an event
 * configuration with per-ring award lists, a per-role list of role.Map entries and a ringIndex
 * request. marriage holds the proposal, its notification and result, partner info and gift info.
 * Messages from the role namespace are embedded as length-prefixed sub-messages. Optional scalars
 * fall back to their declared defaults when absent, and repeated fields decode into getter-only
 * lists. Each class keeps tags it does not recognise in an extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace marriageOsp {

  /// <summary>
  /// Configuration in which every scalar is optional with default 0, plus one repeated list of
  /// awardData. A sender can leave out any field, and the receiver then sees 0 or an empty list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"marriageOspCfg")]
  public class marriageOspCfg : global::ProtoBuf.IExtensible
  {
    public marriageOspCfg() {}
    
    private uint _startDay = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"startDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint startDay
    {
      get { return _startDay; }
      set { _startDay = value; }
    }
    private uint _lastingDay = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastingDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint lastingDay
    {
      get { return _lastingDay; }
      set { _lastingDay = value; }
    }
    private uint _openLevel = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint openLevel
    {
      get { return _openLevel; }
      set { _openLevel = value; }
    }
    /// <summary>
    /// Getter-only list filled by appending each tag 4 entry in wire order, so an entry's position
    /// follows the order in which the sender wrote it. An empty list sends nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<awardData> _ringIndexAwards = new global::System.Collections.Generic.List<awardData>();
    [global::ProtoBuf.ProtoMember(4, Name=@"ringIndexAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<awardData> ringIndexAwards
    {
      get { return _ringIndexAwards; }
    }

    /// <summary>
    /// Tag 5 is declared after the tag 4 list. Only the tag number matters to the serializer, so
    /// its position in the class has no effect on the encoding.
    /// </summary>
    private uint _extraShowDay = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"extraShowDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint extraShowDay
    {
      get { return _extraShowDay; }
      set { _extraShowDay = value; }
    }
    /// <summary>
    /// Holds unrecognised tags, created lazily only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Pairs a required titleID with a list of role.SimpleItem entries. The list is declared first
  /// but uses tag 2, and the serializer matches fields by tag rather than declaration order.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"awardData")]
  public class awardData : global::ProtoBuf.IExtensible
  {
    public awardData() {}
    
    /// <summary>
    /// Each SimpleItem is a separate length-prefixed tag 2 entry. Decoding appends to this
    /// read-only list instead of replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::role.SimpleItem> _awards = new global::System.Collections.Generic.List<global::role.SimpleItem>();
    [global::ProtoBuf.ProtoMember(2, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::role.SimpleItem> awards
    {
      get { return _awards; }
    }

    /// <summary>
    /// Required tag 1, so a titleID of 0 is still written.
    /// </summary>
    private uint _titleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"titleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint titleID
    {
      get { return _titleID; }
      set { _titleID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Wraps a single repeated list of role.Map sub-messages under tag 1. An empty list encodes to
  /// zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"roleData")]
  public class roleData : global::ProtoBuf.IExtensible
  {
    public roleData() {}
    
    /// <summary>
    /// There is no setter, so decoding into an existing instance appends more ringAward entries to
    /// whatever it already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::role.Map> _ringAward = new global::System.Collections.Generic.List<global::role.Map>();
    [global::ProtoBuf.ProtoMember(1, Name=@"ringAward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::role.Map> ringAward
    {
      get { return _ringAward; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Request holding one required ringIndex, always written even when 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"getAward")]
  public class getAward : global::ProtoBuf.IExtensible
  {
    public getAward() {}
    
    private uint _ringIndex;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ringIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ringIndex
    {
      get { return _ringIndex; }
      set { _ringIndex = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

namespace marriage {

  /// <summary>
  /// Request with two required fields, text and ringIndex, both always written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"propose")]
  public class propose : global::ProtoBuf.IExtensible
  {
    public propose() {}
    
    private string _text;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string text
    {
      get { return _text; }
      set { _text = value; }
    }
    private uint _ringIndex;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ringIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ringIndex
    {
      get { return _ringIndex; }
      set { _ringIndex = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Message with five required fields covering the sender's name, srcPro, text, ringIndex and
  /// srcPortrait. All five are written on every send, including a ringIndex of 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"notifyPropose")]
  public class notifyPropose : global::ProtoBuf.IExtensible
  {
    public notifyPropose() {}
    
    private string _srcName;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"srcName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string srcName
    {
      get { return _srcName; }
      set { _srcName = value; }
    }
    private uint _srcPro;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"srcPro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint srcPro
    {
      get { return _srcPro; }
      set { _srcPro = value; }
    }
    private string _text;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string text
    {
      get { return _text; }
      set { _text = value; }
    }
    private uint _ringIndex;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ringIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ringIndex
    {
      get { return _ringIndex; }
      set { _ringIndex = value; }
    }
    private string _srcPortrait;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"srcPortrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string srcPortrait
    {
      get { return _srcPortrait; }
      set { _srcPortrait = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Holds one required result value, so a result of 0 is sent explicitly rather than left out.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"notifyProposeRet")]
  public class notifyProposeRet : global::ProtoBuf.IExtensible
  {
    public notifyProposeRet() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Carries one required string field, partnerName.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"marriagePartnerInfo")]
  public class marriagePartnerInfo : global::ProtoBuf.IExtensible
  {
    public marriagePartnerInfo() {}
    
    private string _partnerName;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"partnerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string partnerName
    {
      get { return _partnerName; }
      set { _partnerName = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Mixes required scalars (time, index, giftType, giftBy) with a repeated award list and one
  /// optional string. Only srcName can be absent, and the receiver then gets its initial value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"marriageGiftInfo")]
  public class marriageGiftInfo : global::ProtoBuf.IExtensible
  {
    public marriageGiftInfo() {}
    
    private uint _time;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// A required bool named index, written as a varint 0 or 1 even when false.
    /// </summary>
    private bool _index;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool index
    {
      get { return _index; }
      set { _index = value; }
    }
    /// <summary>
    /// Repeated role.SimpleItem entries under tag 3. They are appended on decode, and an empty list
    /// writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::role.SimpleItem> _awardList = new global::System.Collections.Generic.List<global::role.SimpleItem>();
    [global::ProtoBuf.ProtoMember(3, Name=@"awardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::role.SimpleItem> awardList
    {
      get { return _awardList; }
    }

    /// <summary>
    /// The only optional field in this class. It starts as an empty string with a matching
    /// DefaultValue, so an empty srcName is not sent, and a missing tag 4 leaves the empty string
    /// in place rather than null.
    /// </summary>
    private string _srcName = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"srcName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string srcName
    {
      get { return _srcName; }
      set { _srcName = value; }
    }
    /// <summary>
    /// Required, so a giftType of 0 is still written. giftBy below follows the same rule under tag
    /// 6.
    /// </summary>
    private uint _giftType;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"giftType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint giftType
    {
      get { return _giftType; }
      set { _giftType = value; }
    }
    private uint _giftBy;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"giftBy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint giftBy
    {
      get { return _giftBy; }
      set { _giftBy = value; }
    }
    /// <summary>
    /// Stores tags this class does not declare so they can be written back out unchanged. It is
    /// created only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
