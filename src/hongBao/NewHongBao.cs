/*
 * Describes one red packet: four required fields (id, type, creation time, creator name), then
 * optional text, textID and two flags. It can be sent on its own, and it is also the element type
 * of both lists in AllHongBaoInfo. There each instance is encoded as a length-prefixed nested
 * message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace hongBao
{
  [Serializable, ProtoContract(Name = @"NewHongBao")]
  public class NewHongBao : IExtensible
  {
    private uint _hongBaoID;
    [ProtoMember(1, IsRequired = true, Name=@"hongBaoID", DataFormat = DataFormat.TwosComplement)]
    public uint hongBaoID
    {
      get { return _hongBaoID; }
      set { _hongBaoID = value; }
    }
    private uint _type;
    [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    private uint _createTime;
    [ProtoMember(3, IsRequired = true, Name=@"createTime", DataFormat = DataFormat.TwosComplement)]
    public uint createTime
    {
      get { return _createTime; }
      set { _createTime = value; }
    }
    /// <summary>
    /// Has no initializer, so it is null until it is assigned or decoded, unlike text, which starts
    /// as "".
    /// </summary>
    private string _createRoleName;
    [ProtoMember(4, IsRequired = true, Name=@"createRoleName", DataFormat = DataFormat.Default)]
    public string createRoleName
    {
      get { return _createRoleName; }
      set { _createRoleName = value; }
    }
    private string _text = "";
    [ProtoMember(5, IsRequired = false, Name=@"text", DataFormat = DataFormat.Default), DefaultValue("")]
    public string text
    {
      get { return _text; }
      set { _text = value; }
    }
    private uint _textID = default(uint);
    /// <summary>
    /// text and textID are separate optional fields, each dropped at its default, so a packet may
    /// carry either, both or neither.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name=@"textID", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
    public uint textID
    {
      get { return _textID; }
      set { _textID = value; }
    }
    private bool _canGet = default(bool);
    /// <summary>
    /// canGet and hasGet are written only when true; after decoding, an omitted flag and an
    /// explicit false look the same.
    /// </summary>
    [ProtoMember(7, IsRequired = false, Name=@"canGet", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
    public bool canGet
    {
      get { return _canGet; }
      set { _canGet = value; }
    }
    private bool _hasGet = default(bool);
    [ProtoMember(8, IsRequired = false, Name=@"hasGet", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
    public bool hasGet
    {
      get { return _hasGet; }
      set { _hasGet = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
