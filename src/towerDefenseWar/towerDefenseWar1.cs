/*
 * Defines protobuf-net messages for a tower-defense raid. requireEnterRaidRet returns a code.
 * chooseGodEquip and useGodEquipSkill each send one godEquipType, and useGodEquipSkillRet carries
 * a code with energy and useTimes. sendGodEquipInfos pairs roles with godEquipType values and
 * lists attrID values per type, sendSpecialBroadcast carries a role's name, type, pro, sex,
 * portrait and finishedRaidTime, and sendRaidInfos carries doorHp, stage, energy, useTimes,
 * refreshTime and a path list. The godEquipType uint is the value these messages share. The
 * classes only hold data, and protobuf-net drives their construction and filling.
 */
using System;
using System.Collections.Generic;
namespace towerDefenseWar
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"requireEnterRaidRet")]
  public partial class requireEnterRaidRet : global::ProtoBuf.IExtensible
  {
    public requireEnterRaidRet() {}
    
    /// <summary>
    /// Required, so even a return code of 0 is written. A code under 128 takes one varint byte
    /// after the key 0x08.
    /// </summary>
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
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"chooseGodEquip")]
  public partial class chooseGodEquip : global::ProtoBuf.IExtensible
  {
    public chooseGodEquip() {}
    
    /// <summary>
    /// The same uint field that useGodEquipSkill, GodEquipInfo, GodEquipAttr and
    /// sendSpecialBroadcast carry. It is required here, so a 0 is still sent.
    /// </summary>
    private uint _godEquipType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"godEquipType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint godEquipType
    {
      get { return _godEquipType; }
      set { _godEquipType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"sendGodEquipInfos")]
  public partial class sendGodEquipInfos : global::ProtoBuf.IExtensible
  {
    public sendGodEquipInfos() {}
    
    /// <summary>
    /// Optional with default 0, so an endTime of 0 is left out and the reader sees 0 either way.
    /// </summary>
    private uint _endTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    /// <summary>
    /// Readonly list that protobuf-net fills in place. Each GodEquipInfo ties one roleID and
    /// roleName to one godEquipType, so two roles holding the same type give two entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<sendGodEquipInfos.GodEquipInfo> _godEquipInfos = new global::System.Collections.Generic.List<sendGodEquipInfos.GodEquipInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"godEquipInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<sendGodEquipInfos.GodEquipInfo> godEquipInfos
    {
      get { return _godEquipInfos; }
    }
  
    /// <summary>
    /// Each GodEquipAttr holds one godEquipType and one attrID, so a type with three attributes
    /// takes three entries. Matching godEquipType values link these entries to those in
    /// godEquipInfos.
    /// </summary>
    private readonly global::System.Collections.Generic.List<sendGodEquipInfos.GodEquipAttr> _godEquipAttrs = new global::System.Collections.Generic.List<sendGodEquipInfos.GodEquipAttr>();
    [global::ProtoBuf.ProtoMember(3, Name=@"godEquipAttrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<sendGodEquipInfos.GodEquipAttr> godEquipAttrs
    {
      get { return _godEquipAttrs; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GodEquipInfo")]
    public partial class GodEquipInfo : global::ProtoBuf.IExtensible
    {
      public GodEquipInfo() {}
      
      private uint _roleID;
      /// <summary>
      /// roleID and godEquipType are required varints and are written even when 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint roleID
      {
        get { return _roleID; }
        set { _roleID = value; }
      }
      private uint _godEquipType;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"godEquipType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint godEquipType
      {
        get { return _godEquipType; }
        set { _godEquipType = value; }
      }
      /// <summary>
      /// Has no initializer, so it starts as null, unlike the optional roleName fields that start
      /// empty. It is also marked required.
      /// </summary>
      private string _roleName;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string roleName
      {
        get { return _roleName; }
        set { _roleName = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GodEquipAttr")]
    public partial class GodEquipAttr : global::ProtoBuf.IExtensible
    {
      public GodEquipAttr() {}
      
      private uint _godEquipType;
      /// <summary>
      /// Both fields are required. An entry with godEquipType 2 and attrID 7 encodes as 0x08 0x02
      /// 0x10 0x07.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"godEquipType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint godEquipType
      {
        get { return _godEquipType; }
        set { _godEquipType = value; }
      }
      private uint _attrID;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"attrID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint attrID
      {
        get { return _attrID; }
        set { _attrID = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"sendSpecialBroadcast")]
  public partial class sendSpecialBroadcast : global::ProtoBuf.IExtensible
  {
    public sendSpecialBroadcast() {}
    
    /// <summary>
    /// Every field of this message is optional with an empty or zero default. Unset or
    /// default-valued fields are left off the wire, and the reader falls back to those same
    /// defaults.
    /// </summary>
    private string _roleName = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roleName
    {
      get { return _roleName; }
      set { _roleName = value; }
    }
    private uint _godEquipType;
    /// <summary>
    /// Optional here, unlike in chooseGodEquip, so a godEquipType of 0 is not sent and the reader
    /// sees 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"godEquipType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint godEquipType
    {
      get { return _godEquipType; }
      set { _godEquipType = value; }
    }
    private uint _pro;
    /// <summary>
    /// pro and sex are optional uints with default 0, and a 0 in either is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pro
    {
      get { return _pro; }
      set { _pro = value; }
    }
    private uint _sex;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    private string _portrait = "";
    /// <summary>
    /// Starts as an empty string, matching its DefaultValue, so an unset portrait is not written
    /// and never reads back as null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"portrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string portrait
    {
      get { return _portrait; }
      set { _portrait = value; }
    }
    private uint _finishedRaidTime;
    /// <summary>
    /// A finishedRaidTime of 0 is dropped like the other defaults in this message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"finishedRaidTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint finishedRaidTime
    {
      get { return _finishedRaidTime; }
      set { _finishedRaidTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"useGodEquipSkill")]
  public partial class useGodEquipSkill : global::ProtoBuf.IExtensible
  {
    public useGodEquipSkill() {}
    
    private uint _godEquipType;
    /// <summary>
    /// Required, so the chosen godEquipType is always written, including 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"godEquipType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint godEquipType
    {
      get { return _godEquipType; }
      set { _godEquipType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"useGodEquipSkillRet")]
  public partial class useGodEquipSkillRet : global::ProtoBuf.IExtensible
  {
    public useGodEquipSkillRet() {}
    
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _energy;
    /// <summary>
    /// energy and useTimes are both required here, so both are written even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint energy
    {
      get { return _energy; }
      set { _energy = value; }
    }
    private uint _useTimes;
    /// <summary>
    /// As a varint, a useTimes of 200 encodes as key 0x18 followed by bytes 0xC8 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"useTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint useTimes
    {
      get { return _useTimes; }
      set { _useTimes = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"sendRaidInfos")]
  public partial class sendRaidInfos : global::ProtoBuf.IExtensible
  {
    public sendRaidInfos() {}
    
    /// <summary>
    /// Tag 6 is declared first, ahead of tags 1 to 5, and only the tag numbers fix the wire layout.
    /// The list is not packed, so each uint goes with its own key 0x30 (tag 6, wire type 0).
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _pathList = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(6, Name=@"pathList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> pathList
    {
      get { return _pathList; }
    }
  
    private float _doorHp;
    /// <summary>
    /// A float written as key 0x0D (tag 1, wire type 5) plus four bytes. A doorHp of exactly 0 is
    /// omitted and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"doorHp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float doorHp
    {
      get { return _doorHp; }
      set { _doorHp = value; }
    }
    private uint _stage;
    /// <summary>
    /// Optional uint, so a stage of 0 is not written. A stage of 5 is written as key 0x10 followed
    /// by byte 0x05.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint stage
    {
      get { return _stage; }
      set { _stage = value; }
    }
    private uint _energy;
    /// <summary>
    /// Same names as in useGodEquipSkillRet, but optional here. A 0 is dropped, so a reader cannot
    /// tell a 0 from a field that was never set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint energy
    {
      get { return _energy; }
      set { _energy = value; }
    }
    private uint _useTimes;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"useTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint useTimes
    {
      get { return _useTimes; }
      set { _useTimes = value; }
    }
    private uint _refreshTime;
    /// <summary>
    /// Optional like the fields above, so a refreshTime of 0 is left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"refreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint refreshTime
    {
      get { return _refreshTime; }
      set { _refreshTime = value; }
    }
    /// <summary>
    /// Holds undeclared fields read from the wire. It is created on demand, so those fields survive
    /// being written back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
