/*
 * Defines the protobuf-net message classes for box counts, item submission lists and help
 * requests. Each class only holds tagged properties that the serializer reads and writes. The
 * requests getSubmitInfo, help and helpHyperLink each have a reply class that repeats the
 * request's key fields, so a reply can be tied back to its request without other state. Fields
 * marked IsRequired are always written, even at zero. Optional fields whose value equals their
 * zero, false or empty default are left off the wire and read back as that default, so absent and
 * zero look the same. Repeated fields are getter-only lists that the serializer fills in place.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace construct
{
    /// <summary>
    /// Reply holding a return code and a list of counts. No key travels with each count, so an
    /// entry has meaning only through its position, which survives the round trip.
    /// </summary>
    [Serializable, ProtoContract(Name = @"getBoxInfosRet")]
    public class getBoxInfosRet : IExtensible
  {
    private uint _returnCode;
    /// <summary>
    /// IsRequired makes the serializer write the code even when it is 0, so a reader always gets an
    /// explicit value rather than a fallback.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    /// <summary>
    /// The list is created once and never replaced, so countList is never null. An empty list
    /// writes nothing, and merging into an existing instance appends to the entries already there
    /// instead of clearing them.
    /// </summary>
    private readonly List<uint> _countList = new List<uint>();
    /// <summary>
    /// TwosComplement on a uint gives plain varints, so a count of 5 takes one byte and 300 takes
    /// two.
    /// </summary>
    [ProtoMember(2, Name = @"countList", DataFormat = DataFormat.TwosComplement)]
    public List<uint> countList
    {
      get { return _countList; }
    }
    /// <summary>
    /// Holds fields with unknown tag numbers met while reading, so they are written back out on
    /// re-serialization. GetExtensionObject creates the store only when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// All three keys are optional, so any key left at 0 is not sent and the message reads back the
    /// same as one that never set it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"getSubmitInfo")]
    public class getSubmitInfo : IExtensible
  {
    private uint _targetID;
    [ProtoMember(1, IsRequired = false, Name = @"targetID", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint targetID
    {
      get { return _targetID; }
      set { _targetID = value; }
    }
    private uint _msgType;
    [ProtoMember(2, IsRequired = false, Name = @"msgType", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint msgType
    {
      get { return _msgType; }
      set { _msgType = value; }
    }
    private uint _groupID;
    [ProtoMember(3, IsRequired = false, Name = @"groupID", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint groupID
    {
      get { return _groupID; }
      set { _groupID = value; }
    }
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// Echoes targetID, msgType and groupID from getSubmitInfo, but under tags 3, 4 and 6 here
    /// instead of 1, 2 and 3 there, so values must be copied by property, not by tag number.
    /// </summary>
    [Serializable, ProtoContract(Name = @"getSubmitInfosRet")]
    public class getSubmitInfosRet : IExtensible
  {
    private uint _returnCode;
    [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private readonly List<SubmitInfo> _submitInfos = new List<SubmitInfo>();
    [ProtoMember(2, Name = @"submitInfos", DataFormat = DataFormat.Default)]
    public List<SubmitInfo> submitInfos
    {
      get { return _submitInfos; }
    }

    private uint _targetID;
    [ProtoMember(3, IsRequired = false, Name = @"targetID", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint targetID
    {
      get { return _targetID; }
      set { _targetID = value; }
    }
    private uint _msgType;
    [ProtoMember(4, IsRequired = false, Name = @"msgType", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint msgType
    {
      get { return _msgType; }
      set { _msgType = value; }
    }
    /// <summary>
    /// Starts as an empty string, so the getter returns null only if null is assigned. An empty
    /// name is omitted when writing and reads back as empty.
    /// </summary>
    private string _targetName = "";
    [ProtoMember(5, IsRequired = false, Name = @"targetName", DataFormat = DataFormat.Default), DefaultValue("")]
    public string targetName
    {
      get { return _targetName; }
      set { _targetName = value; }
    }
    private uint _groupID;
    [ProtoMember(6, IsRequired = false, Name = @"groupID", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint groupID
    {
      get { return _groupID; }
      set { _groupID = value; }
    }
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      /// <summary>
      /// Nested type for one submitInfos entry. Each entry is written as its own length-delimited
      /// sub-message under tag 2 of the outer reply.
      /// </summary>
      [Serializable, ProtoContract(Name = @"SubmitInfo")]
    public class SubmitInfo : IExtensible
    {
      private uint _typeID;
      [ProtoMember(1, IsRequired = false, Name = @"typeID", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
      public uint typeID
      {
        get { return _typeID; }
        set { _typeID = value; }
      }
      private uint _count;
      [ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
      public uint count
      {
        get { return _count; }
        set { _count = value; }
      }
      /// <summary>
      /// Booleans go out as a one-byte varint 0 or 1. With a false default, only true is ever
      /// written.
      /// </summary>
      private bool _isSubmit;
      [ProtoMember(3, IsRequired = false, Name = @"isSubmit", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
      public bool isSubmit
      {
        get { return _isSubmit; }
        set { _isSubmit = value; }
      }
      /// <summary>
      /// This per-entry groupID is stored apart from the reply's own groupID, and nothing here
      /// keeps the two equal.
      /// </summary>
      private uint _groupID;
      [ProtoMember(4, IsRequired = false, Name = @"groupID", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
      public uint groupID
      {
        get { return _groupID; }
        set { _groupID = value; }
      }
      private bool _isHelp;
      [ProtoMember(5, IsRequired = false, Name = @"isHelp", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
      public bool isHelp
      {
        get { return _isHelp; }
        set { _isHelp = value; }
      }
      private IExtension extensionObject;
          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

    /// <summary>
    /// Request with a required index and an optional targetID. helpRet returns both values next to
    /// its returnCode.
    /// </summary>
    [Serializable, ProtoContract(Name = @"help")]
    public class help : IExtensible
  {
    private uint _index;
    [ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    private uint _targetID;
    [ProtoMember(2, IsRequired = false, Name = @"targetID", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint targetID
    {
      get { return _targetID; }
      set { _targetID = value; }
    }
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// index is required here as in help, so an index of 0 is still echoed explicitly, while a
    /// targetID of 0 is dropped and reads back as 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"helpRet")]
    public class helpRet : IExtensible
  {
    private uint _returnCode;
    [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _index;
    [ProtoMember(2, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    private uint _targetID;
    [ProtoMember(3, IsRequired = false, Name = @"targetID", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint targetID
    {
      get { return _targetID; }
      set { _targetID = value; }
    }
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// All three keys are required, so each is written even at 0, unlike help, where targetID is
    /// optional.
    /// </summary>
    [Serializable, ProtoContract(Name = @"helpHyperLink")]
    public class helpHyperLink : IExtensible
  {
    private uint _targetID;
    [ProtoMember(1, IsRequired = true, Name = @"targetID", DataFormat = DataFormat.TwosComplement)]
    public uint targetID
    {
      get { return _targetID; }
      set { _targetID = value; }
    }
    private uint _index;
    [ProtoMember(2, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    private uint _groupID;
    [ProtoMember(3, IsRequired = true, Name = @"groupID", DataFormat = DataFormat.TwosComplement)]
    public uint groupID
    {
      get { return _groupID; }
      set { _groupID = value; }
    }
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    [Serializable, ProtoContract(Name = @"helpHyperLinkRet")]
    public class helpHyperLinkRet : IExtensible
  {
    private uint _returnCode;
    [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    /// <summary>
    /// targetID is optional here although helpHyperLink requires it. A targetID of 0 sends no field
    /// and the reader still gets 0, so echoed values compare equal either way.
    /// </summary>
    private uint _targetID;
    [ProtoMember(2, IsRequired = false, Name = @"targetID", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint targetID
    {
      get { return _targetID; }
      set { _targetID = value; }
    }
    private uint _index;
    [ProtoMember(3, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    private uint _groupID;
    [ProtoMember(4, IsRequired = true, Name = @"groupID", DataFormat = DataFormat.TwosComplement)]
    public uint groupID
    {
      get { return _groupID; }
      set { _groupID = value; }
    }
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
