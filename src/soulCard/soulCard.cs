/*
 * Declares protobuf-net request and reply messages for card operations: Refine, ConfirmRefine,
 * Evolve and Exchange requests, each paired with a reply type ending in Ret. Requests name cards
 * by uint itemID values. Every reply starts with a required returnCode under tag 1, followed by
 * further members such as itemID. Like the event config types, these only carry data:
 * serialization is driven by the ProtoMember tags, and unknown fields are kept in each type's
 * extension object.
 */
using System;
using global::System.Collections.Generic;
using ProtoBuf;

namespace soulCard
{
  /// <summary>
  /// Refine request: a required itemID and a required isLock flag. Both are always written, so
  /// false and zero are sent explicitly.
  /// </summary>
  [Serializable, ProtoContract(Name = @"Refine")]
  public class Refine : IExtensible
  {
    private uint _itemID;
    private bool _isLock;
    private IExtension extensionObject;
  
    [ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    /// <summary>
    /// A bool with DataFormat.Default is encoded as a varint of zero or one.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"isLock", DataFormat = DataFormat.Default)]
    public bool isLock
    {
      get { return _isLock; }
      set { _isLock = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Refine reply. itemID is optional and reads as zero when left out, and appendAttrs carries a
  /// list of role.AppendAttr entries.
  /// </summary>
  [Serializable, ProtoContract(Name = @"RefineRet")]
  public class RefineRet : IExtensible
  {
    private uint _returnCode = default(uint);
    private uint _itemID = default(uint);
    /// <summary>
    /// Get-only and never replaced. Reading repeated tag 3 entries adds to this list, so reusing an
    /// instance for a second reply appends instead of clearing.
    /// </summary>
    private readonly List<role.AppendAttr> _appendAttrs = new List<role.AppendAttr>();
    private IExtension extensionObject;
  
    [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    [ProtoMember(3, Name=@"appendAttrs", DataFormat = DataFormat.Default)]
    public List<role.AppendAttr> appendAttrs
    {
      get { return _appendAttrs; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request carrying only the itemID; it has the same shape as Refine without the isLock flag.
  /// </summary>
  [Serializable, ProtoContract(Name = @"ConfirmRefine")]
  public class ConfirmRefine : IExtensible
  {
    private uint _itemID;
    private IExtension extensionObject;
  
    [ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reply to ConfirmRefine: returnCode is always written, and itemID only when nonzero.
  /// </summary>
  [Serializable, ProtoContract(Name = @"ConfirmRefineRet")]
  public class ConfirmRefineRet : IExtensible
  {
    private uint _returnCode;
    private uint _itemID = default(uint);
    private IExtension extensionObject;
  
    [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Evolve request: a required itemID plus an optional list of role.SimpleItem extraItems, which
  /// writes nothing when empty.
  /// </summary>
  [Serializable, ProtoContract(Name = @"Evolve")]
  public class Evolve : IExtensible
  {
    private uint _itemID;
    private readonly List<role.SimpleItem> _extraItems = new List<role.SimpleItem>();
    private IExtension extensionObject;
  
    [ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    [ProtoMember(2, Name=@"extraItems", DataFormat = DataFormat.Default)]
    public List<role.SimpleItem> extraItems
    {
      get { return _extraItems; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reply with a required returnCode and an optional itemID and evolutionLevel. An omitted
  /// evolutionLevel reads back as zero, the same as an explicit zero.
  /// </summary>
  [Serializable, ProtoContract(Name = @"EvolveRet")]
  public class EvolveRet : IExtensible
  {
    private uint _returnCode;
    private uint _itemID = default(uint);
    private uint _evolutionLevel = default(uint);
    private IExtension extensionObject;
  
    [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMember(3, IsRequired = false, Name=@"evolutionLevel", DataFormat = DataFormat.TwosComplement)]
    public uint evolutionLevel
    {
      get { return _evolutionLevel; }
      set { _evolutionLevel = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Exchange request naming two cards. Both IDs are required and written even when zero, and the
  /// type does not check that they differ.
  /// </summary>
  [Serializable, ProtoContract(Name = @"Exchange")]
  public class Exchange : IExtensible
  {
    private uint _itemID1;
    private uint _itemID2;
    private IExtension extensionObject;
  
    [ProtoMember(1, IsRequired = true, Name=@"itemID1", DataFormat = DataFormat.TwosComplement)]
    public uint itemID1
    {
      get { return _itemID1; }
      set { _itemID1 = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"itemID2", DataFormat = DataFormat.TwosComplement)]
    public uint itemID2
    {
      get { return _itemID2; }
      set { _itemID2 = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Unlike the other replies, every member here is required, so both item IDs are written
  /// alongside returnCode on every reply, zeros included.
  /// </summary>
  [Serializable, ProtoContract(Name = @"ExchangeRet")]
  public class ExchangeRet : IExtensible
  {
    private uint _returnCode;
    private uint _itemID1;
    private uint _itemID2;
    private IExtension extensionObject;
  
    [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"itemID1", DataFormat = DataFormat.TwosComplement)]
    public uint itemID1
    {
      get { return _itemID1; }
      set { _itemID1 = value; }
    }
    [ProtoMember(3, IsRequired = true, Name=@"itemID2", DataFormat = DataFormat.TwosComplement)]
    public uint itemID2
    {
      get { return _itemID2; }
      set { _itemID2 = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
