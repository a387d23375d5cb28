/*
 * Declares the protobuf-net message contracts for battlefield raid data. The main snapshot message
 * carries the player's own rank, score, kill count, help count and award rate. Beside those it
 * holds three repeated lists: per-camp altar progress, ranking rows and camp scores. A one-field
 * count reply and a broadcast message complete the set. The classes only hold fields, and
 * protobuf-net reads and writes them by their ProtoMember tag numbers, so the tags must stay in
 * step with the server's schema; property names and declaration order do not matter.
 */
namespace heroBattlefield
{
	/// <summary>
	/// protobuf-net creates instances through the parameterless constructor and then assigns each
	/// field it finds on the wire. The contract Name is the schema message name and is not part of
	/// the binary encoding.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sendWarRaidInfos")]
  public class sendWarRaidInfos : global::ProtoBuf.IExtensible
  {
    public sendWarRaidInfos() {}
    
    /// <summary>
    /// IsRequired = true makes protobuf-net write this field even when it is 0. With TwosComplement
    /// a uint is written as a plain varint: rank 3 under tag 4 encodes as key byte 0x20 ((4
    /// &lt;&lt; 3) | 0) followed by 0x03.
    /// </summary>
    private uint _selfRank;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"selfRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint selfRank
    {
      get { return _selfRank; }
      set { _selfRank = value; }
    }
    private uint _selfScore;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"selfScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint selfScore
    {
      get { return _selfScore; }
      set { _selfScore = value; }
    }
    private uint _selfKillCount;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"selfKillCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint selfKillCount
    {
      get { return _selfKillCount; }
      set { _selfKillCount = value; }
    }
    private uint _selfHelpCount;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"selfHelpCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint selfHelpCount
    {
      get { return _selfHelpCount; }
      set { _selfHelpCount = value; }
    }
    /// <summary>
    /// FixedSize stores the float as four little-endian bytes instead of a varint. Under tag 8 the
    /// key byte is 0x45 ((8 &lt;&lt; 3) | 5), and the value always takes 4 bytes whatever its
    /// magnitude.
    /// </summary>
    private float _awardsRate;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"awardsRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float awardsRate
    {
      get { return _awardsRate; }
      set { _awardsRate = value; }
    }
    /// <summary>
    /// The repeated lists have getters only and are created with the object, so they are never
    /// null. protobuf-net fills them by adding each element it reads. An empty list writes nothing
    /// and reads back empty. Deserializing into an object that already holds items appends to them
    /// instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<altarData> _altarList = new global::System.Collections.Generic.List<altarData>();
    /// <summary>
    /// Tags 1 to 3 belong to the lists even though the lists are declared after tags 4 to 8. Only
    /// the tag numbers tie each field to the server's layout.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"altarList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<altarData> altarList
    {
      get { return _altarList; }
    }
  
    private readonly global::System.Collections.Generic.List<rankingData> _rankingList = new global::System.Collections.Generic.List<rankingData>();
    [global::ProtoBuf.ProtoMember(2, Name=@"rankingList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rankingData> rankingList
    {
      get { return _rankingList; }
    }
  
    private readonly global::System.Collections.Generic.List<campData> _campDaraList = new global::System.Collections.Generic.List<campData>();
    [global::ProtoBuf.ProtoMember(3, Name=@"campDaraList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<campData> campDaraList
    {
      get { return _campDaraList; }
    }
  
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare. protobuf-net reaches
    /// it through GetExtensionObject, which creates it only when createIfMissing is true. Its
    /// contents are written back out on serialization, so a message that is read and re-sent keeps
    /// data the class does not model.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  /// <summary>
  /// One element of altarList. All five counters are required, so every element on the wire carries
  /// each of them, zeros included.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"altarData")]
  public class altarData : global::ProtoBuf.IExtensible
  {
    public altarData() {}
    
    private uint _campID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"campID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint campID
    {
      get { return _campID; }
      set { _campID = value; }
    }
    private uint _chaosProgress;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"chaosProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint chaosProgress
    {
      get { return _chaosProgress; }
      set { _chaosProgress = value; }
    }
    private uint _orderProgress;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"orderProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint orderProgress
    {
      get { return _orderProgress; }
      set { _orderProgress = value; }
    }
    private uint _chaosCount;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"chaosCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint chaosCount
    {
      get { return _chaosCount; }
      set { _chaosCount = value; }
    }
    private uint _orderCount;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"orderCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint orderCount
    {
      get { return _orderCount; }
      set { _orderCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
  /// <summary>
  /// One element of rankingList. Only score is required, so every row carries a score, while the
  /// other five fields appear only when the sender includes them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"rankingData")]
  public class rankingData : global::ProtoBuf.IExtensible
  {
    public rankingData() {}
    
    /// <summary>
    /// svrName has null as its default and no initializer. An absent name therefore reads back as
    /// null rather than an empty string, and display code has to allow for that.
    /// </summary>
    private string _svrName;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"svrName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public string svrName
    {
      get { return _svrName; }
      set { _svrName = value; }
    }
    private uint _score;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint score
    {
      get { return _score; }
      set { _score = value; }
    }
    /// <summary>
    /// Optional uints with no initializer read back as 0 when the sender leaves them out, so a
    /// value of 0 and an absent field cannot be told apart.
    /// </summary>
    private uint _campID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"campID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint campID
    {
      get { return _campID; }
      set { _campID = value; }
    }
    private uint _killCount;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"killCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint killCount
    {
      get { return _killCount; }
      set { _killCount = value; }
    }
    private uint _helpCount;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"helpCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint helpCount
    {
      get { return _helpCount; }
      set { _helpCount = value; }
    }
    private uint _objID;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"objID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint objID
    {
      get { return _objID; }
      set { _objID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
  /// <summary>
  /// One element of campDaraList, pairing a camp identifier with its score. Both fields are
  /// required and always present.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"campData")]
  public class campData : global::ProtoBuf.IExtensible
  {
    public campData() {}
    
    private uint _campID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"campID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint campID
    {
      get { return _campID; }
      set { _campID = value; }
    }
    private uint _score;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint score
    {
      get { return _score; }
      set { _score = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#region ex
  	/// <summary>
  	/// A one-field reply carrying a uint count. Because the field is required, a count of 0 is
  	/// still written, as key 0x08 followed by value 0x00.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"getPreRaidRoleCountRet")]
  public class getPreRaidRoleCountRet : global::ProtoBuf.IExtensible
  {
    public getPreRaidRoleCountRet() {}
    
    private uint _preRolesCount;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"preRolesCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint preRolesCount
    {
      get { return _preRolesCount; }
      set { _preRolesCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  	/// <summary>
  	/// A broadcast message whose first four fields are required and always written, while portrait
  	/// is optional.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"sendSpecialBroadcast")]
  public class sendSpecialBroadcast : global::ProtoBuf.IExtensible
  {
    public sendSpecialBroadcast() {}
    
    /// <summary>
    /// content is written as length-prefixed UTF-8 bytes under key 0x0A ((1 &lt;&lt; 3) | 2). For
    /// example, "hi" becomes 0A 02 68 69.
    /// </summary>
    private string _content;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    private uint _pro;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pro
    {
      get { return _pro; }
      set { _pro = value; }
    }
    private uint _sex;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    private uint _campID;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"campID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint campID
    {
      get { return _campID; }
      set { _campID = value; }
    }
    /// <summary>
    /// portrait starts as the empty string, and DefaultValue marks the empty string as its default.
    /// An empty portrait is therefore not written, and a message without tag 5 reads back as ""
    /// rather than null.
    /// </summary>
    private string _portrait = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"portrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string portrait
    {
      get { return _portrait; }
      set { _portrait = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
#endregion
}
