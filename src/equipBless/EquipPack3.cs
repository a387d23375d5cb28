/*
 * Sends a request to raise the bless level of one equipment part and receives back that part with
 * its resulting level. Both messages use required varint fields, so part and level are always
 * written, including zero.
 */
namespace equipBless
{
  using System;
  using ProtoBuf;
  using STimer = System.Timers.Timer;
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"upEquipBlessLevel")]
  public partial class upEquipBlessLevel : IExtensible
  {
    private uint _part;
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"part", DataFormat = DataFormat.TwosComplement)]
    public uint part
    {
      get { return _part; }
      set { _part = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"upEquipBlessLevelRet")]
  public partial class upEquipBlessLevelRet : IExtensible
  {
    private uint _part;
    /// <summary>
    /// The reply repeats part as field 1, which lets a handler update the right slot without
    /// remembering the request it sent.
    /// </summary>
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"part", DataFormat = DataFormat.TwosComplement)]
    public uint part
    {
      get { return _part; }
      set { _part = value; }
    }
    private uint _level;
    /// <summary>
    /// Required, so a level of 0 is still written rather than omitted.
    /// </summary>
    [ProtoMemberAttribute(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
