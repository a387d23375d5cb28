/*
 * Messages for the main equipment flow: wearing an item, taking off a part slot, strengthening one
 * item or many at once, and levelling an item up by spending other items. Requests carry required
 * IDs. Replies lead with a required returnCode and echo optional IDs and levels, which drop off
 * the wire when zero. EquipStrongInfo pairs an item with a strengthen level and is shared by the
 * batch request and its reply as embedded list entries.
 */
namespace equip
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using STimer = System.Timers.Timer;
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"EquipWear")]
  public partial class EquipWear : IExtensible
  {
    private uint _itemID;
    /// <summary>
    /// Names the item itself, whereas EquipTakeOff names a slot.
    /// </summary>
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"EquipWearRet")]
  public partial class EquipWearRet : IExtensible
  {
    private uint _returnCode;
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _itemID;
    /// <summary>
    /// Optional with default 0: an EquipWearRet whose itemID is 0 carries only returnCode on the
    /// wire.
    /// </summary>
    [System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMemberAttribute(2, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"EquipTakeOff")]
  public partial class EquipTakeOff : IExtensible
  {
    private uint _partSort;
    /// <summary>
    /// Identifies the slot to empty rather than an item.
    /// </summary>
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"partSort", DataFormat = DataFormat.TwosComplement)]
    public uint partSort
    {
      get { return _partSort; }
      set { _partSort = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"EquipTakeOffRet")]
  public partial class EquipTakeOffRet : IExtensible
  {
    private uint _returnCode;
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _partSort;
    /// <summary>
    /// Required, so the echoed slot is written even when it is 0.
    /// </summary>
    [ProtoMemberAttribute(2, IsRequired = true, Name=@"partSort", DataFormat = DataFormat.TwosComplement)]
    public uint partSort
    {
      get { return _partSort; }
      set { _partSort = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"EquipStrong")]
  public partial class EquipStrong : IExtensible
  {
    private uint _itemID;
    /// <summary>
    /// Names only the item; the resulting level comes back in EquipStrongRet.strongLevel.
    /// </summary>
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"EquipStrongRet")]
  public partial class EquipStrongRet : IExtensible
  {
    private uint _returnCode;
    /// <summary>
    /// Always present; the other fields describe the item only as far as the sender fills them.
    /// </summary>
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _itemID;
    [System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMemberAttribute(2, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private uint _strongLevel;
    /// <summary>
    /// Optional with default 0, so a strengthen level of 0 is not sent, and the reader sees 0
    /// whether or not the server set it.
    /// </summary>
    [System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMemberAttribute(3, IsRequired = false, Name=@"strongLevel", DataFormat = DataFormat.TwosComplement)]
    public uint strongLevel
    {
      get { return _strongLevel; }
      set { _strongLevel = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"EquipStrongInfo")]
  public partial class EquipStrongInfo : IExtensible
  {
    private uint _itemID;
    /// <summary>
    /// Both fields are required. For example, item 3 at level 2 encodes as 0x08 0x03 0x10 0x02, and
    /// inside a list that becomes the body of a length-prefixed embedded message.
    /// </summary>
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private uint _strongLevel;
    [ProtoMemberAttribute(2, IsRequired = true, Name=@"strongLevel", DataFormat = DataFormat.TwosComplement)]
    public uint strongLevel
    {
      get { return _strongLevel; }
      set { _strongLevel = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"EquipOneKeyStrong")]
  public partial class EquipOneKeyStrong : IExtensible
  {
    /// <summary>
    /// Each entry is written as field 1 with wire type 2, so the example entry above becomes 0x0A
    /// 0x04 0x08 0x03 0x10 0x02. Because the list is read-only, callers Add entries, and an empty
    /// list produces a message with no bytes.
    /// </summary>
    private readonly List<EquipStrongInfo> _list = new List<EquipStrongInfo>();
    [ProtoMemberAttribute(1, Name=@"list", DataFormat = DataFormat.Default)]
    public List<EquipStrongInfo> list
    {
      get { return _list; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"EquipOneKeyStrongRet")]
  public partial class EquipOneKeyStrongRet : IExtensible
  {
    private uint _returnCode;
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private readonly List<EquipStrongInfo> _list = new List<EquipStrongInfo>();
    /// <summary>
    /// In the reply the same entries use field 2, after returnCode, and deserialising appends into
    /// this list.
    /// </summary>
    [ProtoMemberAttribute(2, Name=@"list", DataFormat = DataFormat.Default)]
    public List<EquipStrongInfo> list
    {
      get { return _list; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"EquipUpLevel")]
  public partial class EquipUpLevel : IExtensible
  {
    private uint _itemID;
    /// <summary>
    /// The item to level up is field 1; the items consumed as cost go in costIDs.
    /// </summary>
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private readonly List<uint> _costIDs = new List<uint>();
    /// <summary>
    /// Each cost ID is a separate unpacked field 2 entry, so duplicates are kept as repeated
    /// entries. Item 9 with costs 4 and 4 encodes as 0x08 0x09 0x10 0x04 0x10 0x04.
    /// </summary>
    [ProtoMemberAttribute(2, Name=@"costIDs", DataFormat = DataFormat.TwosComplement)]
    public List<uint> costIDs
    {
      get { return _costIDs; }
    }
  
    /// <summary>
    /// Holds unknown fields read from the wire so they are written again on reserialisation; it is
    /// allocated only when GetExtensionObject is called with createIfMissing true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
