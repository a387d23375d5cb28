/*
 * Defines the AddOneTitle protobuf-net message, which carries a titleID and an endTime; both are
 * required uints written as varints even when 0.
 */
using System;
namespace title
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"AddOneTitle")]
  public partial class AddOneTitle : global::ProtoBuf.IExtensible
  {
    public AddOneTitle() {}
    
    private uint _titleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"titleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint titleID
    {
      get { return _titleID; }
      set { _titleID = value; }
    }
    private uint _endTime;
    /// <summary>
    /// Because the field is required, an endTime of 0 is still written, under key 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
