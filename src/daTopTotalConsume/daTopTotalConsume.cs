/*
 * Describes, as protobuf messages, a ranked event on total consumption. roleData carries one
 * player's running total. Config carries the event's timing and display settings plus a list of
 * award tiers, and each tier nests a proItems message holding three separate item lists. Messages
 * are bound by tag number, not by property name, so a property can be renamed but its ProtoMember
 * number must match the server's. Every type keeps unknown fields in its extension store, so added
 * fields survive parsing here.
 */
namespace daTopTotalConsume
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"roleData")]
  public partial class roleData : global::ProtoBuf.IExtensible
  {
    private uint _consume;
    /// <summary>
    /// Tag 1 is a varint, so a total of 100 takes one byte after the key and 300 takes two.
    /// IsRequired makes the serializer write the field even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint consume
    {
      get { return _consume; }
      set { _consume = value; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare, so they are kept when a message is read
    /// and written back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Config")]
  public partial class Config : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is readonly with no setter, so the serializer fills this same list. Each tier is
    /// its own tag-1 entry kept in wire order, and an empty list is not written at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Config.topTotalConsumeAwardInfo> _awardList = new global::System.Collections.Generic.List<Config.topTotalConsumeAwardInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"awardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Config.topTotalConsumeAwardInfo> awardList
    {
      get { return _awardList; }
    }

    private uint _startTime;
    /// <summary>
    /// The three time fields, tags 2 to 4, are plain uint varints. No check here makes startTime
    /// come before finishTime.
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
    /// <summary>
    /// Tag 6 is syncType here, but daTotalConsume's Config puts weight at tag 6, so the two Config
    /// types cannot read each other's bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"syncType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint syncType
    {
      get { return _syncType; }
      set { _syncType = value; }
    }
    private uint _delayCloseSec;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"delayCloseSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint delayCloseSec
    {
      get { return _delayCloseSec; }
      set { _delayCloseSec = value; }
    }
    private uint _showRankCount;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"showRankCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint showRankCount
    {
      get { return _showRankCount; }
      set { _showRankCount = value; }
    }
    private uint _weight;
    /// <summary>
    /// Tag 9 still fits in a one-byte key, since a key is the tag times 8 plus the wire type: 9 × 8
    /// + 0 = 72.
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

      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"topTotalConsumeAwardInfo")]
    public partial class topTotalConsumeAwardInfo : global::ProtoBuf.IExtensible
    {
      private uint _order;
      /// <summary>
      /// order, maxCount and limitValue are independent uints. Nothing here checks that limitValue
      /// rises with order.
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
      private Config.topTotalConsumeAwardInfo.proItems _items;
      /// <summary>
      /// A nested message sent length-delimited under tag 4. It is null on a newly built tier, so a
      /// proItems must be assigned before its lists are filled.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Config.topTotalConsumeAwardInfo.proItems items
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
        /// The three reward lists use tags 1 to 3 and are read and written independently, so a tier
        /// can fill one list and leave the others empty.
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
