/*
 * Defines one prize entry as a protobuf-net contract of optional uint and string members read and
 * written by tag. Every member is left off the wire when it equals its default, so a zero count,
 * weight or guaranteeTimes and a missing one read back the same, and undeclared tags are kept in
 * an extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;


namespace treasurePavilion
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawItem")]
  public partial class DrawItem : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net calls this before filling members; the initializers leave every uint at 0 and
    /// the strings at "".
    /// </summary>
    public DrawItem() {}
    
    private uint _partyIndex = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"partyIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint partyIndex
    {
      get { return _partyIndex; }
      set { _partyIndex = value; }
    }
    private uint _typeID = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    /// <summary>
    /// Varint under key 0x18; a count of 0 is not sent.
    /// </summary>
    private uint _count = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }
    private uint _bind = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint bind
    {
      get { return _bind; }
      set { _bind = value; }
    }
    /// <summary>
    /// Varint under key 0x28 (tag 5); 0 is omitted, so a zero weight and a missing one both read
    /// back as 0.
    /// </summary>
    private uint _weight = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint weight
    {
      get { return _weight; }
      set { _weight = value; }
    }
    /// <summary>
    /// Written under key 0x30 (tag 6); 0 reads back the same whether sent or not.
    /// </summary>
    private uint _guaranteeTimes = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"guaranteeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint guaranteeTimes
    {
      get { return _guaranteeTimes; }
      set { _guaranteeTimes = value; }
    }
    /// <summary>
    /// No member uses tags 7 or 8, so data sent there lands in extensionObject. This is a uint
    /// rather than a bool, so any value passes through unchanged.
    /// </summary>
    private uint _superAward = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"superAward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint superAward
    {
      get { return _superAward; }
      set { _superAward = value; }
    }
    /// <summary>
    /// A uint varint under key 0x50 (tag 10); 0 is omitted.
    /// </summary>
    private uint _broadcast = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"broadcast", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint broadcast
    {
      get { return _broadcast; }
      set { _broadcast = value; }
    }
    /// <summary>
    /// Length-prefixed UTF-8 under key 0x5A; an empty name is not written and reads back as "".
    /// </summary>
    private string _titleSprName = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"titleSprName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string titleSprName
    {
      get { return _titleSprName; }
      set { _titleSprName = value; }
    }
    private uint _drawID = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"drawID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint drawID
    {
      get { return _drawID; }
      set { _drawID = value; }
    }
    /// <summary>
    /// Null until an unknown tag arrives or createIfMissing is true; reached only through the
    /// explicit IExtensible implementation.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
