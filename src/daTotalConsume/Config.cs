/*
 * Defines the total-consumption gift config. Config holds event timing, a level gate and a list of
 * gift tiers. Each tier gives a consumption threshold, its reward items and preview settings with
 * a 3D placement. Position and rotation both use the nested positionInfo of three floats, and size
 * uses sizeInfo with two floats. This Config numbers its fields differently from the ranking
 * configs, with weight at tag 6 and jumpType at tag 7, so it is read only as its own type.
 */
namespace daTotalConsume
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Config")]
  public partial class Config : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each gift tier is a separate tag-1 entry kept in wire order. The code neither sorts tiers by
    /// consume nor rejects two tiers with the same threshold.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Config.totalConsumeGiftInfo> _totalConsumeList = new global::System.Collections.Generic.List<Config.totalConsumeGiftInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"totalConsumeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Config.totalConsumeGiftInfo> totalConsumeList
    {
      get { return _totalConsumeList; }
    }

    private uint _startTime;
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
    /// <summary>
    /// openLevel and the timing fields are plain varint uints with no checks. Each is required, so
    /// a value of 0 is still written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint openLevel
    {
      get { return _openLevel; }
      set { _openLevel = value; }
    }
    private uint _weight;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint weight
    {
      get { return _weight; }
      set { _weight = value; }
    }
    private uint _jumpType;
    /// <summary>
    /// jumpType takes tag 7 here, the tag that holds delayCloseSec in the ranking configs.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"jumpType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint jumpType
    {
      get { return _jumpType; }
      set { _jumpType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"totalConsumeGiftInfo")]
    public partial class totalConsumeGiftInfo : global::ProtoBuf.IExtensible
    {
      private uint _consume;
      /// <summary>
      /// consume and showConsume are separate fields, tags 1 and 2. Nothing here makes them equal,
      /// so a tier can display one amount while carrying another.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint consume
      {
        get { return _consume; }
        set { _consume = value; }
      }
      private uint _showConsume;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"showConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint showConsume
      {
        get { return _showConsume; }
        set { _showConsume = value; }
      }
      /// <summary>
      /// awards has no setter and no required flag. An empty list is sent as nothing, and reading
      /// fills this same list instance.
      /// </summary>
      private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
      [global::ProtoBuf.ProtoMember(3, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<role.SimpleItem> awards
      {
        get { return _awards; }
      }

      private uint _previewType;
      /// <summary>
      /// previewType, previewParam and previewParam2 are carried as raw uints with no checks. How
      /// the params are used is left to the reader.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"previewType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint previewType
      {
        get { return _previewType; }
        set { _previewType = value; }
      }
      private uint _previewParam;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"previewParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint previewParam
      {
        get { return _previewParam; }
        set { _previewParam = value; }
      }
      private uint _previewParam2;
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"previewParam2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint previewParam2
      {
        get { return _previewParam2; }
        set { _previewParam2 = value; }
      }
      private Config.totalConsumeGiftInfo.positionInfo _position;
      /// <summary>
      /// position, size and rotation are nested messages, each written length-delimited. All three
      /// are null on a new tier and must be assigned before their fields are set.
      /// </summary>
      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Config.totalConsumeGiftInfo.positionInfo position
      {
        get { return _position; }
        set { _position = value; }
      }
      private Config.totalConsumeGiftInfo.sizeInfo _size;
      [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"size", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Config.totalConsumeGiftInfo.sizeInfo size
      {
        get { return _size; }
        set { _size = value; }
      }
      private Config.totalConsumeGiftInfo.positionInfo _rotation;
      /// <summary>
      /// rotation reuses positionInfo, so its three angles travel in the same x, y and z float
      /// fields as the position.
      /// </summary>
      [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"rotation", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Config.totalConsumeGiftInfo.positionInfo rotation
      {
        get { return _rotation; }
        set { _rotation = value; }
      }
      private string _previewParam3;
      /// <summary>
      /// The only string in these messages, tag 10. It is written as length-prefixed UTF-8 bytes
      /// and sent even when empty, because it is required.
      /// </summary>
      [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"previewParam3", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string previewParam3
      {
        get { return _previewParam3; }
        set { _previewParam3 = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"positionInfo")]
      public partial class positionInfo : global::ProtoBuf.IExtensible
      {
        private float _x;
        /// <summary>
        /// FixedSize floats always take four bytes plus a one-byte key, whatever the value. A full
        /// positionInfo is 3 × 5 = 15 bytes before its own length prefix.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float x
        {
          get { return _x; }
          set { _x = value; }
        }
        private float _y;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float y
        {
          get { return _y; }
          set { _y = value; }
        }
        private float _z;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float z
        {
          get { return _z; }
          set { _z = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Keeps unrecognised tags so that a read followed by a write does not drop them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sizeInfo")]
      public partial class sizeInfo : global::ProtoBuf.IExtensible
      {
        private float _girl;
        /// <summary>
        /// girl and boy are two separate scale values, tags 1 and 2, each a fixed four-byte float.
        /// Which one applies is chosen by the code that reads them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"girl", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float girl
        {
          get { return _girl; }
          set { _girl = value; }
        }
        private float _boy;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"boy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float boy
        {
          get { return _boy; }
          set { _boy = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }

    }

    }
}
