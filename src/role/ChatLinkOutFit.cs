/*
 * Describes a shared outfit preview attached to a chat link: the owner's name and server, the pro
 * and sex values, and fashion and hair surface IDs, all as optional protobuf-net fields. Each
 * member's DefaultValue matches its initial value, so fields left at "" or 0 are left out on write
 * and come back as those same defaults on read. ChatSend carries this message in the outfit slot
 * of a chat link item at tag 30.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace role
{
  [SerializableAttribute, ProtoContract(Name=@"ChatLinkOutFit")]
  public class ChatLinkOutFit : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Strings start as "" rather than null, so a reader that never sees tag 1 or tag 2 still gets
    /// a usable empty string; setting name to "" drops it from the message.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string name
    {
      get {return _name;}
      set {_name = value;}
    }
    private string _serverName = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serverName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string serverName
    {
      get {return _serverName;}
      set {_serverName = value;}
    }
    /// <summary>
    /// pro and sex are uint varints that are left out at 0, so a receiver cannot tell an explicit 0
    /// from a value that was never assigned.
    /// </summary>
    private uint _pro;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint pro
    {
      get {return _pro;}
      set {_pro = value;}
    }
    private uint _sex;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint sex
    {
      get {return _sex;}
      set {_sex = value;}
    }
    /// <summary>
    /// Surface IDs behave the same way: a value of 0 is never sent, and an ID such as 12 is written
    /// as a one-byte varint under its tag.
    /// </summary>
    private uint _fashionSurfaceID;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fashionSurfaceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint fashionSurfaceID
    {
      get {return _fashionSurfaceID;}
      set {_fashionSurfaceID = value;}
    }
    private uint _hairSurfaceID;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hairSurfaceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint hairSurfaceID
    {
      get {return _hairSurfaceID;}
      set {_hairSurfaceID = value;}
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
