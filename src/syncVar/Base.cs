/*
 * Declares protobuf-net messages for a time query and its reply, the player's own values, pushed
 * item awards with display options, a ping value and a position test. QueryTime carries a 32-bit
 * time and optional chat text, and QueryTimeRetNew returns the time as a 64-bit value. The other
 * classes wrap types from the map and role namespaces and pass them through as nested messages
 * without reading them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
using map;

namespace syncVar {
[Serializable, ProtoContract(Name=@"QueryTime")]
public class QueryTime : IExtensible
{
  private uint _time;
  /// <summary>
  /// The initial "" matches DefaultValue(""). An empty chat is not written, and a decoded QueryTime
  /// that lacks tag 2 keeps this empty string, not null.
  /// </summary>
  private string _chat = "";
  private IExtension extensionObject;

    [ProtoMember(1, IsRequired = true, Name = @"time", DataFormat = DataFormat.TwosComplement)]
  public uint time
  {
    get { return _time; }
    set { _time = value; }
  }
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name = @"chat", DataFormat = DataFormat.Default)]
  public string chat
  {
    get { return _chat; }
    set { _chat = value; }
  }
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

[Serializable, ProtoContract(Name=@"QueryTimeRetNew")]
public class QueryTimeRetNew : IExtensible
{
  /// <summary>
  /// Stored as ulong, so the reply can carry values above 4294967295, which the 32-bit time in
  /// QueryTime cannot hold.
  /// </summary>
  private ulong _time;
  private IExtension extensionObject;

    [ProtoMember(1, IsRequired = true, Name = @"time", DataFormat = DataFormat.TwosComplement)]
  public ulong time
  {
    get { return _time; }
    set { _time = value; }
  }
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}


[Serializable, ProtoContract(Name=@"SelfValues")]
public class SelfValues : IExtensible
{
  private byte[] _values;
  private map.Attrib _attribs;
  private IExtension extensionObject;

    /// <summary>
    /// With DefaultValue(null) and IsRequired = false, a null byte array or attribs is left off the
    /// wire and reads back as null. Readers must therefore check both fields for null.
    /// </summary>
    [DefaultValue(null)]
    [ProtoMember(1, IsRequired = false, Name = @"values", DataFormat = DataFormat.Default)]
  public byte[] values
  {
    get { return _values; }
    set { _values = value; }
  }
    [DefaultValue(null)]
    [ProtoMember(2, IsRequired = false, Name = @"attribs", DataFormat = DataFormat.Default)]
  public map.Attrib attribs
  {
    get { return _attribs; }
    set { _attribs = value; }
  }
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}


[Serializable, ProtoContract(Name=@"PushItems")]
public class PushItems : IExtensible
{
  private role.Awards _awards;
  /// <summary>
  /// The true initialisers must stay in step with DefaultValue(true). protobuf-net skips a field
  /// equal to its default on write and does not assign the default on read, so a true value travels
  /// as an absent field and is restored only by this initialiser. If only the initialiser were
  /// changed to false, a sent true would arrive as false.
  /// </summary>
  private bool _isMsgTip = true;
  private uint _delayTime;
  private bool _isAddChat = true;
  private uint _toWhere;
  private bool _isQuickUse = true;
  private IExtension extensionObject;

    [DefaultValue(null)]
    [ProtoMember(1, IsRequired = false, Name = @"awards", DataFormat = DataFormat.Default)]
  public role.Awards awards
  {
    get { return _awards; }
    set { _awards = value; }
  }
    [DefaultValue(true)]
    [ProtoMember(2, IsRequired = false, Name = @"isMsgTip", DataFormat = DataFormat.Default)]
  public bool isMsgTip
  {
    get { return _isMsgTip; }
    set { _isMsgTip = value; }
  }
    [DefaultValue((uint)0)]
    [ProtoMember(3, IsRequired = false, Name = @"delayTime", DataFormat = DataFormat.TwosComplement)]
  public uint delayTime
  {
    get { return _delayTime; }
    set { _delayTime = value; }
  }
    [DefaultValue(true)]
    [ProtoMember(4, IsRequired = false, Name = @"isAddChat", DataFormat = DataFormat.Default)]
  public bool isAddChat
  {
    get { return _isAddChat; }
    set { _isAddChat = value; }
  }
    [DefaultValue((uint)0)]
    [ProtoMember(5, IsRequired = false, Name = @"toWhere", DataFormat = DataFormat.TwosComplement)]
  public uint toWhere
  {
    get { return _toWhere; }
    set { _toWhere = value; }
  }
    [DefaultValue(true)]
    [ProtoMember(6, IsRequired = false, Name = @"isQuickUse", DataFormat = DataFormat.Default)]
  public bool isQuickUse
  {
    get { return _isQuickUse; }
    set { _isQuickUse = value; }
  }
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}


[Serializable, ProtoContract(Name=@"PingPong")]
public class PingPong : IExtensible
{
  /// <summary>
  /// pingpong is written as a plain varint. Values from 0 to 127 take one byte, but a negative
  /// value takes ten bytes on the wire.
  /// </summary>
  private int _pingpong;
  private IExtension extensionObject;

    [ProtoMember(1, IsRequired = true, Name = @"pingpong", DataFormat = DataFormat.TwosComplement)]
  public int pingpong
  {
    get { return _pingpong; }
    set { _pingpong = value; }
  }
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

[Serializable, ProtoContract(Name=@"PosTest")]
public class PosTest : IExtensible
{
  private role.Position _pos;
  private IExtension extensionObject;

    /// <summary>
    /// Required, so pos is always written as a nested message.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"pos", DataFormat = DataFormat.Default)]
  public role.Position pos
  {
    get { return _pos; }
    set { _pos = value; }
  }
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}
}
