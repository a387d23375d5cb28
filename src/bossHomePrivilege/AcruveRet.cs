/*
 * Defines one protobuf-net reply that pairs a required numeric return code with an optional
 * role.Awards payload. The code is always written, while a null awards value is left off the wire
 * and reads back as null.
 */
namespace bossHomePrivilege
{
  [global::ProtoBuf.ProtoContract(Name = @"AcruveRet")]
  [global::System.Serializable]
  public partial class AcruveRet : global::ProtoBuf.IExtensible
  {
    
    private uint _returnCode;
    /// <summary>
    /// Starts as null, so code that uses it must check for null when a reply carries no awards.
    /// </summary>
    private role.Awards _awards = default(role.Awards);
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(role.Awards))]
    public role.Awards awards
    {
      get { return _awards; }
      set { _awards = value; }
    }

    #region IExtensible
      ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

}
