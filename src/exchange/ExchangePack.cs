/*
 * Defines two shop messages for protobuf-net: one pairs a ware with an item type, the other
 * carries a single recommendation flag. Each keeps an extension object so fields it does not
 * recognise survive a read and rewrite.
 */
namespace exchange
{
  using System;
  using ProtoBuf;
  using STimer = System.Timers.Timer;
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"WareRecommend")]
  public partial class WareRecommend : IExtensible
  {
    private uint _wareID;
    /// <summary>
    /// Required, so field 1 is written as a varint even when zero; for example wareID 300 becomes
    /// tag byte 0x08 followed by 0xAC 0x02.
    /// </summary>
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"wareID", DataFormat = DataFormat.TwosComplement)]
    public uint wareID
    {
      get { return _wareID; }
      set { _wareID = value; }
    }
    private uint _itemTypeID;
    [ProtoMemberAttribute(2, IsRequired = true, Name=@"itemTypeID", DataFormat = DataFormat.TwosComplement)]
    public uint itemTypeID
    {
      get { return _itemTypeID; }
      set { _itemTypeID = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"SetWareRecommend")]
  public partial class SetWareRecommend : IExtensible
  {
    private bool _recommend;
    /// <summary>
    /// Because the flag is required, false is still sent as 0x08 0x00 rather than being left out.
    /// </summary>
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"recommend", DataFormat = DataFormat.Default)]
    public bool recommend
    {
      get { return _recommend; }
      set { _recommend = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
