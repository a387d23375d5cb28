/*
 * Defines the messages that the client and server exchange for equipment operations. Most requests
 * are paired with a Ret class that carries a required returnCode and the affected items. Every
 * class only holds data: protobuf-net reads the ProtoMember attributes to map each property to a
 * numbered wire field. Required fields are always written, while optional fields still at their
 * DefaultValue are skipped. Repeated fields are exposed as get-only lists that the deserializer
 * fills in place. Each class also keeps an extension store, so wire fields it does not declare
 * survive a read and write cycle.
 */
namespace equip{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipUpLevelRet")]
  public partial class EquipUpLevelRet : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net uses this parameterless constructor to create an instance before it fills the
    /// fields, so every starting value comes from the field initializers below.
    /// </summary>
    public EquipUpLevelRet() {}
    
    /// <summary>
    /// returnCode has no DefaultValue attribute and is marked required, so it is written even when
    /// it is 0. For example, 300 goes out as the tag byte 0x08 (field 1, varint) followed by 0xAC
    /// 0x02.
    /// </summary>
    private uint _returnCode;
    /// <summary>
    /// TwosComplement on a uint gives a plain varint, so values below 128 take one byte and the
    /// largest uint takes five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    /// <summary>
    /// item starts null, and a null member is not written. When a reply carries no item, this stays
    /// null, and reading its members without a null check throws.
    /// </summary>
    private role.Item _item = null;
    /// <summary>
    /// Field 2 is a nested message, written as tag byte 0x12 (field 2, length-delimited) followed
    /// by the item's byte length and its bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(role.Item))]
    public role.Item item
    {
      get { return _item; }
      set { _item = value; }
    }
    /// <summary>
    /// oldID is optional with a default of 0, so a value of 0 is never put on the wire. A reader
    /// therefore cannot tell an explicit 0 from a missing field.
    /// </summary>
    private uint _oldID = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"oldID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint oldID
    {
      get { return _oldID; }
      set { _oldID = value; }
    }
    /// <summary>
    /// isNewEquip set to false is omitted from the output. Set to true, it is written as 0x20 0x01
    /// (field 4, varint 1).
    /// </summary>
    private bool _isNewEquip = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isNewEquip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isNewEquip
    {
      get { return _isNewEquip; }
      set { _isNewEquip = value; }
    }
    /// <summary>
    /// extensionObject starts null. It holds any incoming fields whose numbers this class does not
    /// declare, so re-serializing the object writes them back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Extensible.GetExtensionObject returns the existing store, creates one only when
    /// createIfMissing is true, and otherwise returns null. The ref parameter lets it assign a
    /// newly created store to the field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivateSuit")]
  public partial class ActivateSuit : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// ActivateSuit holds one required field, so even a suitType of 0 is always sent as 0x08 0x00.
    /// </summary>
    public ActivateSuit() {}
    
    private uint _suitType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"suitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint suitType
    {
      get { return _suitType; }
      set { _suitType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivateSuitRet")]
  public partial class ActivateSuitRet : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// In ActivateSuitRet, only returnCode is required. suitType and suitLevel are optional and are
    /// dropped from the wire whenever they are 0.
    /// </summary>
    public ActivateSuitRet() {}
    
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _suitType = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"suitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint suitType
    {
      get { return _suitType; }
      set { _suitType = value; }
    }
    /// <summary>
    /// suitLevel follows the same rule as oldID: a level of 0 and a missing field both read back as
    /// 0.
    /// </summary>
    private uint _suitLevel = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"suitLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint suitLevel
    {
      get { return _suitLevel; }
      set { _suitLevel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipRecycle")]
  public partial class EquipRecycle : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// EquipRecycle pairs a repeated list of item identifiers with an optional flag. A request may
    /// leave the list empty, in which case only the flag, if true, is written.
    /// </summary>
    public EquipRecycle() {}
    
    /// <summary>
    /// The list is readonly and the property has no setter, so callers fill it with Add and it is
    /// never null. Because the fields are not packed, the IDs [5, 7] are written as 08 05 08 07,
    /// while an empty list writes nothing. Reusing one instance for a second request keeps the
    /// first IDs unless the list is cleared.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _itemIDs = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Deserializing into an existing instance appends to this list rather than replacing it, so
    /// stale entries stay ahead of the new ones.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"itemIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> itemIDs
    {
      get { return _itemIDs; }
    }
  
    /// <summary>
    /// isAutoRecycle is optional, so only a true value puts field 2 on the wire, as 0x10 0x01.
    /// </summary>
    private bool _isAutoRecycle = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isAutoRecycle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isAutoRecycle
    {
      get { return _isAutoRecycle; }
      set { _isAutoRecycle = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipRecycleRet")]
  public partial class EquipRecycleRet : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// EquipRecycleRet repeats the auto-recycle flag from the request beside returnCode and an
    /// optional awards message.
    /// </summary>
    public EquipRecycleRet() {}
    
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private bool _isAutoRecycle = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isAutoRecycle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isAutoRecycle
    {
      get { return _isAutoRecycle; }
      set { _isAutoRecycle = value; }
    }
    /// <summary>
    /// awards starts null and stays null when the reply holds no field 3. Code that reads the
    /// awards has to handle that case.
    /// </summary>
    private role.Awards _awards = null;
    /// <summary>
    /// Field 3 is length-delimited, with tag byte 0x1A before the nested awards bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(role.Awards))]
    public role.Awards awards
    {
      get { return _awards; }
      set { _awards = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipEvaluate")]
  public partial class EquipEvaluate : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// EquipEvaluate sends just the required itemID, so even an ID of 0 is transmitted.
    /// </summary>
    public EquipEvaluate() {}
    
    private uint _itemID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipEvaluateRet")]
  public partial class EquipEvaluateRet : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// EquipEvaluateRet returns two independent repeated lists of nested messages, refineAttrs as
    /// field 3 and changeAttrs as field 4. Either list may come back empty.
    /// </summary>
    public EquipEvaluateRet() {}
    
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _itemID = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    /// <summary>
    /// Each RefineAttr is written as its own record with tag 0x1A (field 3, length-delimited).
    /// Reading appends them in wire order, so list order matches the sender's order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<role.RefineAttr> _refineAttrs = new global::System.Collections.Generic.List<role.RefineAttr>();
    [global::ProtoBuf.ProtoMember(3, Name=@"refineAttrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<role.RefineAttr> refineAttrs
    {
      get { return _refineAttrs; }
    }
  
    /// <summary>
    /// changeAttrs uses tag 0x22 (field 4, length-delimited) per element. Records for fields 3 and
    /// 4 may interleave on the wire without mixing the two lists, because each record is routed by
    /// its field number.
    /// </summary>
    private readonly global::System.Collections.Generic.List<role.ChangeAttr> _changeAttrs = new global::System.Collections.Generic.List<role.ChangeAttr>();
    [global::ProtoBuf.ProtoMember(4, Name=@"changeAttrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<role.ChangeAttr> changeAttrs
    {
      get { return _changeAttrs; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipRefine")]
  public partial class EquipRefine : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// EquipRefine carries only a required itemID, in the same layout as EquipEvaluate.
    /// </summary>
    public EquipRefine() {}
    
    private uint _itemID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipSyncForgeParts")]
  public partial class EquipSyncForgeParts : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// EquipSyncForgeParts has three required varint fields, so every instance writes all three.
    /// For example, part 2, forgeType 1 and forgeValue 0 become 08 02 10 01 18 00.
    /// </summary>
    public EquipSyncForgeParts() {}
    
    private uint _part;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"part", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint part
    {
      get { return _part; }
      set { _part = value; }
    }
    private uint _forgeType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"forgeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint forgeType
    {
      get { return _forgeType; }
      set { _forgeType = value; }
    }
    /// <summary>
    /// forgeValue is required like the others, so a 0 here is written explicitly rather than left
    /// out.
    /// </summary>
    private uint _forgeValue;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"forgeValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint forgeValue
    {
      get { return _forgeValue; }
      set { _forgeValue = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipRefineRet")]
  public partial class EquipRefineRet : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// EquipRefineRet has the first three fields of EquipEvaluateRet with the same numbers, but no
    /// changeAttrs. An incoming field 4 would land in the extension store instead.
    /// </summary>
    public EquipRefineRet() {}
    
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _itemID = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    /// <summary>
    /// The refineAttrs list is get-only and starts empty, with the same append-on-read behaviour as
    /// the list in EquipEvaluateRet.
    /// </summary>
    private readonly global::System.Collections.Generic.List<role.RefineAttr> _refineAttrs = new global::System.Collections.Generic.List<role.RefineAttr>();
    [global::ProtoBuf.ProtoMember(3, Name=@"refineAttrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<role.RefineAttr> refineAttrs
    {
      get { return _refineAttrs; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipConfirmRefine")]
  public partial class EquipConfirmRefine : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// EquipConfirmRefine again sends one required itemID under field 1.
    /// </summary>
    public EquipConfirmRefine() {}
    
    private uint _itemID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipConfirmRefineRet")]
  public partial class EquipConfirmRefineRet : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// EquipConfirmRefineRet returns returnCode plus an optional itemID. An itemID of 0 is omitted
    /// and reads back as 0.
    /// </summary>
    public EquipConfirmRefineRet() {}
    
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _itemID = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipLockAttr")]
  public partial class EquipLockAttr : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// EquipLockAttr makes all three fields required, so an index of 0 and an isLock of false are
    /// both sent explicitly.
    /// </summary>
    public EquipLockAttr() {}
    
    private uint _itemID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private uint _index;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    /// <summary>
    /// Because isLock is required, false goes out as 0x18 0x00, so an unlock request always carries
    /// field 3.
    /// </summary>
    private bool _isLock;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isLock", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isLock
    {
      get { return _isLock; }
      set { _isLock = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipLockAttrRet")]
  public partial class EquipLockAttrRet : global::ProtoBuf.IExtensible
  {
    public EquipLockAttrRet() {}
    
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    /// <summary>
    /// In EquipLockAttrRet, itemID and index are optional, so a reply for index 0 omits field 3 and
    /// the reader sees the default 0.
    /// </summary>
    private uint _itemID = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private uint _index = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    /// <summary>
    /// Unlike in the request, isLock here is optional, so a false value is not written and reads
    /// back the same as an absent field.
    /// </summary>
    private bool _isLock = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isLock", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isLock
    {
      get { return _isLock; }
      set { _isLock = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipTransfer")]
  public partial class EquipTransfer : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// EquipTransfer names two items by required IDs. Only the field numbers (target 1, from 2)
    /// matter on the wire, not the order in which the properties are declared.
    /// </summary>
    public EquipTransfer() {}
    
    private uint _targetItemID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"targetItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint targetItemID
    {
      get { return _targetItemID; }
      set { _targetItemID = value; }
    }
    private uint _fromItemID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fromItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint fromItemID
    {
      get { return _fromItemID; }
      set { _fromItemID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipTransferRet")]
  public partial class EquipTransferRet : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// EquipTransferRet has the same two IDs shifted to fields 2 and 3, both optional, after the
    /// required returnCode.
    /// </summary>
    public EquipTransferRet() {}
    
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _targetItemID = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint targetItemID
    {
      get { return _targetItemID; }
      set { _targetItemID = value; }
    }
    private uint _fromItemID = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fromItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fromItemID
    {
      get { return _fromItemID; }
      set { _fromItemID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipChange")]
  public partial class EquipChange : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// EquipChange carries four required varints and one required nested message, so every instance
    /// writes five fields.
    /// </summary>
    public EquipChange() {}
    
    private uint _targetItemID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"targetItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint targetItemID
    {
      get { return _targetItemID; }
      set { _targetItemID = value; }
    }
    private uint _fromItemID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fromItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint fromItemID
    {
      get { return _fromItemID; }
      set { _fromItemID = value; }
    }
    /// <summary>
    /// targetIndex and fromIndex are required, so an index of 0 is always transmitted and never
    /// confused with an absent field.
    /// </summary>
    private uint _targetIndex;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"targetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint targetIndex
    {
      get { return _targetIndex; }
      set { _targetIndex = value; }
    }
    private uint _fromIndex;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"fromIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint fromIndex
    {
      get { return _fromIndex; }
      set { _fromIndex = value; }
    }
    /// <summary>
    /// fromAttr has no initializer and so is null until assigned, even though the contract marks
    /// field 5 as required.
    /// </summary>
    private role.ChangeAttr _fromAttr;
    /// <summary>
    /// Field 5 is written as a length-delimited record with tag byte 0x2A (5 &lt;&lt; 3 | 2) when
    /// it is set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"fromAttr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public role.ChangeAttr fromAttr
    {
      get { return _fromAttr; }
      set { _fromAttr = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipChangeRet")]
  public partial class EquipChangeRet : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// EquipChangeRet has the request's four numeric fields moved up one field number, all
    /// optional, and no attribute message.
    /// </summary>
    public EquipChangeRet() {}
    
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _targetItemID = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint targetItemID
    {
      get { return _targetItemID; }
      set { _targetItemID = value; }
    }
    private uint _fromItemID = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fromItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fromItemID
    {
      get { return _fromItemID; }
      set { _fromItemID = value; }
    }
    /// <summary>
    /// An index of 0 in this reply is dropped on the wire, so a reader sees the same 0 whether the
    /// field was sent or not.
    /// </summary>
    private uint _targetIndex = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"targetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint targetIndex
    {
      get { return _targetIndex; }
      set { _targetIndex = value; }
    }
    private uint _fromIndex = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fromIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fromIndex
    {
      get { return _fromIndex; }
      set { _fromIndex = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipUpStar")]
  public partial class EquipUpStar : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// EquipUpStar pairs a required itemID with a repeated list of uint costIDs in field 2.
    /// </summary>
    public EquipUpStar() {}
    
    private uint _itemID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    /// <summary>
    /// costIDs is get-only and never null. Entries are written one tag per value (0x10 then the
    /// varint), and an empty list adds nothing after field 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _costIDs = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(2, Name=@"costIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> costIDs
    {
      get { return _costIDs; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipUpStarRet")]
  public partial class EquipUpStarRet : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// EquipUpStarRet places a repeated uint list at field 2 before the optional itemID at field 3.
    /// The list starts empty on every new instance.
    /// </summary>
    public EquipUpStarRet() {}
    
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    /// <summary>
    /// luckAttrs values are appended in wire order. With three values 1, 2, 3 the wire holds 10 01
    /// 10 02 10 03.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _luckAttrs = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(2, Name=@"luckAttrs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> luckAttrs
    {
      get { return _luckAttrs; }
    }
  
    private uint _itemID = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipTransferStar")]
  public partial class EquipTransferStar : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// EquipTransferStar uses toItemID where EquipTransfer uses targetItemID, but the wire layout
    /// is the same: two required varints in fields 1 and 2.
    /// </summary>
    public EquipTransferStar() {}
    
    private uint _toItemID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"toItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint toItemID
    {
      get { return _toItemID; }
      set { _toItemID = value; }
    }
    private uint _fromItemID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fromItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint fromItemID
    {
      get { return _fromItemID; }
      set { _fromItemID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipTransferStarRet")]
  public partial class EquipTransferStarRet : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// EquipTransferStarRet has toItemID and fromItemID optional in fields 2 and 3, so IDs of 0 are
    /// omitted.
    /// </summary>
    public EquipTransferStarRet() {}
    
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _toItemID = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"toItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint toItemID
    {
      get { return _toItemID; }
      set { _toItemID = value; }
    }
    private uint _fromItemID = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fromItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fromItemID
    {
      get { return _fromItemID; }
      set { _fromItemID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipAutoRecycle")]
  public partial class EquipAutoRecycle : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// EquipAutoRecycle holds one required bool, so turning the setting off still sends 08 00. This
    /// differs from the optional isAutoRecycle flags above, where false is never written.
    /// </summary>
    public EquipAutoRecycle() {}
    
    private bool _setAutoRecycle;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"setAutoRecycle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool setAutoRecycle
    {
      get { return _setAutoRecycle; }
      set { _setAutoRecycle = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
