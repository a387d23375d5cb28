/*
 * Reply describing one red packet: a required returnCode, then optional packet fields, creator
 * details, text or textID, the claim entries in getList, and selfGet, isNewGet and portrait. Every
 * optional scalar is omitted at its default and reads back as 0, false or "". A reply holding only
 * returnCode therefore still decodes to a fully populated object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
namespace hongBao
{
  [Serializable, ProtoContract(Name = @"GetHongBaoLogRet")]
  public class GetHongBaoLogRet : IExtensible
  {
    private uint _returnCode;
    /// <summary>
    /// The only field of the outer message written on every reply; fields 2 to 15 may all be
    /// absent.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _hongBaoID = default(uint);
    /// <summary>
    /// hongBaoID, currency, amount, count and createTime share one rule: 0 is never sent, and a
    /// missing field leaves the initializer's 0.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"hongBaoID", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
    public uint hongBaoID
    {
      get { return _hongBaoID; }
      set { _hongBaoID = value; }
    }
    private uint _currency = default(uint);
    /// <summary>
    /// Varint encoding keeps small values short: a currency of 5 takes one byte after the tag,
    /// while 300 takes two.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"currency", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
    public uint currency
    {
      get { return _currency; }
      set { _currency = value; }
    }
    private uint _amount = default(uint);
    [ProtoMember(4, IsRequired = false, Name=@"amount", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
    public uint amount
    {
      get { return _amount; }
      set { _amount = value; }
    }
    private uint _count = default(uint);
    [ProtoMember(5, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }
    private uint _createTime = default(uint);
    [ProtoMember(6, IsRequired = false, Name=@"createTime", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
    public uint createTime
    {
      get { return _createTime; }
      set { _createTime = value; }
    }
    private string _createRoleName = "";
    /// <summary>
    /// Starts as "" and is skipped when empty, so an absent creator name reads back as "" rather
    /// than null.
    /// </summary>
    [ProtoMember(7, IsRequired = false, Name=@"createRoleName", DataFormat = DataFormat.Default), DefaultValue("")]
    public string createRoleName
    {
      get { return _createRoleName; }
      set { _createRoleName = value; }
    }
    private uint _createRolePro = default(uint);
    /// <summary>
    /// createRolePro and createRoleSex follow the same rule as the numeric packet fields: they are
    /// omitted at 0.
    /// </summary>
    [ProtoMember(8, IsRequired = false, Name=@"createRolePro", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
    public uint createRolePro
    {
      get { return _createRolePro; }
      set { _createRolePro = value; }
    }
    private uint _createRoleSex = default(uint);
    [ProtoMember(9, IsRequired = false, Name=@"createRoleSex", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
    public uint createRoleSex
    {
      get { return _createRoleSex; }
      set { _createRoleSex = value; }
    }
    private string _text = "";
    [ProtoMember(10, IsRequired = false, Name=@"text", DataFormat = DataFormat.Default), DefaultValue("")]
    public string text
    {
      get { return _text; }
      set { _text = value; }
    }
    private uint _textID = default(uint);
    [ProtoMember(11, IsRequired = false, Name=@"textID", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
    public uint textID
    {
      get { return _textID; }
      set { _textID = value; }
    }
    /// <summary>
    /// Never null, because it is created with the object and has no setter; protobuf-net adds each
    /// decoded OneGet through the getter. Field 12 repeats once per entry, so two claims arrive as
    /// two length-prefixed entries and give a list of length 2. Decoding into an existing instance
    /// appends instead of replacing.
    /// </summary>
    private readonly List<hongBao.GetHongBaoLogRet.OneGet> _getList = new List<hongBao.GetHongBaoLogRet.OneGet>();
    [ProtoMember(12, Name=@"getList", DataFormat = DataFormat.Default)]
    public List<hongBao.GetHongBaoLogRet.OneGet> getList
    {
      get { return _getList; }
    }

    private uint _selfGet = default(uint);
    /// <summary>
    /// A plain number dropped when 0, so a reply without field 13 reads back as 0.
    /// </summary>
    [ProtoMember(13, IsRequired = false, Name=@"selfGet", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
    public uint selfGet
    {
      get { return _selfGet; }
      set { _selfGet = value; }
    }
    private bool _isNewGet = default(bool);
    /// <summary>
    /// Written only when true; false and absent look the same after decoding.
    /// </summary>
    [ProtoMember(14, IsRequired = false, Name=@"isNewGet", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
    public bool isNewGet
    {
      get { return _isNewGet; }
      set { _isNewGet = value; }
    }
    private string _portrait = "";
    /// <summary>
    /// Separate from OneGet.portrait, which belongs to each claim entry; both start as "" and are
    /// skipped when empty.
    /// </summary>
    [ProtoMember(15, IsRequired = false, Name=@"portrait", DataFormat = DataFormat.Default), DefaultValue("")]
    public string portrait
    {
      get { return _portrait; }
      set { _portrait = value; }
    }
    /// <summary>
    /// Nested message for one getList entry; its field numbers 1 to 6 apply only inside OneGet and
    /// do not clash with the outer numbers.
    /// </summary>
    [Serializable, ProtoContract(Name = @"OneGet")]
    public class OneGet : IExtensible
    {
      private uint _get;
      /// <summary>
      /// The entry's only required field, written even when 0; name, pro, sex and portrait are
      /// omitted at "" or 0, so an entry may arrive with nothing but get.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"get", DataFormat = DataFormat.TwosComplement)]
      public uint get
      {
        get { return _get; }
        set { _get = value; }
      }
      private bool _thank = default(bool);
      [ProtoMember(2, IsRequired = false, Name=@"thank", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
      public bool thank
      {
        get { return _thank; }
        set { _thank = value; }
      }
      private string _name = "";
      [ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      private uint _pro = default(uint);
      [ProtoMember(4, IsRequired = false, Name=@"pro", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
      public uint pro
      {
        get { return _pro; }
        set { _pro = value; }
      }
      private uint _sex = default(uint);
      [ProtoMember(5, IsRequired = false, Name=@"sex", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
      public uint sex
      {
        get { return _sex; }
        set { _sex = value; }
      }
      private string _portrait = "";
      [ProtoMember(6, IsRequired = false, Name=@"portrait", DataFormat = DataFormat.Default), DefaultValue("")]
      public string portrait
      {
        get { return _portrait; }
        set { _portrait = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    private IExtension extensionObject;
    /// <summary>
    /// Unknown fields of the outer reply are stored here, separately from each OneGet's own store,
    /// so fields beyond 15 survive a re-encode.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
