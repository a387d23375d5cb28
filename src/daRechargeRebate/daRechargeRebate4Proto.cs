/*
 * Declares the recharge rebate contracts for protobuf-net. Config holds optional timing and level
 * values plus a list of ListData entries, each pairing a required itemIndex with two lists of
 * role.SimpleItem. RoleData holds a single list of uint item indexes, the same value type as
 * ListData.itemIndex, though nothing here links the two. Absent scalars read as 0, and lists stay
 * empty but never null.
 */
namespace daRechargeRebate
{

    /// <summary>
    /// All five scalar members are optional with a default of 0, so a value of 0 is not written.
    /// Field numbers jump from 5 to 8, so fields 6 and 7 in incoming data bind to no property and
    /// are kept in the extension object.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Config")]
  [global::System.Serializable]
  public class Config : global::ProtoBuf.IExtensible
  {
    public Config() {}
    
    /// <summary>
    /// Unlike its siblings this field has no initializer, but a uint field starts at 0 anyway,
    /// which matches its DefaultValue.
    /// </summary>
    private uint _startTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint startTime
    {
      get { return _startTime; }
      set { _startTime = value; }
    }
    private uint _finishTime = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"finishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint finishTime
    {
      get { return _finishTime; }
      set { _finishTime = value; }
    }
    private uint _showTime = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"showTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint showTime
    {
      get { return _showTime; }
      set { _showTime = value; }
    }
    private uint _lastingDay = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lastingDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint lastingDay
    {
      get { return _lastingDay; }
      set { _lastingDay = value; }
    }
    private uint _openLevel = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint openLevel
    {
      get { return _openLevel; }
      set { _openLevel = value; }
    }
    /// <summary>
    /// Each ListData is written as a length-prefixed nested message under field 8, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ListData> _listCfg = new global::System.Collections.Generic.List<ListData>();
    [global::ProtoBuf.ProtoMember(8, Name=@"listCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ListData> listCfg
    {
      get { return _listCfg; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

   /// <summary>
   /// itemIndex is required and is the only member always written; firstGift and noFirstGift are
   /// repeated nested role.SimpleItem messages that stay empty when absent.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"ListData")]
    [global::System.Serializable]
    public class ListData : global::ProtoBuf.IExtensible
    {
      public ListData() {}
      
      private uint _itemIndex;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint itemIndex
      {
        get { return _itemIndex; }
        set { _itemIndex = value; }
      }
      /// <summary>
      /// Get-only and created with the instance, so the list is never null; decoded items are added
      /// to this same list.
      /// </summary>
      private readonly global::System.Collections.Generic.List<role.SimpleItem> _firstGift = new global::System.Collections.Generic.List<role.SimpleItem>();
      [global::ProtoBuf.ProtoMember(2, Name=@"firstGift", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<role.SimpleItem> firstGift
      {
        get { return _firstGift; }
      }

      private readonly global::System.Collections.Generic.List<role.SimpleItem> _noFirstGift = new global::System.Collections.Generic.List<role.SimpleItem>();
      [global::ProtoBuf.ProtoMember(3, Name=@"noFirstGift", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<role.SimpleItem> noFirstGift
      {
        get { return _noFirstGift; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
  }

   /// <summary>
   /// Shares its contract name and type name with daRelicCarnival.RoleData; only the namespace
   /// tells them apart, so code that imports both namespaces must qualify the name.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"RoleData")]
  [global::System.Serializable]
  public class RoleData : global::ProtoBuf.IExtensible
  {
    public RoleData() {}
    
    /// <summary>
    /// The only declared field, so an instance with an empty list encodes to zero bytes and decodes
    /// back to an empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _itemIndexList = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name=@"itemIndexList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> itemIndexList
    {
      get { return _itemIndexList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
