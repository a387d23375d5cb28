/*
 * Defines the tutorial completion exchange as two protobuf-net contracts. One message names a
 * guide type and group, and the reply carries a return code beside those same two values. Because
 * the reply repeats guideType and guideGroupID, a handler can match it to the completion it sent
 * without keeping its own record of pending requests. Every field is required, so each one is
 * written even when it is 0.
 */
namespace guide
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GuideFinish")]
  public class GuideFinish : global::ProtoBuf.IExtensible
  {
    public GuideFinish() {}
    
    private uint _guideType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guideType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint guideType
    {
      get { return _guideType; }
      set { _guideType = value; }
    }
    private uint _guideGroupID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guideGroupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint guideGroupID
    {
      get { return _guideGroupID; }
      set { _guideGroupID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GuideFinishRet")]
  public class GuideFinishRet : global::ProtoBuf.IExtensible
  {
    public GuideFinishRet() {}
    
    /// <summary>
    /// returnCode takes tag 1 here, which moves guideType and guideGroupID to tags 2 and 3. The
    /// reply therefore cannot be read with the GuideFinish contract even though the property names
    /// match.
    /// </summary>
    private uint _returnCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    private uint _guideType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guideType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint guideType
    {
      get { return _guideType; }
      set { _guideType = value; }
    }
    private uint _guideGroupID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"guideGroupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint guideGroupID
    {
      get { return _guideGroupID; }
      set { _guideGroupID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
