/*
 * Defines protobuf-net messages for cumulative top-up rewards. Config carries the event settings
 * partyType, startDay, lastingDay, extraShowDay and openLevel, plus a list of
 * totalRechargeGiftInfo tiers. Each tier holds a recharge and a showRecharge value,
 * role.SimpleItem awards, preview fields, and a positionInfo, sizeInfo and rotation. getAward
 * sends one recharge uint, getAwardRet returns a list of them, and roleData holds a similar list
 * under totalRechargeGift. These uints have the same type as a tier's recharge field. The classes
 * only hold data, and protobuf-net constructs and fills them.
 */
using System;
using System.Collections.Generic;
namespace totalRecharge
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Config")]
  public partial class Config : global::ProtoBuf.IExtensible
  {
    public Config() {}
    
    private uint _partyType;
    /// <summary>
    /// All five settings are optional with default 0. A 0, such as a startDay of 0, is not written
    /// and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"partyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint partyType
    {
      get { return _partyType; }
      set { _partyType = value; }
    }
    private uint _startDay;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"startDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint startDay
    {
      get { return _startDay; }
      set { _startDay = value; }
    }
    private uint _lastingDay;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lastingDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint lastingDay
    {
      get { return _lastingDay; }
      set { _lastingDay = value; }
    }
    private uint _extraShowDay;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"extraShowDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint extraShowDay
    {
      get { return _extraShowDay; }
      set { _extraShowDay = value; }
    }
    private uint _openLevel;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint openLevel
    {
      get { return _openLevel; }
      set { _openLevel = value; }
    }
    /// <summary>
    /// Readonly list that protobuf-net fills in place. Tiers keep the order they had on the wire,
    /// and callers add tiers rather than replacing the list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Config.totalRechargeGiftInfo> _totalRechargeList = new global::System.Collections.Generic.List<Config.totalRechargeGiftInfo>();
    [global::ProtoBuf.ProtoMember(6, Name=@"totalRechargeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Config.totalRechargeGiftInfo> totalRechargeList
    {
      get { return _totalRechargeList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Keeps tags this Config does not declare, so they are written back unchanged when the object
    /// is serialized again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"totalRechargeGiftInfo")]
    public partial class totalRechargeGiftInfo : global::ProtoBuf.IExtensible
    {
      public totalRechargeGiftInfo() {}
      
      private uint _recharge;
      /// <summary>
      /// Every scalar field of a tier is required, unlike the optional fields of Config, so each is
      /// written even when 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint recharge
      {
        get { return _recharge; }
        set { _recharge = value; }
      }
      private uint _showRecharge;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"showRecharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint showRecharge
      {
        get { return _showRecharge; }
        set { _showRecharge = value; }
      }
      private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
      /// <summary>
      /// Each award is a role.SimpleItem written as a length-delimited nested message under key
      /// 0x1A (tag 3, wire type 2). The list is readonly and filled in place.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<role.SimpleItem> awards
      {
        get { return _awards; }
      }

      private uint _previewType;
      /// <summary>
      /// previewType, previewParam, previewParam2 and the string previewParam3 at tag 10 are
      /// independent fields. Nothing in this class reads or combines them.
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
      private Config.totalRechargeGiftInfo.positionInfo _position;
      /// <summary>
      /// A required nested message with no initializer, so it is null on a new tier. A decoded tier
      /// without tag 7 also leaves it null.
      /// </summary>
      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Config.totalRechargeGiftInfo.positionInfo position
      {
        get { return _position; }
        set { _position = value; }
      }
      private Config.totalRechargeGiftInfo.sizeInfo _size;
      /// <summary>
      /// Like position, this is null on a new tier until a sizeInfo is assigned or decoded.
      /// </summary>
      [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"size", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Config.totalRechargeGiftInfo.sizeInfo size
      {
        get { return _size; }
        set { _size = value; }
      }
      private float _rotation;
      /// <summary>
      /// A four-byte float under key 0x4D (tag 9, wire type 5). Because it is required, a rotation
      /// of 0 is still written.
      /// </summary>
      [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"rotation", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float rotation
      {
        get { return _rotation; }
        set { _rotation = value; }
      }
      private string _previewParam3;
      /// <summary>
      /// A required string that starts as null, not empty, so a fresh tier holds null until it is
      /// set.
      /// </summary>
      [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"previewParam3", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string previewParam3
      {
        get { return _previewParam3; }
        set { _previewParam3 = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
      [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"positionInfo")]
      public partial class positionInfo : global::ProtoBuf.IExtensible
      {
        public positionInfo() {}
        
        private float _x;
        /// <summary>
        /// x, y and z are each required four-byte floats. A positionInfo body therefore always
        /// takes 15 bytes: three one-byte keys plus three four-byte values.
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
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      
      [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"sizeInfo")]
      public partial class sizeInfo : global::ProtoBuf.IExtensible
      {
        public sizeInfo() {}
        
        private float _girl;
        /// <summary>
        /// girl and boy are required floats, so with their keys the message body is always 10
        /// bytes.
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
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    }
  }
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"getAward")]
  public partial class getAward : global::ProtoBuf.IExtensible
  {
    public getAward() {}
    
    private uint _recharge;
    /// <summary>
    /// A single required recharge uint. A recharge of 1000 encodes as key 0x08 followed by bytes
    /// 0xE8 0x07.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint recharge
    {
      get { return _recharge; }
      set { _recharge = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"getAwardRet")]
  public partial class getAwardRet : global::ProtoBuf.IExtensible
  {
    public getAwardRet() {}
    
    private readonly global::System.Collections.Generic.List<uint> _recharge = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// A list rather than the single value in getAward. It is not packed, so each uint gets its own
    /// 0x08 key, and an empty list writes nothing at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> recharge
    {
      get { return _recharge; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"roleData")]
  public partial class roleData : global::ProtoBuf.IExtensible
  {
    public roleData() {}
    
    private readonly global::System.Collections.Generic.List<uint> _totalRechargeGift = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Readonly list filled in place. Merging a second message into an existing roleData appends to
    /// it, so the earlier entries stay.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"totalRechargeGift", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> totalRechargeGift
    {
      get { return _totalRechargeGift; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
