/*
 * Defines protobuf-net contracts for broadcast traffic. They cover a raw byte payload with a
 * numeric reply, a broadcast that names a server, a text index, optional raw text and a list of
 * typed parameters, and a single flag message. Each class is a plain property bag, and
 * protobuf-net does all the serializing from the ProtoMember attributes, so the tag numbers, not
 * the property names or order, define the wire format. The types nest: SendBroadCast holds BCParam
 * entries, and each BCParam can embed a ChatLinkBossCityLeader, a posInfo or types from the role
 * namespace. Every class also keeps an extension object, so fields it does not declare are kept
 * when a message is read.
 */
namespace broadcast
{
  [global::ProtoBuf.ProtoContract(Name = @"BBCToWorld")]
  [global::System.Serializable]
  public partial class BBCToWorld : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Required and with no initializer, so it stays null until it is set or read, and it is
    /// written on every serialize instead of being skipped as a default.
    /// </summary>
    private byte[] _content;
    /// <summary>
    /// Holds the fields read from the wire that this contract has no member for. It stays null
    /// until such a field arrives or a caller asks for it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// DataFormat.Default on a byte array writes a length-prefixed field, so any byte content up to
    /// the length limit passes through unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] content
    {
      get { return _content; }
      set { _content = value; }
    }

    #region IExtensible
      /// <summary>
      /// This is an explicit interface implementation, so it is reachable only through an
      /// IExtensible reference. The shared helper creates the extension object on first use when
      /// createIfMissing is true; otherwise it returns the current object, which may be null.
      /// </summary>
      ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  [global::ProtoBuf.ProtoContract(Name = @"BBCToWorldRet")]
  [global::System.Serializable]
  public partial class BBCToWorldRet : global::ProtoBuf.IExtensible
  {
    
    private uint _returnCode;
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// TwosComplement on a uint writes a plain varint. Because the field is required, a return code
    /// of 0 is still put on the wire rather than dropped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint returnCode
    {
      get { return _returnCode; }
      set { _returnCode = value; }
    }

    #region IExtensible
      ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  [global::ProtoBuf.ProtoContract(Name = @"ChatLinkBossCityLeader")]
  [global::System.Serializable]
  public partial class ChatLinkBossCityLeader : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Both fields are optional with a DefaultValue of 0. protobuf-net omits a field that equals 0,
    /// and the initializer gives the same 0 when the field is absent, so a floor of 0 and no floor
    /// read back the same.
    /// </summary>
    private uint _floor = default(uint);
    private uint _leaderIndex = default(uint);
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint floor
    {
      get { return _floor; }
      set { _floor = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"leaderIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint leaderIndex
    {
      get { return _leaderIndex; }
      set { _leaderIndex = value; }
    }

    #region IExtensible
      ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  [global::ProtoBuf.ProtoContract(Name = @"posInfo")]
  [global::System.Serializable]
  public partial class posInfo : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Unsigned, so only non-negative coordinates fit. Each one is left off the wire at 0; for
    /// example, (0, 5) sends only tag 2.
    /// </summary>
    private uint _x = default(uint);
    private uint _y = default(uint);
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint x
    {
      get { return _x; }
      set { _x = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint y
    {
      get { return _y; }
      set { _y = value; }
    }

    #region IExtensible
      ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  [global::ProtoBuf.ProtoContract(Name = @"SendBroadCast")]
  [global::System.Serializable]
  public partial class SendBroadCast : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Optional with a default of 0, so a serverID of 0 costs no bytes and reads back as 0 when
    /// absent.
    /// </summary>
    private uint _serverID = default(uint);
    private uint _textIndex = default(uint);
    /// <summary>
    /// Readonly and exposed without a setter, so on read protobuf-net appends each tag-3 entry to
    /// this same list. Callers add to the list rather than replace it, and an empty list writes
    /// nothing for tag 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SendBroadCast.BCParam> _params = new global::System.Collections.Generic.List<SendBroadCast.BCParam>();
    /// <summary>
    /// Optional bytes with a null default: when text is null nothing is written for tag 4, so a
    /// message can carry textIndex and params without any raw text.
    /// </summary>
    private byte[] _text = default(byte[]);
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint serverID
    {
      get { return _serverID; }
      set { _serverID = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"textIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint textIndex
    {
      get { return _textIndex; }
      set { _textIndex = value; }
    }
    
    [global::ProtoBuf.ProtoMember(3, Name=@"params", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SendBroadCast.BCParam> @params
    {
      get { return _params; }
    }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(byte[]))]
    public byte[] text
    {
      get { return _text; }
      set { _text = value; }
    }

    #region IExtensible
      ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion

    [global::ProtoBuf.ProtoContract(Name = @"BCParam")]
    [global::System.Serializable]
    public partial class BCParam : global::ProtoBuf.IExtensible
    {
      
      /// <summary>
      /// Every member here is optional. The uints default to 0 and each embedded message defaults
      /// to null, so only the members a sender fills are written. The class itself holds no check
      /// that ties a type value to a particular payload.
      /// </summary>
      private uint _type = default(uint);
      private byte[] _str = default(byte[]);
      /// <summary>
      /// Embedded messages are written as length-prefixed sub-messages under their own tags (3, 4,
      /// 5, 7, 8, 9). When one is absent, its property reads back as null.
      /// </summary>
      private role.Item _roleItem = default(role.Item);
      private ChatLinkBossCityLeader _leaderInfo = default(ChatLinkBossCityLeader);
      private role.ChatLinkPosition _position = default(role.ChatLinkPosition);
      private uint _mapTypeID = default(uint);
      private posInfo _pos = default(posInfo);
      private role.ChatLinkDragonCaveShare _dragonCaveShare = default(role.ChatLinkDragonCaveShare);
      private role.ChatLinkWeddingAppointment _appointment = default(role.ChatLinkWeddingAppointment);
      private global::ProtoBuf.IExtension extensionObject;
      
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint type
      {
        get { return _type; }
        set { _type = value; }
      }
      
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"str", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(byte[]))]
      public byte[] str
      {
        get { return _str; }
        set { _str = value; }
      }
      
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(role.Item))]
      public role.Item roleItem
      {
        get { return _roleItem; }
        set { _roleItem = value; }
      }
      
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"leaderInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(ChatLinkBossCityLeader))]
      public ChatLinkBossCityLeader leaderInfo
      {
        get { return _leaderInfo; }
        set { _leaderInfo = value; }
      }
      
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(role.ChatLinkPosition))]
      public role.ChatLinkPosition position
      {
        get { return _position; }
        set { _position = value; }
      }
      
      /// <summary>
      /// Optional uint with a default of 0, so it is omitted at 0, just like type.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mapTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint mapTypeID
      {
        get { return _mapTypeID; }
        set { _mapTypeID = value; }
      }
      
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(posInfo))]
      public posInfo pos
      {
        get { return _pos; }
        set { _pos = value; }
      }
      
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"dragonCaveShare", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(role.ChatLinkDragonCaveShare))]
      public role.ChatLinkDragonCaveShare dragonCaveShare
      {
        get { return _dragonCaveShare; }
        set { _dragonCaveShare = value; }
      }
      
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"appointment", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(role.ChatLinkWeddingAppointment))]
      public role.ChatLinkWeddingAppointment appointment
      {
        get { return _appointment; }
        set { _appointment = value; }
      }

      #region IExtensible
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion
    }

  }

  [global::ProtoBuf.ProtoContract(Name = @"SetSelfBroadCast")]
  [global::System.Serializable]
  public partial class SetSelfBroadCast : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// A required bool, so false is written too (as varint 0) instead of being dropped as a default
    /// value.
    /// </summary>
    private bool _isMask;
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isMask", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isMask
    {
      get { return _isMask; }
      set { _isMask = value; }
    }

    #region IExtensible
      ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

}
