/*
 * Carries two players' attribute snapshots for a side-by-side comparison link in chat, as
 * protobuf-net messages. The outer message holds two AttrCompareInfo values, src at tag 1 and des
 * at tag 2. Each of those nests item lists, numeric attributes, soul gem groups and optional
 * sub-blocks. protobuf-net matches every member by its tag number, so the tags, not the
 * declaration order or the C# names, define the wire layout the other side must share. Each class
 * keeps its own extension object, so fields it does not declare survive a read and are written
 * back out.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace role
{
  /// <summary>
  /// Marked for protobuf-net under the contract name ChatLinkAttrCompareShare and for .NET runtime
  /// serialization through SerializableAttribute; ChatSend carries it in the attrCompareShare slot
  /// of a chat link item at tag 29.
  /// </summary>
  [SerializableAttribute, ProtoContract(Name=@"ChatLinkAttrCompareShare")]
  public class ChatLinkAttrCompareShare : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// src is required, so protobuf-net writes tag 1 every time instead of skipping it as a default
    /// value; it starts null because there is no initializer.
    /// </summary>
    private ChatLinkAttrCompareShare.AttrCompareInfo _src;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"src", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ChatLinkAttrCompareShare.AttrCompareInfo src
    {
      get {return _src;}
      set {_src = value;}
    }
    /// <summary>
    /// des sits at tag 2 and is required like src; both sides share the AttrCompareInfo shape, so a
    /// field added there appears on both sides of the comparison.
    /// </summary>
    private ChatLinkAttrCompareShare.AttrCompareInfo _des;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ChatLinkAttrCompareShare.AttrCompareInfo des
    {
      get {return _des;}
      set {_des = value;}
    }
    /// <summary>
    /// Backing store for unknown fields, created lazily by Extensible.GetExtensionObject when
    /// createIfMissing is true and otherwise left as it is.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// One player's side of the comparison: identity values under required tags, several repeated
    /// lists that are never null, and optional sub-blocks that default to null and are written only
    /// when set.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AttrCompareInfo")]
    public class AttrCompareInfo : global::ProtoBuf.IExtensible
    {
    
      /// <summary>
      /// returnCode is optional with a default of 0, so 0 is not written at all and a reader that
      /// finds no tag 1 keeps 0; a nonzero value such as 3 goes out as a one-byte varint.
      /// </summary>
      private uint _returnCode;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(uint))]
      public uint returnCode
      {
        get {return _returnCode;}
        set {_returnCode = value;}
      }
      /// <summary>
      /// Lists are readonly and have no setter: protobuf-net fills the existing instance while
      /// reading, so callers add or clear entries instead of replacing the list. An empty list
      /// writes nothing, and each Item goes out as its own tag 2 entry in list order.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::role.Item> _parts = new global::System.Collections.Generic.List<global::role.Item>();
      [global::ProtoBuf.ProtoMember(2, Name=@"parts", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::role.Item> parts
      {
        get { return _parts; }
      }
    
      /// <summary>
      /// total_grade is a ulong encoded as a varint, so values below 128 take one byte and the full
      /// 64-bit range takes at most ten; because it is required, even 0 is written.
      /// </summary>
      private ulong _total_grade;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"total_grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong total_grade
      {
        get {return _total_grade;}
        set {_total_grade = value;}
      }
      /// <summary>
      /// name is required with no default, so it is sent even when empty, as length-prefixed UTF-8.
      /// </summary>
      private string _name;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string name
      {
        get {return _name;}
        set {_name = value;}
      }
      /// <summary>
      /// level, advancePro, pro, sex and curTitle (tags 5 and 7 to 10) are all required uint
      /// varints, so they are written even when 0, and a reader sees the same 0 whether or not the
      /// sender assigned one.
      /// </summary>
      private uint _level;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint level
      {
        get {return _level;}
        set {_level = value;}
      }
      /// <summary>
      /// faction_name is required like name; an empty string is still written as a zero-length
      /// entry, because required members skip the default-value check.
      /// </summary>
      private string _faction_name;
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"faction_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string faction_name
      {
        get {return _faction_name;}
        set {_faction_name = value;}
      }
      private uint _advancePro;
      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"advancePro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint advancePro
      {
        get {return _advancePro;}
        set {_advancePro = value;}
      }
      private uint _pro;
      [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint pro
      {
        get {return _pro;}
        set {_pro = value;}
      }
      private uint _sex;
      [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint sex
      {
        get {return _sex;}
        set {_sex = value;}
      }
      private uint _curTitle;
      [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"curTitle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint curTitle
      {
        get {return _curTitle;}
        set {_curTitle = value;}
      }
      /// <summary>
      /// allValues collects DMap entries at tag 11; like the other lists it starts empty, keeps the
      /// order of insertion, and a read appends to whatever the list already holds.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::role.DMap> _allValues = new global::System.Collections.Generic.List<global::role.DMap>();
      [global::ProtoBuf.ProtoMember(11, Name=@"allValues", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::role.DMap> allValues
      {
        get { return _allValues; }
      }
    
      /// <summary>
      /// soulGems holds soulGem groups, and each group is itself a list of type IDs, so the data is
      /// a list of lists carried as nested messages.
      /// </summary>
      private readonly global::System.Collections.Generic.List<ChatLinkAttrCompareShare.AttrCompareInfo.soulGem> _soulGems = new global::System.Collections.Generic.List<ChatLinkAttrCompareShare.AttrCompareInfo.soulGem>();
      [global::ProtoBuf.ProtoMember(12, Name=@"soulGems", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<ChatLinkAttrCompareShare.AttrCompareInfo.soulGem> soulGems
      {
        get { return _soulGems; }
      }
    
      /// <summary>
      /// The optional sub-blocks wings, soulCard, pets, fightSouls, elves, horoscopes and relics
      /// default to null and are written only when assigned, so readers must check for null before
      /// using them.
      /// </summary>
      private RoleWings _wings;
      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"wings", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(null)]
      public RoleWings wings
      {
        get {return _wings;}
        set {_wings = value;}
      }
      private RoleSoulCard _soulCard;
      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"soulCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(null)]
      public RoleSoulCard soulCard
      {
        get {return _soulCard;}
        set {_soulCard = value;}
      }
      private readonly global::System.Collections.Generic.List<EquipEnchantSuitList> _equipEnchantSuitList = new global::System.Collections.Generic.List<EquipEnchantSuitList>();
      [global::ProtoBuf.ProtoMember(17, Name=@"equipEnchantSuitList", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<EquipEnchantSuitList> equipEnchantSuitList
      {
        get { return _equipEnchantSuitList; }
      }
    
      /// <summary>
      /// equipFirmParts uses the same Item type as parts but sits under tag 18, so the two lists
      /// are told apart only by their tag.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::role.Item> _equipFirmParts = new global::System.Collections.Generic.List<global::role.Item>();
      [global::ProtoBuf.ProtoMember(18, Name=@"equipFirmParts", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::role.Item> equipFirmParts
      {
        get { return _equipFirmParts; }
      }
    
      private readonly global::System.Collections.Generic.List<EquipFirmRefineInfo> _equipFirmRefineInfos = new global::System.Collections.Generic.List<EquipFirmRefineInfo>();
      [global::ProtoBuf.ProtoMember(19, Name=@"equipFirmRefineInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<EquipFirmRefineInfo> equipFirmRefineInfos
      {
        get { return _equipFirmRefineInfos; }
      }
    
      /// <summary>
      /// pets is declared after the tag 19 list but carries tag 16; protobuf-net orders and matches
      /// members by tag, so moving this declaration changes nothing on the wire, while changing the
      /// number would.
      /// </summary>
      private RolePetNew _pets;
      [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"pets", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(null)]
      public RolePetNew pets
      {
        get {return _pets;}
        set {_pets = value;}
      }
      private RoleFightSoul _fightSouls;
      [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"fightSouls", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(null)]
      public RoleFightSoul fightSouls
      {
        get {return _fightSouls;}
        set {_fightSouls = value;}
      }
      private RoleElf _elves;
      [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"elves", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(null)]
      public RoleElf elves
      {
        get {return _elves;}
        set {_elves = value;}
      }
      private RoleHoroscope _horoscopes;
      [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"horoscopes", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(null)]
      public RoleHoroscope horoscopes
      {
        get {return _horoscopes;}
        set {_horoscopes = value;}
      }
      private RoleRelic _relics;
      [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"relics", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(null)]
      public RoleRelic relics
      {
        get {return _relics;}
        set {_relics = value;}
      }
      /// <summary>
      /// AttrCompareInfo keeps its own unknown-field store, so extra fields at this level are kept
      /// apart from those of the outer message.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// A soul gem group nested inside AttrCompareInfo that holds only a list of type IDs.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"soulGem")]
        public class soulGem : global::ProtoBuf.IExtensible
        {
          /// <summary>
          /// typeIDList is repeated and not packed, so [5, 7] is written as two separate tag 1
          /// varints and read back in the same order; an empty list leaves the group with no fields
          /// at all.
          /// </summary>
          private readonly global::System.Collections.Generic.List<uint> _typeIDList = new global::System.Collections.Generic.List<uint>();
          [global::ProtoBuf.ProtoMember(1, Name=@"typeIDList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public global::System.Collections.Generic.List<uint> typeIDList
          {
            get { return _typeIDList; }
          }
        
          private global::ProtoBuf.IExtension extensionObject;
          global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
  }
}
