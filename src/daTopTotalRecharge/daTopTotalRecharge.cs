/*
 * Mirrors the total-consumption ranking messages for total recharge. roleData carries recharge
 * instead of consume, and Config, with its award tiers and three-list proItems, repeats the same
 * tags and wire types. Only tag numbers and types reach the wire, so bytes written from one
 * namespace's Config parse as the other's. The C# types stay distinct and cannot be assigned to
 * each other.
 */
namespace daTopTotalRecharge
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"roleData")]
  public partial class roleData : global::ProtoBuf.IExtensible
  {
    private uint _recharge;
    /// <summary>
    /// A tag-1 varint that is always written because it is required. A recharge of 0 still encodes
    /// as the key byte 0x08 followed by 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint recharge
    {
      get { return _recharge; }
      set { _recharge = value; }
    }
    /// <summary>
    /// Extensible.GetExtensionObject creates the store only when createIfMissing is true. With
    /// false and nothing stored, the call returns null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Config")]
  public partial class Config : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tiers arrive as repeated tag-1 entries in wire order. The list has no setter, so replacing
    /// the tiers means clearing and refilling this instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Config.topTotalRechargeAwardInfo> _awardList = new global::System.Collections.Generic.List<Config.topTotalRechargeAwardInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"awardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Config.topTotalRechargeAwardInfo> awardList
    {
      get { return _awardList; }
    }

    private uint _startTime;
    /// <summary>
    /// startTime, finishTime and showTime are carried as raw uints. Their unit and meaning are
    /// decided by the code that reads them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint startTime
    {
      get { return _startTime; }
      set { _startTime = value; }
    }
    private uint _finishTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"finishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint finishTime
    {
      get { return _finishTime; }
      set { _finishTime = value; }
    }
    private uint _showTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"showTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint showTime
    {
      get { return _showTime; }
      set { _showTime = value; }
    }
    private uint _openLevel;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint openLevel
    {
      get { return _openLevel; }
      set { _openLevel = value; }
    }
    private uint _syncType;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"syncType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint syncType
    {
      get { return _syncType; }
      set { _syncType = value; }
    }
    private uint _delayCloseSec;
    /// <summary>
    /// delayCloseSec is tag 7 and, like the fields around it, a required varint, so a value of 0 is
    /// still sent rather than left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"delayCloseSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint delayCloseSec
    {
      get { return _delayCloseSec; }
      set { _delayCloseSec = value; }
    }
    private uint _showRankCount;
    /// <summary>
    /// showRankCount and the tiers' maxCount are separate values, and nothing in this message keeps
    /// them consistent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"showRankCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint showRankCount
    {
      get { return _showRankCount; }
      set { _showRankCount = value; }
    }
    private uint _weight;
    /// <summary>
    /// The last Config field, tag 9. A new field must take an unused tag, because reusing one would
    /// make older messages parse into the wrong property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint weight
    {
      get { return _weight; }
      set { _weight = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"topTotalRechargeAwardInfo")]
    public partial class topTotalRechargeAwardInfo : global::ProtoBuf.IExtensible
    {
      private uint _order;
      /// <summary>
      /// order is stored as sent and the list is not sorted by it, so a caller that wants tiers in
      /// order must sort them itself.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint order
      {
        get { return _order; }
        set { _order = value; }
      }
      private uint _maxCount;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"maxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint maxCount
      {
        get { return _maxCount; }
        set { _maxCount = value; }
      }
      private uint _limitValue;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"limitValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint limitValue
      {
        get { return _limitValue; }
        set { _limitValue = value; }
      }
      private Config.topTotalRechargeAwardInfo.proItems _items;
      /// <summary>
      /// proItems is sent length-delimited under tag 4, and a tier built in code has items null
      /// until one is assigned.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Config.topTotalRechargeAwardInfo.proItems items
      {
        get { return _items; }
        set { _items = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"proItems")]
      public partial class proItems : global::ProtoBuf.IExtensible
      {
        /// <summary>
        /// Each of the three lists is a repeated field of role.SimpleItem under its own tag, 1 to
        /// 3, and any of them may be empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _JIANSHI = new global::System.Collections.Generic.List<role.SimpleItem>();
        [global::ProtoBuf.ProtoMember(1, Name=@"JIANSHI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> JIANSHI
        {
          get { return _JIANSHI; }
        }

        private readonly global::System.Collections.Generic.List<role.SimpleItem> _XIANZHI = new global::System.Collections.Generic.List<role.SimpleItem>();
        [global::ProtoBuf.ProtoMember(2, Name=@"XIANZHI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> XIANZHI
        {
          get { return _XIANZHI; }
        }

        private readonly global::System.Collections.Generic.List<role.SimpleItem> _YOUXIA = new global::System.Collections.Generic.List<role.SimpleItem>();
        [global::ProtoBuf.ProtoMember(3, Name=@"YOUXIA", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> YOUXIA
        {
          get { return _YOUXIA; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }

    }

    }
}
