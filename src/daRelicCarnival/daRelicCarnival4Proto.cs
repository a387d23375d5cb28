/*
 * Defines the relic carnival messages as protobuf-net contracts. RoleData holds the player's
 * counters, several lists of uint values and nested TaskList entries. taskInfoNtf and costCountNtf
 * each carry a single updated value, and three reply types (getTaskAwardsRet, buyGiftRet,
 * getCostAwardsRet) each start with a returnCode that is always written, followed by optional
 * fields that read as 0 when absent. protobuf-net matches wire fields by number, so numbers can
 * never be reused, while property names and contract names do not affect the encoding. The only
 * state is per instance: the properties and the extension object that keeps unrecognised fields.
 */
namespace daRelicCarnival
{

   /// <summary>
   /// Both scalar members are required, so protobuf-net writes them even when they are 0; a
   /// snapshot with round 0 and costCount 0 still encodes both tags, each value taking one byte.
   /// The five repeated fields write nothing when empty.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"RoleData")]
  [global::System.Serializable]
  public class RoleData : global::ProtoBuf.IExtensible
  {
    public RoleData() {}
    
    private uint _round;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint round
    {
      get { return _round; }
      set { _round = value; }
    }
    private uint _costCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"costCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint costCount
    {
      get { return _costCount; }
      set { _costCount = value; }
    }
    /// <summary>
    /// Every repeated member is get-only and created with the instance, so readers never see null.
    /// protobuf-net adds decoded elements to this existing list, and merging into an instance that
    /// already holds items appends to it rather than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _curRoundGet = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// TwosComplement on uint elements means plain varints: a value up to 127 takes one byte, 300
    /// takes two, and the largest uint takes five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"curRoundGet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> curRoundGet
    {
      get { return _curRoundGet; }
    }

    /// <summary>
    /// idList and countList are separate repeated fields. Nothing in the contract pairs their
    /// entries or checks that their lengths match, so any code that indexes one by the other's
    /// position must check the counts itself.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _idList = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(4, Name=@"idList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> idList
    {
      get { return _idList; }
    }

    private readonly global::System.Collections.Generic.List<uint> _countList = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(5, Name=@"countList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> countList
    {
      get { return _countList; }
    }

    /// <summary>
    /// Default format for a contract type writes each TaskList as its own length-prefixed nested
    /// message under field 6, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TaskList> _progressTask = new global::System.Collections.Generic.List<TaskList>();
    [global::ProtoBuf.ProtoMember(6, Name=@"progressTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TaskList> progressTask
    {
      get { return _progressTask; }
    }

    /// <summary>
    /// gainTask is a plain uint list with no uniqueness check, so a value can appear more than
    /// once.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _gainTask = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(7, Name=@"gainTask", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> gainTask
    {
      get { return _gainTask; }
    }

    /// <summary>
    /// Holds any fields whose numbers this contract does not declare, so they survive a read
    /// followed by a write; the helper creates it only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

      /// <summary>
      /// Pairs a required typeID with an optional count. A count of 0 is not written, so on read an
      /// absent count and a zero count both give 0.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"TaskList")]
    [global::System.Serializable]
    public class TaskList : global::ProtoBuf.IExtensible
    {
      public TaskList() {}
      
      private uint _typeID;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint typeID
      {
        get { return _typeID; }
        set { _typeID = value; }
      }
      private uint _count = default(uint);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint count
      {
        get { return _count; }
        set { _count = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
  }

    /// <summary>
    /// Same two fields as TaskList, but both are required, so a count of 0 is always sent
    /// explicitly; it is a separate top-level type, not the nested one.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"taskInfoNtf")]
  [global::System.Serializable]
  public class taskInfoNtf : global::ProtoBuf.IExtensible
  {
    public taskInfoNtf() {}
    
    private uint _typeID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    private uint _count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// Only returnCode is required. A reply with returnCode 3 and typeID 0 encodes field 1 alone,
    /// and the reader gets typeID 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"getTaskAwardsRet")]
  [global::System.Serializable]
  public class getTaskAwardsRet : global::ProtoBuf.IExtensible
  {
    public getTaskAwardsRet() {}
    
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _typeID = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint typeID
    {
      get { return _typeID; }
      set { _typeID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// id and count are optional and are skipped when 0, so a reply that carries only a returnCode
    /// decodes with both of them as 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"buyGiftRet")]
  [global::System.Serializable]
  public class buyGiftRet : global::ProtoBuf.IExtensible
  {
    public buyGiftRet() {}
    
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _count = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// curRound and index sit at fields 2 and 3 and are both dropped from the wire when 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"getCostAwardsRet")]
  [global::System.Serializable]
  public class getCostAwardsRet : global::ProtoBuf.IExtensible
  {
    public getCostAwardsRet() {}
    
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _curRound = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"curRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint curRound
    {
      get { return _curRound; }
      set { _curRound = value; }
    }
    private uint _index = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// Carries only the costCount value, which RoleData also holds but at field 2; here it is field
    /// 1, so the two types cannot be read as each other.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"costCountNtf")]
  [global::System.Serializable]
  public class costCountNtf : global::ProtoBuf.IExtensible
  {
    public costCountNtf() {}
    
    private uint _costCount;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"costCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint costCount
    {
      get { return _costCount; }
      set { _costCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
