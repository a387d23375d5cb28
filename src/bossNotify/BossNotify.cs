/*
 * Defines three protobuf-net contracts: one with three optional numbers, one with a flag and a
 * monster type, and one with a list of uint ids plus a time value. Every field is optional with a
 * default of 0, false or empty. A sender therefore writes only the fields it sets, and a receiver
 * sees 0, false or an empty list for the rest.
 */
namespace bossNotify
{
  [global::ProtoBuf.ProtoContract(Name = @"notifyBoss")]
  [global::System.Serializable]
  public partial class notifyBoss : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// All three fields default to 0 and are skipped at 0, so a notifyBoss with only monsterType
    /// set sends just tag 2.
    /// </summary>
    private uint _bossType = default(uint);
    private uint _monsterType = default(uint);
    private uint _floor = default(uint);
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bossType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint bossType
    {
      get { return _bossType; }
      set { _bossType = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"monsterType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint monsterType
    {
      get { return _monsterType; }
      set { _monsterType = value; }
    }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint floor
    {
      get { return _floor; }
      set { _floor = value; }
    }

    #region IExtensible
      ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  [global::ProtoBuf.ProtoContract(Name = @"pickNotifyBoss")]
  [global::System.Serializable]
  public partial class pickNotifyBoss : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Optional with a default of false. It is written only when true, so an absent tag 1 reads
    /// back as false.
    /// </summary>
    private bool _isPick = default(bool);
    private uint _monsterType = default(uint);
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isPick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isPick
    {
      get { return _isPick; }
      set { _isPick = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"monsterType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint monsterType
    {
      get { return _monsterType; }
      set { _monsterType = value; }
    }

    #region IExtensible
      ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  [global::ProtoBuf.ProtoContract(Name = @"notifyBossList")]
  [global::System.Serializable]
  public partial class notifyBossList : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// A repeated uint with no IsPacked option, so each id is written as its own tag-1 varint; for
    /// example, [3, 7] becomes two tag-1 fields. On read, the ids are appended to this readonly
    /// list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _bossList = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Optional with a default of 0, so a time of 0 is not written and an absent tag 2 reads back
    /// as 0.
    /// </summary>
    private uint _time = default(uint);
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, Name=@"bossList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> bossList
    {
      get { return _bossList; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }

    #region IExtensible
      ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

}
