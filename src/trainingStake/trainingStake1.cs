/*
 * Defines protobuf-net messages for training-dummy damage. sendDamageInfos carries a batch of
 * DamageInfo entries with a per-second float and a raidTime. roleOnline carries a list of ulong
 * damage values. getDamageRecordsRet answers with a return code and nested DamageRecord entries,
 * and each record holds its own DamageInfo list. The classes only hold data: protobuf-net builds
 * them with the parameterless constructors and fills them through the attributed properties, so no
 * call order is needed.
 */
using System;
using System.Collections.Generic;
namespace trainingStake
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sendDamageInfos")]
  public partial class sendDamageInfos : global::ProtoBuf.IExtensible
  {
    public sendDamageInfos() {}
    
    /// <summary>
    /// The list is created once and has no setter. protobuf-net appends decoded elements to this
    /// same instance, so callers fill it with Add instead of assigning a new list. An empty list
    /// writes nothing for tag 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DamageInfo> _damageInfos = new global::System.Collections.Generic.List<DamageInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"damageInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DamageInfo> damageInfos
    {
      get { return _damageInfos; }
    }
  
    private float _secondDamage;
    /// <summary>
    /// Optional with default 0, so a value of 0 is not written and the reader sees 0 either way. A
    /// nonzero value is written as key 0x15 (tag 2, wire type 5) followed by four bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"secondDamage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float secondDamage
    {
      get { return _secondDamage; }
      set { _secondDamage = value; }
    }
    private uint _raidTime;
    /// <summary>
    /// Required, so it is written even when 0. As a varint, a raidTime of 300 becomes key 0x18
    /// followed by bytes 0xAC 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"raidTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint raidTime
    {
      get { return _raidTime; }
      set { _raidTime = value; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare; protobuf-net creates it on demand, so
    /// such fields are kept when the message is written out again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"roleOnline")]
  public partial class roleOnline : global::ProtoBuf.IExtensible
  {
    public roleOnline() {}
    
    private readonly global::System.Collections.Generic.List<ulong> _damageList = new global::System.Collections.Generic.List<ulong>();
    /// <summary>
    /// Not packed, so each ulong is written with its own tag 1 key, and three values produce three
    /// key/value pairs. A ulong varint can take up to ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"damageList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> damageList
    {
      get { return _damageList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"getDamageRecordsRet")]
  public partial class getDamageRecordsRet : global::ProtoBuf.IExtensible
  {
    public getDamageRecordsRet() {}
    
    private readonly global::System.Collections.Generic.List<getDamageRecordsRet.DamageRecord> _damageRecords = new global::System.Collections.Generic.List<getDamageRecordsRet.DamageRecord>();
    /// <summary>
    /// Tag 2 is declared here before tag 1. The tag numbers, not the declaration order, fix the
    /// wire layout.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"damageRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<getDamageRecordsRet.DamageRecord> damageRecords
    {
      get { return _damageRecords; }
    }

    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"DamageRecord")]
    public partial class DamageRecord : global::ProtoBuf.IExtensible
    {
      public DamageRecord() {}
      
      private uint _time;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint time
      {
        get { return _time; }
        set { _time = value; }
      }
      private ulong _totalDamage;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong totalDamage
      {
        get { return _totalDamage; }
        set { _totalDamage = value; }
      }
      /// <summary>
      /// Each record carries its own DamageInfo list, separate from the list in sendDamageInfos.
      /// </summary>
      private readonly global::System.Collections.Generic.List<DamageInfo> _damageInfos = new global::System.Collections.Generic.List<DamageInfo>();
      [global::ProtoBuf.ProtoMember(3, Name=@"damageInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<DamageInfo> damageInfos
      {
        get { return _damageInfos; }
      }
    
      /// <summary>
      /// Starts as an empty string to match the DefaultValue. An unset name is therefore not
      /// written and reads back as empty rather than null.
      /// </summary>
      private string _roleName = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string roleName
      {
        get { return _roleName; }
        set { _roleName = value; }
      }
      private bool _isWin;
      /// <summary>
      /// Optional bool, so false is omitted and a reader cannot tell false from absent.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isWin
      {
        get { return _isWin; }
        set { _isWin = value; }
      }
      private uint _recordType;
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"recordType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint recordType
      {
        get { return _recordType; }
        set { _recordType = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
