/*
 * Declares the growth-fund message contracts for protobuf-net. The set has a list reply holding
 * per-level reward rows and per-fund settings, a claim request naming a level and fund type, the
 * claim's reply, and a purchase message carrying a return code and fund type. fundType is the
 * common key: it appears on every level row, every fund setting, the claim request and both
 * replies. A client can use it to group level rows under their fund and to match replies to
 * requests. Only the tag numbers link these classes to the server schema.
 */
namespace growthFund
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GetListRet")]
  public class GetListRet : global::ProtoBuf.IExtensible
  {
    public GetListRet() {}
    
    /// <summary>
    /// Both lists are created empty with the reply and filled by protobuf-net one element at a
    /// time. A reply with no rows leaves them empty, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GrowthFundLevel> _growthFundLevelList = new global::System.Collections.Generic.List<GrowthFundLevel>();
    [global::ProtoBuf.ProtoMember(1, Name=@"growthFundLevelList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GrowthFundLevel> growthFundLevelList
    {
      get { return _growthFundLevelList; }
    }
  
    private readonly global::System.Collections.Generic.List<FundInfo> _fundList = new global::System.Collections.Generic.List<FundInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"fundList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FundInfo> fundList
    {
      get { return _fundList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  /// <summary>
  /// One reward row for a level of a fund. A row is tied to its fund only by its fundType value,
  /// because the list itself does not group rows.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GrowthFundLevel")]
  public class GrowthFundLevel : global::ProtoBuf.IExtensible
  {
    public GrowthFundLevel() {}
    
    /// <summary>
    /// awards is a repeated field of role.SimpleItem elements. Each element is written as its own
    /// length-delimited sub-message under tag 1, and the list keeps the order they arrive in.
    /// </summary>
    private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
    [global::ProtoBuf.ProtoMember(1, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<role.SimpleItem> awards
    {
      get { return _awards; }
    }
  
    private uint _level;
    /// <summary>
    /// level and multiple are required and written even when 0. As varints, values below 128 take a
    /// single byte: level 30 under tag 2 is written as 10 1E.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _multiple;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"multiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint multiple
    {
      get { return _multiple; }
      set { _multiple = value; }
    }
    /// <summary>
    /// isFree is optional with a default of 0. protobuf-net omits it when it is 0, and a row
    /// lacking tag 4 reads back as 0, so only nonzero values appear on the wire.
    /// </summary>
    private uint _isFree = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isFree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint isFree
    {
      get { return _isFree; }
      set { _isFree = value; }
    }
    private uint _fundType;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"fundType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint fundType
    {
      get { return _fundType; }
      set { _fundType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
  /// <summary>
  /// One entry of fundList. All six values are required, so each entry always carries every one of
  /// them, zeros included.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"FundInfo")]
  public class FundInfo : global::ProtoBuf.IExtensible
  {
    public FundInfo() {}
    
    /// <summary>
    /// fundType is tag 1 here but tag 5 in GrowthFundLevel. Tags are assigned per message, so the
    /// same property name does not imply the same tag.
    /// </summary>
    private uint _fundType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fundType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint fundType
    {
      get { return _fundType; }
      set { _fundType = value; }
    }
    private uint _functionID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"functionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint functionID
    {
      get { return _functionID; }
      set { _functionID = value; }
    }
    private uint _rankWeight;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rankWeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint rankWeight
    {
      get { return _rankWeight; }
      set { _rankWeight = value; }
    }
    private uint _itemIndex;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint itemIndex
    {
      get { return _itemIndex; }
      set { _itemIndex = value; }
    }
    private uint _showTypeID;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"showTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint showTypeID
    {
      get { return _showTypeID; }
      set { _showTypeID = value; }
    }
    private uint _showCount;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"showCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint showCount
    {
      get { return _showCount; }
      set { _showCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
#region ex
  	/// <summary>
  	/// Claim request in which level and fundType together select the row. Both are required, so
  	/// level 0 is still sent, as 08 00 under tag 1.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GetAwards")]
  public class GetAwards : global::ProtoBuf.IExtensible
  {
    public GetAwards() {}
    
    private uint _level;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _fundType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fundType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint fundType
    {
      get { return _fundType; }
      set { _fundType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GetAwardsRet")]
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
    /// Unlike in the request, level is optional in this reply, with a default of 0. A reply with
    /// level 0 omits tag 2, and a reply that leaves it out also reads as 0, so a handler cannot
    /// tell the two cases apart.
    /// </summary>
    private uint _level = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// fundType is required and sits at tag 3, after the optional level. It is present in every
    /// reply, so a handler can always tell which fund the result belongs to.
    /// </summary>
    private uint _fundType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"fundType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint fundType
    {
      get { return _fundType; }
      set { _fundType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  	/// <summary>
  	/// Carries only a return code and a fund type, both required. It holds no level, so it reports
  	/// on a fund as a whole rather than on one of its rows.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SynBuyGrowthFund")]
  public class SynBuyGrowthFund : global::ProtoBuf.IExtensible
  {
    public SynBuyGrowthFund() {}
    
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _fundType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fundType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint fundType
    {
      get { return _fundType; }
      set { _fundType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
#endregion
}
