/*
 * Holds a wear request and a recycle request, each naming one item in required field 1, together
 * with their replies. A reply always carries returnCode as field 1. The item fields after it are
 * optional, so a zero value is left off the wire and reads back as zero, the same as an absent
 * field. The wear reply can also report a second item as oldItemID.
 */
namespace equipNew
{
  using System;
  using ProtoBuf;
  using STimer = System.Timers.Timer;
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"Wear")]
  public partial class Wear : IExtensible
  {
    private uint _itemID;
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"WearRet")]
  public partial class WearRet : IExtensible
  {
    private uint _returnCode;
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _itemID;
    /// <summary>
    /// With DefaultValue 0 and IsRequired false, protobuf-net skips writing itemID when it is 0, so
    /// a receiver cannot tell a zero ID from one the sender never set.
    /// </summary>
    [System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMemberAttribute(2, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private uint _oldItemID;
    /// <summary>
    /// Same rule as itemID: an oldItemID of 0 is not sent and decodes as 0.
    /// </summary>
    [System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMemberAttribute(3, IsRequired = false, Name=@"oldItemID", DataFormat = DataFormat.TwosComplement)]
    public uint oldItemID
    {
      get { return _oldItemID; }
      set { _oldItemID = value; }
    }
    /// <summary>
    /// Created on demand by GetExtensionObject when createIfMissing is true. It keeps unrecognised
    /// fields from an incoming message so they are written back out if this object is serialised
    /// again.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"Recycle")]
  public partial class Recycle : IExtensible
  {
    private uint _itemID;
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [SerializableAttribute]
  [ProtoContractAttribute(Name=@"RecycleRet")]
  public partial class RecycleRet : IExtensible
  {
    private uint _returnCode;
    [ProtoMemberAttribute(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _itemID;
    [System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMemberAttribute(2, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
