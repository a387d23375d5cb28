/*
 * Requests and replies for firm equipment: wearing an item, taking off whatever is in a part slot,
 * recycling a batch of items, refining a slot, and switching or renaming a plan. Each request
 * sends its key as required field 1, and each reply starts with returnCode and then echoes the key
 * it acted on, so a handler can match the answer to its slot, item or plan. Lists are read-only
 * and created with the object, so protobuf-net appends decoded elements into them and callers fill
 * them with Add rather than by assignment.
 */
namespace equipFirm
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using STimer = System.Timers.Timer;
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"wear")]
  public partial class wear : IExtensible
  {
    private uint _itemID;
    /// <summary>
    /// Field numbers, not property names, identify fields on the wire, so renumbering breaks the
    /// exchange with a peer that uses the current numbering.
    /// </summary>
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private IExtension extensionObject;
    /// <summary>
    /// Allocates the extension store only when createIfMissing is true, so a message with no
    /// unknown fields never creates one.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"wearRet")]
  public partial class wearRet : IExtensible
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
    /// Optional with default 0: an itemID of 0 is omitted when writing and reads back as 0 when
    /// absent.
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
  [ProtoContractAttribute(Name=@"takeOff")]
  public partial class takeOff : IExtensible
  {
    private uint _partSort;
    /// <summary>
    /// Unlike wear, takeOff identifies a slot by partSort rather than naming an item.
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
  [ProtoContractAttribute(Name=@"takeOffRet")]
  public partial class takeOffRet : IExtensible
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
    /// Required here, so the slot is echoed even when it is 0, unlike the optional itemID in
    /// wearRet.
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
  [ProtoContractAttribute(Name=@"recycle")]
  public partial class recycle : IExtensible
  {
    /// <summary>
    /// Readonly and never null. Each ID is written as its own field 1 entry because IsPacked is not
    /// set, so IDs 5 and 7 encode as 0x08 0x05 0x08 0x07, and an empty list writes nothing at all.
    /// </summary>
    private readonly List<uint> _itemIDs = new List<uint>();
    [ProtoMemberAttribute(1, Name=@"itemIDs", DataFormat = DataFormat.TwosComplement)]
    public List<uint> itemIDs
    {
      get { return _itemIDs; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"recycleRet")]
  public partial class recycleRet : IExtensible
  {
    /// <summary>
    /// The reply does not name the recycled items, so a caller that needs them must keep the list
    /// it sent.
    /// </summary>
    private uint _returnCode;
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"refine")]
  public partial class refine : IExtensible
  {
    /// <summary>
    /// The request names only a slot; refineRet reports that slot's stage, level and count.
    /// </summary>
    private uint _partSort;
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
  [ProtoContractAttribute(Name=@"refineRet")]
  public partial class refineRet : IExtensible
  {
    /// <summary>
    /// All five fields in this reply are required, so slot, stage, level and count are always on
    /// the wire, whatever returnCode holds, and are written as zero when unset.
    /// </summary>
    private uint _returnCode;
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _partSort;
    [ProtoMemberAttribute(2, IsRequired = true, Name=@"partSort", DataFormat = DataFormat.TwosComplement)]
    public uint partSort
    {
      get { return _partSort; }
      set { _partSort = value; }
    }
    private uint _stage;
    [ProtoMemberAttribute(3, IsRequired = true, Name=@"stage", DataFormat = DataFormat.TwosComplement)]
    public uint stage
    {
      get { return _stage; }
      set { _stage = value; }
    }
    private uint _level;
    [ProtoMemberAttribute(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _count;
    [ProtoMemberAttribute(5, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"changeCurPlan")]
  public partial class changeCurPlan : IExtensible
  {
    private uint _id;
    /// <summary>
    /// The only field in the request; the reply echoes it as optional field 2 alongside the full
    /// plan list in field 3.
    /// </summary>
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"changeCurPlanRet")]
  public partial class changeCurPlanRet : IExtensible
  {
    private uint _returnCode;
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _id;
    /// <summary>
    /// Optional: a switch to plan 0 is not written and decodes the same as a reply with no id.
    /// </summary>
    [System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMemberAttribute(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Each plan is an embedded role.EquipFirmPlanInfo message written as a separate field 3 entry.
    /// Deserialising appends to this list, so merging into an instance that already holds plans
    /// adds the new ones after the old ones.
    /// </summary>
    private readonly List<global::role.EquipFirmPlanInfo> _plans = new List<global::role.EquipFirmPlanInfo>();
    [ProtoMemberAttribute(3, Name=@"plans", DataFormat = DataFormat.Default)]
    public List<global::role.EquipFirmPlanInfo> plans
    {
      get { return _plans; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"setPlanName")]
  public partial class setPlanName : IExtensible
  {
    private uint _id;
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name;
    /// <summary>
    /// Has no initializer, so it stays null until assigned, unlike the reply's name, which starts
    /// empty.
    /// </summary>
    [ProtoMemberAttribute(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"setPlanNameRet")]
  public partial class setPlanNameRet : IExtensible
  {
    private uint _returnCode;
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _id;
    [System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMemberAttribute(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Starts as "" and has DefaultValue "", so an empty name is omitted on the wire and a missing
    /// name decodes as "" rather than null.
    /// </summary>
    private string _name = "";
    [System.ComponentModel.DefaultValue("")]
    [ProtoMemberAttribute(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
