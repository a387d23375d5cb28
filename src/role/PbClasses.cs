/* defines C# message classes for "Item"
 * defines C# message classes for "Bag"
 * defines C# message classes for "Container"
 * defines C# message classes for "EnchantSuitList"
 * defines C# message classes for "EquipEnchantSuitList"
 * defines C# message classes for "Equip"
 * defines C# message classes for "EquipNew"
 * defines C# message classes for "Assist"
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace role {

  #region Messages

  /// <summary>
  /// Item is the protobuf-net contract for one inventory entry. Each property maps to the wire tag
  /// given as the first ProtoMember argument, and only those numbers identify fields on the wire,
  /// not the C# names. Tags 13, 14 and 35 are not declared in this class. If a message contains
  /// them, they are not bound to any property; IExtensible keeps them in extensionObject instead. A
  /// new field needs a tag number not already used here.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name = "Item")]
  public class Item : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Backing field for the item's identifier. It is a ulong, unlike m_typeID and the counters, so
    /// values above uint.MaxValue survive a round trip.
    /// </summary>
    private ulong _m_id;
    /// <summary>
    /// IsRequired = true makes protobuf-net write this field every time, even when it holds 0. None
    /// of the three required fields (tags 1 to 3) has a DefaultValue attribute. TwosComplement on
    /// an unsigned value is a plain varint, so small ids take fewer bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="m_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong m_id {
      get { return _m_id; }
      set { _m_id = value; }
    }

    /// <summary>
    /// m_typeID is also required, so it is always written. Readers match it by tag 2 whatever the
    /// C# property is called.
    /// </summary>
    private uint _m_typeID;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name="m_typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint m_typeID {
      get { return _m_typeID; }
      set { _m_typeID = value; }
    }

    /// <summary>
    /// m_count is required as well, so a count of zero is still written explicitly rather than left
    /// out.
    /// </summary>
    private uint _m_count;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name="m_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint m_count {
      get { return _m_count; }
      set { _m_count = value; }
    }

    /// <summary>
    /// The optional fields from here on carry a DefaultValue attribute. protobuf-net skips writing
    /// a value equal to it, and when the tag is missing on read the property keeps whatever the
    /// constructor left in the backing field. _m_binding has no initializer, so writing and reading
    /// agree on 0.
    /// </summary>
    private uint _m_binding;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="m_binding", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint m_binding {
      get { return _m_binding; }
      set { _m_binding = value; }
    }

    /// <summary>
    /// The explicit default(uint) initializer matches the DefaultValue(default(uint)) below.
    /// Keeping the two equal is what makes a field that was left out read back as the very value
    /// that caused it to be left out.
    /// </summary>
    private uint _m_strongLevel = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="m_strongLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint m_strongLevel {
      get { return _m_strongLevel; }
      set { _m_strongLevel = value; }
    }

    private uint _m_soulLevel = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name="m_soulLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint m_soulLevel {
      get { return _m_soulLevel; }
      set { _m_soulLevel = value; }
    }

    /// <summary>
    /// m_level is the only numeric field whose default is 1 rather than 0, so the initializer and
    /// DefaultValue(1u) must stay equal. Traced: a level of 1 is not written, and on read the
    /// missing tag leaves _m_level at 1. If only the initializer changed, say to 0, a level of 1
    /// would still be skipped on write and would come back as 0.
    /// </summary>
    private uint _m_level = 1;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name="m_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(1u)]
    public uint m_level {
      get { return _m_level; }
      set { _m_level = value; }
    }

    /// <summary>
    /// m_hasLuckAttrs is a separate flag from the m_luckAttrs list at tag 42. Nothing in this class
    /// keeps the two in step, so whoever fills one must set the other.
    /// </summary>
    private bool _m_hasLuckAttrs;
    /// <summary>
    /// Bools use DataFormat.Default and go out as a varint 0 or 1. False equals the DefaultValue,
    /// so it is never sent.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name="m_hasLuckAttrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool m_hasLuckAttrs {
      get { return _m_hasLuckAttrs; }
      set { _m_hasLuckAttrs = value; }
    }

    private bool _m_isUse;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name="m_isUse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool m_isUse {
      get { return _m_isUse; }
      set { _m_isUse = value; }
    }

    private bool _m_lock;
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name="m_lock", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool m_lock {
      get { return _m_lock; }
      set { _m_lock = value; }
    }

    private bool _m_awaken;
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name="m_awaken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool m_awaken {
      get { return _m_awaken; }
      set { _m_awaken = value; }
    }

    private uint _m_star = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name="m_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint m_star {
      get { return _m_star; }
      set { _m_star = value; }
    }

    /// <summary>
    /// Tag 15 follows tag 12 (m_star); tags 13 and 14 are not declared in this class.
    /// </summary>
    private uint _m_refineCount = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name="m_refineCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint m_refineCount {
      get { return _m_refineCount; }
      set { _m_refineCount = value; }
    }

    /// <summary>
    /// m_evaluated has an explicit initializer, but it behaves the same as m_isUse and m_lock
    /// above, which rely on the implicit bool default of false.
    /// </summary>
    private bool _m_evaluated = default(bool);
    [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name="m_evaluated", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool m_evaluated {
      get { return _m_evaluated; }
      set { _m_evaluated = value; }
    }

    /// <summary>
    /// Repeated fields are get-only properties over readonly lists created at construction, so they
    /// are never null. protobuf-net adds decoded elements to the existing list, so merging into an
    /// already populated Item appends rather than replaces. An empty list writes nothing, and no
    /// DefaultValue applies to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RefineAttr> _m_refineAttrs = new global::System.Collections.Generic.List<RefineAttr>();
    [global::ProtoBuf.ProtoMemberAttribute(17, Name="m_refineAttrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RefineAttr> m_refineAttrs {
      get { return _m_refineAttrs; }
    }

    /// <summary>
    /// m_refineAttrs2 has the same element type as m_refineAttrs but its own tag 18. The two lists
    /// are decoded independently and never merged with each other.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RefineAttr> _m_refineAttrs2 = new global::System.Collections.Generic.List<RefineAttr>();
    [global::ProtoBuf.ProtoMemberAttribute(18, Name="m_refineAttrs2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RefineAttr> m_refineAttrs2 {
      get { return _m_refineAttrs2; }
    }

    /// <summary>
    /// A repeated uint, encoded like the scalar uints as a varint. IsPacked is not set, so each
    /// element is written under its own tag 19.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _m_refineLock = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMemberAttribute(19, Name="m_refineLock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> m_refineLock {
      get { return _m_refineLock; }
    }

    private uint _m_break = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name="m_break", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint m_break {
      get { return _m_break; }
      set { _m_break = value; }
    }

    /// <summary>
    /// The string's initializer and DefaultValue are both "". An empty name is not written, and a
    /// missing tag reads back as "" rather than null.
    /// </summary>
    private string _m_name = "";
    [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name="m_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string m_name {
      get { return _m_name; }
      set { _m_name = value; }
    }

    private uint _m_skin = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name="m_skin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint m_skin {
      get { return _m_skin; }
      set { _m_skin = value; }
    }

    private uint _m_exp = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(23, IsRequired = false, Name="m_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint m_exp {
      get { return _m_exp; }
      set { _m_exp = value; }
    }

    /// <summary>
    /// Each repeated message field, this ChangeAttr list included, writes every element as a
    /// length-delimited sub-message under the same tag. List order is preserved on decode.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ChangeAttr> _m_changeAttrs = new global::System.Collections.Generic.List<ChangeAttr>();
    [global::ProtoBuf.ProtoMemberAttribute(24, Name="m_changeAttrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ChangeAttr> m_changeAttrs {
      get { return _m_changeAttrs; }
    }

    private uint _m_evolutionLevel = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(25, IsRequired = false, Name="m_evolutionLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint m_evolutionLevel {
      get { return _m_evolutionLevel; }
      set { _m_evolutionLevel = value; }
    }

    /// <summary>
    /// Append, train and refine attributes each come as a pair of lists (tags 26/27, 30/31 and
    /// 17/18) with identical element types. Code reading them must choose the list by property,
    /// because the elements themselves cannot tell the lists apart.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AppendAttr> _m_appendAttrs = new global::System.Collections.Generic.List<AppendAttr>();
    [global::ProtoBuf.ProtoMemberAttribute(26, Name="m_appendAttrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AppendAttr> m_appendAttrs {
      get { return _m_appendAttrs; }
    }

    private readonly global::System.Collections.Generic.List<AppendAttr> _m_appendAttrs2 = new global::System.Collections.Generic.List<AppendAttr>();
    [global::ProtoBuf.ProtoMemberAttribute(27, Name="m_appendAttrs2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AppendAttr> m_appendAttrs2 {
      get { return _m_appendAttrs2; }
    }

    private string _m_producer = "";
    [global::ProtoBuf.ProtoMemberAttribute(28, IsRequired = false, Name="m_producer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string m_producer {
      get { return _m_producer; }
      set { _m_producer = value; }
    }

    private uint _m_limitTime = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(29, IsRequired = false, Name="m_limitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint m_limitTime {
      get { return _m_limitTime; }
      set { _m_limitTime = value; }
    }

    private readonly global::System.Collections.Generic.List<TrainAttr> _m_trainAttrs = new global::System.Collections.Generic.List<TrainAttr>();
    [global::ProtoBuf.ProtoMemberAttribute(30, Name="m_trainAttrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TrainAttr> m_trainAttrs {
      get { return _m_trainAttrs; }
    }

    private readonly global::System.Collections.Generic.List<TrainAttr> _m_trainAttrs2 = new global::System.Collections.Generic.List<TrainAttr>();
    [global::ProtoBuf.ProtoMemberAttribute(31, Name="m_trainAttrs2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TrainAttr> m_trainAttrs2 {
      get { return _m_trainAttrs2; }
    }

    /// <summary>
    /// m_trainCost holds SimpleItem messages, not Item messages, so an Item cannot be added to it
    /// without conversion.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SimpleItem> _m_trainCost = new global::System.Collections.Generic.List<SimpleItem>();
    [global::ProtoBuf.ProtoMemberAttribute(32, Name="m_trainCost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SimpleItem> m_trainCost {
      get { return _m_trainCost; }
    }

    private uint _m_realID = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(33, IsRequired = false, Name="m_realID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint m_realID {
      get { return _m_realID; }
      set { _m_realID = value; }
    }

    private uint _m_gradeLevel = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(34, IsRequired = false, Name="m_gradeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint m_gradeLevel {
      get { return _m_gradeLevel; }
      set { _m_gradeLevel = value; }
    }

    /// <summary>
    /// Tag 36 follows tag 34; tag 35 is not declared in this class, so if it is received it lands
    /// in the extension storage.
    /// </summary>
    private uint _m_enchantLevel = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(36, IsRequired = false, Name="m_enchantLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint m_enchantLevel {
      get { return _m_enchantLevel; }
      set { _m_enchantLevel = value; }
    }

    private uint _m_category = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(37, IsRequired = false, Name="m_category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint m_category {
      get { return _m_category; }
      set { _m_category = value; }
    }

    /// <summary>
    /// m_skills is a repeated uint at tag 38. Duplicates and order are kept exactly as received,
    /// because nothing here sorts or deduplicates them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _m_skills = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMemberAttribute(38, Name="m_skills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> m_skills {
      get { return _m_skills; }
    }

    private uint _m_meltCount = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(39, IsRequired = false, Name="m_meltCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint m_meltCount {
      get { return _m_meltCount; }
      set { _m_meltCount = value; }
    }

    /// <summary>
    /// Base attributes are split across m_firmBaseAttrs (EquipFirmBaseAttr, tag 40) and m_baseAttrs
    /// (BaseAttr, tag 41). Luck attributes appear both as BaseAttr messages at tag 42 and as bare
    /// uints at tag 43. Each list is decoded on its own.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipFirmBaseAttr> _m_firmBaseAttrs = new global::System.Collections.Generic.List<EquipFirmBaseAttr>();
    [global::ProtoBuf.ProtoMemberAttribute(40, Name="m_firmBaseAttrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipFirmBaseAttr> m_firmBaseAttrs {
      get { return _m_firmBaseAttrs; }
    }

    private readonly global::System.Collections.Generic.List<BaseAttr> _m_baseAttrs = new global::System.Collections.Generic.List<BaseAttr>();
    [global::ProtoBuf.ProtoMemberAttribute(41, Name="m_baseAttrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BaseAttr> m_baseAttrs {
      get { return _m_baseAttrs; }
    }

    private readonly global::System.Collections.Generic.List<BaseAttr> _m_luckAttrs = new global::System.Collections.Generic.List<BaseAttr>();
    [global::ProtoBuf.ProtoMemberAttribute(42, Name="m_luckAttrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BaseAttr> m_luckAttrs {
      get { return _m_luckAttrs; }
    }

    private readonly global::System.Collections.Generic.List<uint> _m_firmLuckAttrs = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMemberAttribute(43, Name="m_firmLuckAttrs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> m_firmLuckAttrs {
      get { return _m_firmLuckAttrs; }
    }

    /// <summary>
    /// m_length uses tag 44, the highest tag in Item. A new field must take a number not already
    /// used in this contract.
    /// </summary>
    private uint _m_length = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(44, IsRequired = false, Name="m_length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint m_length {
      get { return _m_length; }
      set { _m_length = value; }
    }

    /// <summary>
    /// Lazily allocated storage for fields whose tags this contract does not declare. protobuf-net
    /// fills it while reading and writes it back out, so unknown data survives a
    /// decode-and-re-encode cycle.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, reachable only through an IExtensible
    /// reference. With createIfMissing false it returns the current extension, possibly null,
    /// without allocating one.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Bag groups items into Container entries and carries three Map lists alongside them. Bag has no
  /// scalar fields, so a bag whose lists are all empty serializes to zero bytes.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name = "Bag")]
  public class Bag : global::ProtoBuf.IExtensible {
    /// <summary>
    /// useTimes, useCDSort and useExpendSort share the Map element type and are told apart only by
    /// tags 1, 3 and 4. Swapping tags would silently move data from one list to another.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Map> _useTimes = new global::System.Collections.Generic.List<Map>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name="useTimes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Map> useTimes {
      get { return _useTimes; }
    }

    /// <summary>
    /// Each Container carries its own containerType, so one bag can hold several containers.
    /// Nothing here stops two containers from having the same containerType.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Container> _container = new global::System.Collections.Generic.List<Container>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name="container", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Container> container {
      get { return _container; }
    }

    private readonly global::System.Collections.Generic.List<Map> _useCDSort = new global::System.Collections.Generic.List<Map>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name="useCDSort", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Map> useCDSort {
      get { return _useCDSort; }
    }

    private readonly global::System.Collections.Generic.List<Map> _useExpendSort = new global::System.Collections.Generic.List<Map>();
    [global::ProtoBuf.ProtoMemberAttribute(4, Name="useExpendSort", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Map> useExpendSort {
      get { return _useExpendSort; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Container pairs a required containerType with the items it holds. The type number is always
  /// written, even when it is 0.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name = "Container")]
  public class Container : global::ProtoBuf.IExtensible {
    private uint _containerType;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="containerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint containerType {
      get { return _containerType; }
      set { _containerType = value; }
    }

    /// <summary>
    /// Items are full Item messages, so every field and list of Item travels nested inside each
    /// container entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Item> _items = new global::System.Collections.Generic.List<Item>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name="items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Item> items {
      get { return _items; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// EnchantSuitList is a single level/count/grade triple. All three fields are required, so each
  /// entry is written in full and no defaults are skipped. It has no type field of its own; its
  /// grouping comes from the EquipEnchantSuitList that contains it.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name = "EnchantSuitList")]
  public class EnchantSuitList : global::ProtoBuf.IExtensible {
    /// <summary>
    /// level, count and grade use tags 1 to 3 here but 2 to 4 in Equip.EquipEnchantSuitRecord. The
    /// two types are therefore not interchangeable on the wire, even though they share field names.
    /// </summary>
    private uint _level;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level {
      get { return _level; }
      set { _level = value; }
    }

    private uint _count;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name="count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint count {
      get { return _count; }
      set { _count = value; }
    }

    private uint _grade;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name="grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint grade {
      get { return _grade; }
      set { _grade = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// EquipEnchantSuitList groups EnchantSuitList entries under one required type.
  /// Equip.EquipEnchantSuitRecord instead repeats the type inside every flat entry.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name = "EquipEnchantSuitList")]
  public class EquipEnchantSuitList : global::ProtoBuf.IExtensible {
    private uint _type;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type {
      get { return _type; }
      set { _type = value; }
    }

    /// <summary>
    /// suitList starts empty and fills in wire order. A group sent with no entries still carries
    /// its required type.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EnchantSuitList> _suitList = new global::System.Collections.Generic.List<EnchantSuitList>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name="suitList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EnchantSuitList> suitList {
      get { return _suitList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Equip carries the equipped Items together with per-part progress lists. All seven fields are
  /// repeated, so any of them may be empty on the wire.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name = "Equip")]
  public class Equip : global::ProtoBuf.IExtensible {
    /// <summary>
    /// equips uses the same Item contract as Container.items, so an equipped item carries every
    /// Item field, m_id included.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Item> _equips = new global::System.Collections.Generic.List<Item>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name="equips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Item> equips {
      get { return _equips; }
    }

    private readonly global::System.Collections.Generic.List<EquipForgeParts> _equipForgeParts = new global::System.Collections.Generic.List<EquipForgeParts>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name="equipForgeParts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipForgeParts> equipForgeParts {
      get { return _equipForgeParts; }
    }

    private readonly global::System.Collections.Generic.List<EquipEnchantSuitList> _equipEnchantSuitList = new global::System.Collections.Generic.List<EquipEnchantSuitList>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name="equipEnchantSuitList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipEnchantSuitList> equipEnchantSuitList {
      get { return _equipEnchantSuitList; }
    }

    /// <summary>
    /// Inside this class, EquipEnchantSuitRecord resolves to the nested class declared below. Code
    /// outside the class must write the element type as Equip.EquipEnchantSuitRecord.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipEnchantSuitRecord> _equipEnchantSuitRecord = new global::System.Collections.Generic.List<EquipEnchantSuitRecord>();
    [global::ProtoBuf.ProtoMemberAttribute(4, Name="equipEnchantSuitRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipEnchantSuitRecord> equipEnchantSuitRecord {
      get { return _equipEnchantSuitRecord; }
    }

    private readonly global::System.Collections.Generic.List<EquipAwakeParts> _equipAwakeParts = new global::System.Collections.Generic.List<EquipAwakeParts>();
    [global::ProtoBuf.ProtoMemberAttribute(5, Name="equipAwakeParts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipAwakeParts> equipAwakeParts {
      get { return _equipAwakeParts; }
    }

    private readonly global::System.Collections.Generic.List<EequipStrongUpCount> _equipStrongUpCount = new global::System.Collections.Generic.List<EequipStrongUpCount>();
    [global::ProtoBuf.ProtoMemberAttribute(6, Name="equipStrongUpCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EequipStrongUpCount> equipStrongUpCount {
      get { return _equipStrongUpCount; }
    }

    /// <summary>
    /// equipStrongUpRecord is a bare list of uints at tag 7, unlike the message lists beside it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _equipStrongUpRecord = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMemberAttribute(7, Name="equipStrongUpRecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> equipStrongUpRecord {
      get { return _equipStrongUpRecord; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Each entry of this nested contract carries type, level, count and grade, all required and so
    /// always written. Its tags are shifted by one compared with EnchantSuitList because type takes
    /// tag 1.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = "EquipEnchantSuitRecord")]
    public class EquipEnchantSuitRecord : global::ProtoBuf.IExtensible {
      private uint _type;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint type {
        get { return _type; }
        set { _type = value; }
      }

      private uint _level;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint level {
        get { return _level; }
        set { _level = value; }
      }

      private uint _count;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name="count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint count {
        get { return _count; }
        set { _count = value; }
      }

      private uint _grade;
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name="grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint grade {
        get { return _grade; }
        set { _grade = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  }

  /// <summary>
  /// EquipNew holds the same equipped Item list as Equip, but it stores strong, awake and
  /// strong-up-count progress as LMap lists and numbers its fields 1 to 5. For example,
  /// equipStrongUpRecord is tag 5 here and tag 7 in Equip. The two messages therefore do not decode
  /// each other's bytes correctly, and the receiver must know which one was sent.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name = "EquipNew")]
  public class EquipNew : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<Item> _equips = new global::System.Collections.Generic.List<Item>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name="equips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Item> equips {
      get { return _equips; }
    }

    private readonly global::System.Collections.Generic.List<LMap> _equipStrongParts = new global::System.Collections.Generic.List<LMap>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name="equipStrongParts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LMap> equipStrongParts {
      get { return _equipStrongParts; }
    }

    private readonly global::System.Collections.Generic.List<LMap> _equipAwakeParts = new global::System.Collections.Generic.List<LMap>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name="equipAwakeParts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LMap> equipAwakeParts {
      get { return _equipAwakeParts; }
    }

    /// <summary>
    /// equipStrongUpCount has the same name as in Equip but a different element type (LMap) and a
    /// different tag (4 instead of 6).
    /// </summary>
    private readonly global::System.Collections.Generic.List<LMap> _equipStrongUpCount = new global::System.Collections.Generic.List<LMap>();
    [global::ProtoBuf.ProtoMemberAttribute(4, Name="equipStrongUpCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LMap> equipStrongUpCount {
      get { return _equipStrongUpCount; }
    }

    private readonly global::System.Collections.Generic.List<uint> _equipStrongUpRecord = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMemberAttribute(5, Name="equipStrongUpRecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> equipStrongUpRecord {
      get { return _equipStrongUpRecord; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Assist is a list of per-id usage counts. Nothing here merges duplicate ids, so two entries
  /// with the same id both survive decoding.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name = "Assist")]
  public class Assist : global::ProtoBuf.IExtensible {
    /// <summary>
    /// assistTimes starts empty and is appended to in wire order. An Assist with no entries
    /// serializes to nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AssistData> _assistTimes = new global::System.Collections.Generic.List<AssistData>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name="assistTimes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AssistData> assistTimes {
      get { return _assistTimes; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = "AssistData")]
    public class AssistData : global::ProtoBuf.IExtensible {
      /// <summary>
      /// id and times are both required uints with no DefaultValue attribute, so both are written
      /// on every entry, even when they are zero.
      /// </summary>
      private uint _id;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint id {
        get { return _id; }
        set { _id = value; }
      }

      private uint _times;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name="times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint times {
        get { return _times; }
        set { _times = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// This is the same extension hook as in the outer classes. A nested contract keeps its own
      /// unknown fields, separate from those of the enclosing message.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  }

  #endregion

}

#endregion Designer generated code
