/*
 * Defines the game-server login and account messages: a shared StateInfo block, the gsLogin record
 * that embeds it, updates carrying a new open time or state, account creation with its reply, a
 * role-online reply, and a user list entry. gsLogin and updateStateInfo both nest StateInfo as a
 * length-prefixed message, so changing its fields changes both. Every scalar is required, so
 * zeros, false and empty strings are written rather than omitted. The one repeated field,
 * userList.channel, is a readonly list that decoding appends to. Unknown tags are kept per
 * instance in the extension objects.
 */
namespace server
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StateInfo")]
    public partial class StateInfo : global::ProtoBuf.IExtensible
    {
        public StateInfo() {}
        
        private uint _recommend;
        /// <summary>
        /// All five StateInfo fields are written every time. A StateInfo of all zeros and false
        /// still encodes to ten bytes: five one-byte keys plus five one-byte values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"recommend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint recommend
        {
            get { return _recommend; }
            set { _recommend = value; }
        }
        private uint _state;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        private uint _weight;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
        private bool _show;
        /// <summary>
        /// A bool with the default format is a varint 0 or 1. This field costs two bytes: key 0x20,
        /// then the value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"show", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool show
        {
            get { return _show; }
            set { _show = value; }
        }
        private bool _banNewLogin;
        /// <summary>
        /// The tag-5 key is 0x28. A false value is still written, because an omitted field and
        /// false would otherwise look the same to a reader expecting the field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"banNewLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool banNewLogin
        {
            get { return _banNewLogin; }
            set { _banNewLogin = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"gsLogin")]
    public partial class gsLogin : global::ProtoBuf.IExtensible
    {
        public gsLogin() {}
        
        private uint _serverID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint serverID
        {
            get { return _serverID; }
            set { _serverID = value; }
        }
        private string _serverName;
        /// <summary>
        /// A string is written as a length prefix followed by its UTF-8 bytes. A 6-character ASCII
        /// name takes the key 0x12, one length byte and six data bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"serverName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string serverName
        {
            get { return _serverName; }
            set { _serverName = value; }
        }
        private string _version;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string version
        {
            get { return _version; }
            set { _version = value; }
        }
        private uint _openTime;
        /// <summary>
        /// As a uint this tops out at 4294967295. A value such as 1000000 takes three varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"openTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint openTime
        {
            get { return _openTime; }
            set { _openTime = value; }
        }
        private string _mergeData;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"mergeData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mergeData
        {
            get { return _mergeData; }
            set { _mergeData = value; }
        }
        private byte[] _password;
        /// <summary>
        /// A byte[] is sent as raw length-delimited bytes with no text encoding, unlike the string
        /// password fields in createGsUser and userList, which go through UTF-8. Both use wire type
        /// 2, so the peer's schema decides how the bytes are read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] password
        {
            get { return _password; }
            set { _password = value; }
        }
        private StateInfo _stateInfo;
        /// <summary>
        /// The nested StateInfo is written with a length prefix. The ten-byte all-default StateInfo
        /// becomes key 0x3A, length 0x0A, then the ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"stateInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public StateInfo stateInfo
        {
            get { return _stateInfo; }
            set { _stateInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"updateOpenTime")]
    public partial class updateOpenTime : global::ProtoBuf.IExtensible
    {
        public updateOpenTime() {}
        
        private uint _openTime;
        /// <summary>
        /// This has the same varint encoding as gsLogin.openTime, but the field number is 1 here
        /// instead of 4. A decoder keyed on tag numbers cannot treat the two as the same field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"openTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint openTime
        {
            get { return _openTime; }
            set { _openTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"updateStateInfo")]
    public partial class updateStateInfo : global::ProtoBuf.IExtensible
    {
        public updateStateInfo() {}
        
        private StateInfo _stateInfo;
        /// <summary>
        /// The nested StateInfo bytes are identical to those in gsLogin. Only the outer key
        /// differs: 0x0A here for tag 1, instead of 0x3A for tag 7.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stateInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public StateInfo stateInfo
        {
            get { return _stateInfo; }
            set { _stateInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"createGsUser")]
    public partial class createGsUser : global::ProtoBuf.IExtensible
    {
        public createGsUser() {}
        
        private string _accountName;
        /// <summary>
        /// This message has eleven required fields, numbered 1 to 11 in declaration order. Each
        /// string, including an empty one, is emitted as at least a key byte and a zero length
        /// byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }
        private string _password;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }
        private uint _userId;
        /// <summary>
        /// userId (tag 3) and lsUserId (tag 4) are separate uint fields. createGsUserRet carries
        /// both under tags 6 and 7, so code that copies between the two messages must copy by
        /// property, not by tag number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        private uint _lsUserId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"lsUserId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint lsUserId
        {
            get { return _lsUserId; }
            set { _lsUserId = value; }
        }
        private string _channel;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string channel
        {
            get { return _channel; }
            set { _channel = value; }
        }
        private string _subChannel;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"subChannel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string subChannel
        {
            get { return _subChannel; }
            set { _subChannel = value; }
        }
        private string _loginSubChannel;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"loginSubChannel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string loginSubChannel
        {
            get { return _loginSubChannel; }
            set { _loginSubChannel = value; }
        }
        private uint _pfRegTime;
        /// <summary>
        /// This is a plain uint varint. A large value takes up to five bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"pfRegTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint pfRegTime
        {
            get { return _pfRegTime; }
            set { _pfRegTime = value; }
        }
        private uint _gmlevel;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"gmlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gmlevel
        {
            get { return _gmlevel; }
            set { _gmlevel = value; }
        }
        private bool _isOldUser;
        /// <summary>
        /// The tag-10 key byte is 0x50. A false value is still written as 0x50 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"isOldUser", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isOldUser
        {
            get { return _isOldUser; }
            set { _isOldUser = value; }
        }
        private string _inviteCode;
        /// <summary>
        /// The tag-11 key is 0x5A. Field numbers up to 15 keep the key to a single byte, so every
        /// field in this message has a one-byte key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"inviteCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string inviteCode
        {
            get { return _inviteCode; }
            set { _inviteCode = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"createGsUserRet")]
    public partial class createGsUserRet : global::ProtoBuf.IExtensible
    {
        public createGsUserRet() {}
        
        private string _accountName;
        /// <summary>
        /// Reply fields are numbered independently of createGsUser. accountName happens to share
        /// tag 1, but userId moves from tag 3 to tag 6 and gmlevel from 9 to 8.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }
        private uint _seed;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint seed
        {
            get { return _seed; }
            set { _seed = value; }
        }
        private string _serverIP;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"serverIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string serverIP
        {
            get { return _serverIP; }
            set { _serverIP = value; }
        }
        private uint _serverPort;
        /// <summary>
        /// serverPort is a uint varint, so a port such as 8080 takes two bytes. The type admits
        /// values above 65535, and nothing in this class narrows that range.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"serverPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint serverPort
        {
            get { return _serverPort; }
            set { _serverPort = value; }
        }
        private uint _serverID;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint serverID
        {
            get { return _serverID; }
            set { _serverID = value; }
        }
        private uint _userId;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        private uint _lsUserId;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"lsUserId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint lsUserId
        {
            get { return _lsUserId; }
            set { _lsUserId = value; }
        }
        private uint _gmlevel;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"gmlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gmlevel
        {
            get { return _gmlevel; }
            set { _gmlevel = value; }
        }
        private uint _retCode;
        /// <summary>
        /// retCode is read by tag 9 wherever it appears in the buffer. Being last in the class does
        /// not make it last on the wire for a peer that writes fields in another order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"retCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint retCode
        {
            get { return _retCode; }
            set { _retCode = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"roleOnlineRet")]
    public partial class roleOnlineRet : global::ProtoBuf.IExtensible
    {
        public roleOnlineRet() {}
        
        private uint _ret;
        /// <summary>
        /// The tag-1 key is 0x08. A ret of 0 is still transmitted, so readers always get a value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private uint _userId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        private uint _serverID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint serverID
        {
            get { return _serverID; }
            set { _serverID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"userList")]
    public partial class userList : global::ProtoBuf.IExtensible
    {
        public userList() {}
        
        private string _accountName;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }
        private string _password;
        /// <summary>
        /// This is a UTF-8 string, unlike the byte[] password in gsLogin, even though both share
        /// wire type 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }
        /// <summary>
        /// This is declared between tags 2 and 3 but numbered 5. protobuf-net matches members by
        /// number, so fields 3 and 4 below decode correctly regardless of declaration order. Each
        /// string is a separate record with key 0x2A. Decoding appends to whatever the list already
        /// holds, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _channel = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(5, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> channel
        {
            get { return _channel; }
        }
      
        private uint _state;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        private uint _seed;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint seed
        {
            get { return _seed; }
            set { _seed = value; }
        }
        private uint _userId;
        /// <summary>
        /// Tag 6 follows the list's tag 5. Its key byte is 0x30, so userId 1 is written as 0x30
        /// 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
