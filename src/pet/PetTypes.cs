/*
 * Defines the request and reply messages for companion gear actions, each a protobuf-net contract
 * whose numbered members fix the wire layout. A request such as PetEquipWear carries only required
 * fields. Its Ret counterpart leads with a required returnCode and echoes other values as optional
 * fields that are left out when zero. List members are getter-only and created with the object, so
 * callers fill them with Add and the reader appends into them. Every class keeps an extension
 * object that holds fields this code does not know, so they survive a read and rewrite.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pet
{
  /// <summary>
  /// Request for fitting gear, with all three fields required so they are written even when zero:
  /// index 3, slot 2, itemID 0 encodes as bytes 08 03 10 02 18 00. Each tag byte is the field
  /// number shifted left three bits, with wire type 0 for a varint.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PetEquipWear")]
  public class PetEquipWear : IExtensible
  {
    private uint _index;
    /// <summary>
    /// The number 1 is the wire identity, so renaming the property keeps compatibility but changing
    /// the number does not. TwosComplement on a uint gives a plain varint: values under 128 take
    /// one byte, and 300 takes two (AC 02).
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    private uint _slot;
    [ProtoMember(2, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
    public uint slot
    {
      get { return _slot; }
      set { _slot = value; }
    }
    private uint _itemID;
    [ProtoMember(3, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
  
    /// <summary>
    /// Created only when Extensible.GetExtensionObject is called with createIfMissing true; it
    /// stores unrecognised fields read from the stream so they are written back out when the object
    /// is serialised again.
    /// </summary>
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply to PetEquipWear, in which only returnCode is required and the echoed values are
  /// optional.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PetEquipWearRet")]
  public class PetEquipWearRet : IExtensible
  {
    private uint _returnCode;
    [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    /// <summary>
    /// With DefaultValue 0 and IsRequired false, a zero index is not written, and a missing field
    /// reads back as 0. A reply therefore cannot tell an absent value from a real zero.
    /// </summary>
    private uint _index = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    private uint _slot = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(3, IsRequired = false, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
    public uint slot
    {
      get { return _slot; }
      set { _slot = value; }
    }
    private uint _itemID = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(4, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
  
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request to remove the gear in a slot; unlike PetEquipWear it carries no itemID.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PetEquipTakeOff")]
  public class PetEquipTakeOff : IExtensible
  {
    private uint _index;
    [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    private uint _slot;
    [ProtoMember(2, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
    public uint slot
    {
      get { return _slot; }
      set { _slot = value; }
    }
  
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply to PetEquipTakeOff, echoing index and slot under the same omit-when-zero rule as
  /// PetEquipWearRet.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PetEquipTakeOffRet")]
  public class PetEquipTakeOffRet : IExtensible
  {
    private uint _returnCode;
    [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _index = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    private uint _slot = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(3, IsRequired = false, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
    public uint slot
    {
      get { return _slot; }
      set { _slot = value; }
    }
  
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Merge request in which index and slot are required and itemIDs lists the items involved, which
  /// may be empty.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PetEquipCombine")]
  public class PetEquipCombine : IExtensible
  {
    private uint _index;
    [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    private uint _slot;
    [ProtoMember(2, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
    public uint slot
    {
      get { return _slot; }
      set { _slot = value; }
    }
    /// <summary>
    /// This list is readonly and getter-only, so callers add to the existing list and protobuf-net
    /// appends decoded items to it. It is not packed, so each element gets its own tag: {7, 9}
    /// encodes as 18 07 18 09, and an empty list writes nothing.
    /// </summary>
    private readonly List<uint> _itemIDs = new List<uint>();
    [ProtoMember(3, Name=@"itemIDs", DataFormat = DataFormat.TwosComplement)]
    public List<uint> itemIDs
    {
      get { return _itemIDs; }
    }
  
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply to PetEquipCombine carrying only a returnCode, with no item echoed back.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PetEquipCombineRet")]
  public class PetEquipCombineRet : IExtensible
  {
    private uint _returnCode;
    [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
  
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"PetEquipMelt")]
  public class PetEquipMelt : IExtensible
  {
    /// <summary>
    /// Required, so the item goes under field 1 and costID under field 2, both written even when
    /// zero.
    /// </summary>
    private uint _itemID;
    [ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private uint _costID;
    [ProtoMember(2, IsRequired = true, Name=@"costID", DataFormat = DataFormat.TwosComplement)]
    public uint costID
    {
      get { return _costID; }
      set { _costID = value; }
    }
    /// <summary>
    /// Required bool written as a varint 0 or 1 under field 3, so true encodes as 18 01.
    /// </summary>
    private bool _isMaterial;
    [ProtoMember(3, IsRequired = true, Name=@"isMaterial", DataFormat = DataFormat.Default)]
    public bool isMaterial
    {
      get { return _isMaterial; }
      set { _isMaterial = value; }
    }
  
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply to PetEquipMelt, in which itemID is optional and omitted when zero.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PetEquipMeltRet")]
  public class PetEquipMeltRet : IExtensible
  {
    private uint _returnCode;
    [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _itemID = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
  
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Swap request naming two items by id, with both fields required.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PetExchange")]
  public class PetExchange : IExtensible
  {
    private uint _itemID1;
    [ProtoMember(1, IsRequired = true, Name=@"itemID1", DataFormat = DataFormat.TwosComplement)]
    public uint itemID1
    {
      get { return _itemID1; }
      set { _itemID1 = value; }
    }
    private uint _itemID2;
    [ProtoMember(2, IsRequired = true, Name=@"itemID2", DataFormat = DataFormat.TwosComplement)]
    public uint itemID2
    {
      get { return _itemID2; }
      set { _itemID2 = value; }
    }
  
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply echoing both items as optional fields, either of which reads as 0 when omitted.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PetExchangeRet")]
  public class PetExchangeRet : IExtensible
  {
    private uint _returnCode;
    [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _itemID1 = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name=@"itemID1", DataFormat = DataFormat.TwosComplement)]
    public uint itemID1
    {
      get { return _itemID1; }
      set { _itemID1 = value; }
    }
    private uint _itemID2 = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(3, IsRequired = false, Name=@"itemID2", DataFormat = DataFormat.TwosComplement)]
    public uint itemID2
    {
      get { return _itemID2; }
      set { _itemID2 = value; }
    }
  
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"PetTraceSource")]
  public class PetTraceSource : IExtensible
  {
    /// <summary>
    /// This repeated field 1 is the message's only member, so an empty list serialises to zero
    /// bytes.
    /// </summary>
    private readonly List<uint> _itemIDs = new List<uint>();
    [ProtoMember(1, Name=@"itemIDs", DataFormat = DataFormat.TwosComplement)]
    public List<uint> itemIDs
    {
      get { return _itemIDs; }
    }
  
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"PetTraceSourceRet")]
  public class PetTraceSourceRet : IExtensible
  {
    private uint _returnCode;
    [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    /// <summary>
    /// Filled by the reader in stream order; duplicates are kept as sent, since this is a plain
    /// List.
    /// </summary>
    private readonly List<uint> _traceSourceItemIDs = new List<uint>();
    [ProtoMember(2, Name=@"traceSourceItemIDs", DataFormat = DataFormat.TwosComplement)]
    public List<uint> traceSourceItemIDs
    {
      get { return _traceSourceItemIDs; }
    }
  
    private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
