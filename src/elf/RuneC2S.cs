/*
 * Declares the protobuf-net message contracts that the client and server exchange for rune work:
 * each request class sits beside a reply class whose required returnCode is field 1. Every class
 * follows one pattern. A private backing field carries a ProtoMember attribute whose tag number,
 * not the property name or declaration order, identifies the field on the wire. Repeated fields
 * are getter-only lists that the serializer fills in place. An extension object keeps unknown
 * fields. The types hold no logic and share no state, so correctness rests entirely on the tag
 * numbers and types matching the peer's schema.
 */
namespace elf
{
    using global::System;
    using global::System.ComponentModel;
    #pragma warning disable CS0108

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RuneInlayRet")]
    public partial class RuneInlayRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Marked required, so protobuf-net always writes this field, even when it is 0. Tag 1 with
        /// varint wire type makes the key byte 0x08, so a reply with code 0 still costs two bytes:
        /// 08 00.
        /// </summary>
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }

        private uint _typeID;
        /// <summary>
        /// Optional with DefaultValue 0, so protobuf-net skips the field whenever it holds 0. A
        /// reader that finds it absent leaves the backing field at 0. Because of this, a sent zero
        /// and an unsent value look the same to the receiver. The same holds for slot and itemID
        /// below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }

        private uint _slot;
        /// <summary>
        /// Field 3 keeps its tag even if properties are reordered. Renumbering any ProtoMember here
        /// changes the wire format and breaks decoding against a peer that still uses the old
        /// number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint slot
        {
            get { return _slot; }
            set { _slot = value; }
        }

        private uint _itemID;
        /// <summary>
        /// TwosComplement on a uint gives a plain varint: values under 128 take one byte, 300
        /// becomes AC 02, and the uint maximum takes five bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint itemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }
        /// <summary>
        /// Holds fields whose tag numbers this class does not declare, so they survive a read and
        /// are written back when the object is serialized again. It starts null and is created only
        /// when GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so this is reachable only through an IExtensible
        /// reference. Passing false can return null when no unknown fields were ever stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="RuneExtract")]
  public partial class RuneExtract : global::ProtoBuf.IExtensible
  {
    private uint _typeID;
    /// <summary>
    /// Both fields are required and always written. For typeID 5 and slot 2 the message encodes as
    /// 08 05 10 02: key 0x08 for tag 1, then key 0x10 for tag 2, each followed by its varint.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    private uint _slot;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name="slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint slot
    {
      get { return _slot; }
      set { _slot = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="RuneExtractRet")]
  public partial class RuneExtractRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    /// <summary>
    /// Only the code is required. The typeID and slot that follow are optional and vanish from the
    /// wire when they are 0, so a reader must not treat 0 in them as a real slot or type without
    /// checking returnCode.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _typeID;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    private uint _slot;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint slot
    {
      get { return _slot; }
      set { _slot = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="RuneDecompose")]
  public partial class RuneDecompose : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is created once and has no setter, so protobuf-net adds decoded elements to this
    /// same instance. Deserializing into an object that already holds entries appends to them
    /// rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _itemIDs = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// No packing is requested, so each id is written with its own 0x08 key. Three ids 1, 2, 3
    /// become 08 01 08 02 08 03. An empty list writes nothing, leaving a zero-length message.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, Name="itemIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> itemIDs
    {
      get { return _itemIDs; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="RuneDecomposeRet")]
  public partial class RuneDecomposeRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    /// <summary>
    /// The reply carries only the result code. The ids that were sent are not repeated back, so a
    /// caller that needs them must keep its own copy of the request list.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="RuneStrong")]
  public partial class RuneStrong : global::ProtoBuf.IExtensible
  {
    private uint _typeID;
    /// <summary>
    /// Field layout is identical to RuneExtract: the same values give byte-for-byte the same
    /// encoding. Nothing in the payload tells the two apart, so the receiver depends on whatever
    /// framing the transport adds.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    private uint _slot;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name="slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint slot
    {
      get { return _slot; }
      set { _slot = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="RuneStrongRet")]
  public partial class RuneStrongRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    /// <summary>
    /// The code is always present. The typeID, slot and strongLevel that follow are optional and
    /// dropped at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _typeID;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    private uint _slot;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint slot
    {
      get { return _slot; }
      set { _slot = value; }
    }
    private uint _strongLevel;
    /// <summary>
    /// Dropped from the wire at 0 like the other optional uints, so a reader sees 0 both for a
    /// level of zero and for a reply that left it out.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="strongLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint strongLevel
    {
      get { return _strongLevel; }
      set { _strongLevel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="RuneManualGetAward")]
  public partial class RuneManualGetAward : global::ProtoBuf.IExtensible
  {
    private uint _suitID;
    /// <summary>
    /// Required, so 0 is still sent as 08 00 rather than omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="suitID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint suitID
    {
      get { return _suitID; }
      set { _suitID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="RuneManualGetAwardRet")]
  public partial class RuneManualGetAwardRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _suitID;
    /// <summary>
    /// Optional in the reply, unlike in the request. It is absent when 0, so the reader falls back
    /// to 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="suitID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint suitID
    {
      get { return _suitID; }
      set { _suitID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="RuneUpdateHistory")]
  public partial class RuneUpdateHistory : global::ProtoBuf.IExtensible
  {
    private uint _typeID;
    /// <summary>
    /// A single required varint at tag 1. For typeID 300 the whole message is 08 AC 02.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="GetListRet")]
  public partial class GetListRet : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each ElfRuneHistory is serialized as its own sub-message inside a length-delimited field.
    /// Tag 1 with wire type 2 gives key 0x0A, and the length prefix comes next. Elements keep list
    /// order on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ElfRuneHistory> _elfRuneHistory = new global::System.Collections.Generic.List<ElfRuneHistory>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name="elfRuneHistory", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ElfRuneHistory> elfRuneHistory
    {
      get { return _elfRuneHistory; }
    }

    /// <summary>
    /// Tag 2 with wire type 2 gives key 0x12. This list is independent of elfRuneHistory, so the
    /// two can have different lengths and nothing pairs their entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SuitAwardsRecord> _suitAwardsRecord = new global::System.Collections.Generic.List<SuitAwardsRecord>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name="suitAwardsRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SuitAwardsRecord> suitAwardsRecord
    {
      get { return _suitAwardsRecord; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

      [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="ElfRuneHistory")]
      public partial class ElfRuneHistory : global::ProtoBuf.IExtensible
      {
        /// <summary>
        /// The only field is optional with default 0. An entry with typeID 0 therefore encodes as
        /// an empty sub-message: 0A 00 in the parent. It still counts as one list element when read
        /// back.
        /// </summary>
        private uint _typeID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint typeID
        {
          get { return _typeID; }
          set { _typeID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }

      [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="SuitAwardsRecord")]
      public partial class SuitAwardsRecord : global::ProtoBuf.IExtensible
      {
        private uint _suitID;
        /// <summary>
        /// Same shape as ElfRuneHistory. A record whose suitID is 0 becomes 12 00 in the parent and
        /// decodes back to a record with suitID 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="suitID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint suitID
        {
          get { return _suitID; }
          set { _suitID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }

  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="Rename")]
  public partial class Rename : global::ProtoBuf.IExtensible
  {
    private uint _typeID;
    /// <summary>
    /// The required typeID goes first at tag 1. The name follows at tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    private string _name;
    /// <summary>
    /// The string is written as UTF-8 bytes behind a length prefix with key 0x12. Setting name to
    /// "ab" adds 12 02 61 62 to the message. The length counts bytes, not characters, so non-ASCII
    /// names take more than one byte per character.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="RenameRet")]
  public partial class RenameRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _typeID;
    /// <summary>
    /// Unlike the other replies in this file, this one marks typeID and name as required. Both are
    /// always written, even when they hold defaults.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name="typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    private string _name;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="ChangeSkin")]
  public partial class ChangeSkin : global::ProtoBuf.IExtensible
  {
    private uint _typeID;
    /// <summary>
    /// Both fields are required. A typeID of 7 with skinID 0 still encodes both keys: 08 07 10 00.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    private uint _skinID;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name="skinID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint skinID
    {
      get { return _skinID; }
      set { _skinID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="ChangeSkinRet")]
  public partial class ChangeSkinRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    /// <summary>
    /// All three fields are required in this reply, so typeID and skinID are always present. A
    /// value of 0 in them was really sent and is not just a missing field.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _typeID;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name="typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    private uint _skinID;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name="skinID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint skinID
    {
      get { return _skinID; }
      set { _skinID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="ElfReturnLevel")]
  public partial class ElfReturnLevel : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Getter-only list filled in place by the serializer. Each id gets its own 0x08 key, and an
    /// empty list produces an empty message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _typeIDs = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name="typeIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> typeIDs
    {
      get { return _typeIDs; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="ElfReturnLevelRet")]
  public partial class ElfReturnLevelRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    /// <summary>
    /// The code is field 1. The list at field 2 is written with one 0x10 key per entry, and it is
    /// absent when empty.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private readonly global::System.Collections.Generic.List<uint> _typeIDs = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name="typeIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> typeIDs
    {
      get { return _typeIDs; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="ElfRuneStepUp")]
  public partial class ElfRuneStepUp : global::ProtoBuf.IExtensible
  {
    private uint _itemID;
    /// <summary>
    /// The required itemID at tag 1 is always written. The cost list after it at tag 2 may be
    /// empty, in which case only the 08 key and the itemID varint remain.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private readonly global::System.Collections.Generic.List<uint> _costIDs1 = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// One 0x10 key per cost id, in list order. Duplicate ids are written as many times as they
    /// appear, since a List keeps duplicates.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name="costIDs1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> costIDs1
    {
      get { return _costIDs1; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="ElfRuneStepUpRet")]
  public partial class ElfRuneStepUpRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    /// <summary>
    /// Starts null. With DefaultValue(null) and IsRequired false, the serializer writes nothing
    /// while it is null, and a reader leaves it null when the field is absent. Code reading item
    /// must check for null first, for example when returnCode reports a failure.
    /// </summary>
    private role.Item _item = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public role.Item item
    {
      get { return _item; }
      set { _item = value; }
    }
    private uint _oldID;
    /// <summary>
    /// Optional and dropped at 0, so a missing oldID and an oldID of 0 decode the same.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="oldID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint oldID
    {
      get { return _oldID; }
      set { _oldID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="ElfRuneOneKeyStepUp")]
  public partial class ElfRuneOneKeyStepUp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Reuses ElfRuneStepUp as the element type. Each entry is a complete ElfRuneStepUp message
    /// nested in a length-delimited field with key 0x0A, so the single and batch requests share one
    /// element layout.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ElfRuneStepUp> _list = new global::System.Collections.Generic.List<ElfRuneStepUp>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name="list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ElfRuneStepUp> list
    {
      get { return _list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="ElfRuneOneKeyStepUpRet")]
  public partial class ElfRuneOneKeyStepUpRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private readonly global::System.Collections.Generic.List<role.Item> _items = new global::System.Collections.Generic.List<role.Item>();
    /// <summary>
    /// Each entry is an embedded message with key 0x12. Decoding appends to this read-only list
    /// instance.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name="items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<role.Item> items
    {
      get { return _items; }
    }

    private readonly global::System.Collections.Generic.List<uint> _oldIDs = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Ids are written one per 0x18 key, tag 3 with varint wire type. This list and items are
    /// separate fields, and nothing in these types ties an entry of one to an entry of the other.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, Name="oldIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> oldIDs
    {
      get { return _oldIDs; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="ElfRuneRollback")]
  public partial class ElfRuneRollback : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<uint> _itemIDs = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Same layout as RuneDecompose: a repeated uint at tag 1, so equal id lists produce identical
    /// bytes in both messages.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, Name="itemIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> itemIDs
    {
      get { return _itemIDs; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="ElfRuneRollbackRet")]
  public partial class ElfRuneRollbackRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private readonly global::System.Collections.Generic.List<uint> _itemIDs = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// The returned ids sit at tag 2, one 0x10 key each, after the required code. The list stays
    /// empty when the field is absent.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name="itemIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> itemIDs
    {
      get { return _itemIDs; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="BreakDown")]
  public partial class BreakDown : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<BreakDownItem> _itemIDList = new global::System.Collections.Generic.List<BreakDownItem>();
    /// <summary>
    /// Each BreakDownItem is nested as a length-delimited sub-message with key 0x0A. The same
    /// itemID may appear in several entries, and nothing here merges them.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, Name="itemIDList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BreakDownItem> itemIDList
    {
      get { return _itemIDList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

      [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="BreakDownItem")]
      public partial class BreakDownItem : global::ProtoBuf.IExtensible
      {
        private uint _itemID;
        /// <summary>
        /// Both fields of an entry are required. Item 4 with count 0 still encodes as 08 04 10 00,
        /// so a zero count reaches the receiver instead of being dropped.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemID
        {
          get { return _itemID; }
          set { _itemID = value; }
        }
        private uint _count;
        /// <summary>
        /// A uint cannot go negative. Assigning an unchecked negative int through a cast wraps to a
        /// large value near 4294967295, which then takes five varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name="count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint count
        {
          get { return _count; }
          set { _count = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }

  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="BreakDownRet")]
  public partial class BreakDownRet : global::ProtoBuf.IExtensible
  {
    private uint _returnCode;
    /// <summary>
    /// The reply carries only the required code. The entries that were sent are not echoed back.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
#pragma warning restore CS0108
