/*
 * Holds the danmaku-style display settings for a chat message as a small protobuf-net message that
 * ChatParams carries at tag 7. barrageType is required and always written, while barrageEffect and
 * barrageColor drop out at their default of 0. A block with only a type set therefore encodes as a
 * single field.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace role
{
  [SerializableAttribute, ProtoContract(Name=@"barrageParams")]
  public class barrageParams : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// barrageType is sent even when it is 0, so a present block always carries tag 1.
    /// </summary>
    private uint _barrageType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"barrageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint barrageType
    {
      get {return _barrageType;}
      set {_barrageType = value;}
    }
    /// <summary>
    /// Effect and color are uint varints; a color of 0 is never sent and reads back as 0, the same
    /// as a color that was never set.
    /// </summary>
    private uint _barrageEffect;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"barrageEffect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint barrageEffect
    {
      get {return _barrageEffect;}
      set {_barrageEffect = value;}
    }
    private uint _barrageColor;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"barrageColor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint barrageColor
    {
      get {return _barrageColor;}
      set {_barrageColor = value;}
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
