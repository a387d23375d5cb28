/*
 * Request to send a red packet: amount, count and type are required varints written on every
 * message, even when zero, and an optional greeting text follows as a length-prefixed UTF-8
 * string.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace hongBao
{
  [Serializable, ProtoContract(Name = @"SendHongBao")]
  public class SendHongBao : IExtensible
  {
    private uint _amount;
    [ProtoMember(1, IsRequired = true, Name=@"amount", DataFormat = DataFormat.TwosComplement)]
    public uint amount
    {
      get { return _amount; }
      set { _amount = value; }
    }
    private uint _count;
    [ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }
    private uint _type;
    [ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    private string _text = "";
    /// <summary>
    /// Starts as "" rather than null and matches the declared default, so an unset greeting is left
    /// off the wire; a text of "" and a missing field 4 decode the same way.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"text", DataFormat = DataFormat.Default), DefaultValue("")]
    public string text
    {
      get { return _text; }
      set { _text = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
