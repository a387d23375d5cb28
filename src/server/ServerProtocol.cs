/*
 * Declares protobuf-net message contracts. Each class is a plain holder whose attributed
 * properties map to numbered wire fields: a caller fills an instance, the protobuf-net serializer
 * writes it, and the peer reads the bytes back into the same class. Only tag numbers, member types
 * and data formats travel on the wire, so these must stay in step with the peer. Property names
 * can change without breaking the bytes. Required members are always written, while optional ones
 * carry a DefaultValue and are skipped when they hold it. Two classes nest others: GS2LS_SYN_USERS
 * holds userList entries and serverTransferData holds sqlData entries.
 */
namespace server{
	/// <summary>
	/// The contract Name is used when protobuf-net describes the schema; the bytes themselves carry
	/// only tags. Changing a tag number or data format below breaks every peer that still reads the
	/// old layout.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2LS_SYN_USERS")]
	public class GS2LS_SYN_USERS : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Holds fields whose tags this class does not declare, so they survive a read followed by
		/// a rewrite. It stays null until such a field arrives or a caller asks for it with
		/// createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		
		public GS2LS_SYN_USERS()
		{
		}
		
		/// <summary>
		/// IsRequired makes the serializer write this member even when it is zero, so a reader
		/// always finds an explicit value at tag 1.
		/// </summary>
		private uint _serverID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint serverID
		{
			get { return _serverID; }
			set { _serverID = value; }
		}
		private string _serverIP;
		/// <summary>
		/// Tag 2 is not declared in this class. If a peer sends tag 2, it lands in the extension
		/// object rather than in any property.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"serverIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string serverIP
		{
			get { return _serverIP; }
			set { _serverIP = value; }
		}
		private uint _serverPort;
		/// <summary>
		/// TwosComplement on a uint is a plain varint: a port of 8080 costs two bytes after the
		/// one-byte tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"serverPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint serverPort
		{
			get { return _serverPort; }
			set { _serverPort = value; }
		}
		/// <summary>
		/// The list is readonly and exposed without a setter, so protobuf-net adds decoded entries
		/// to it instead of replacing it. An empty list writes nothing, and the reader then gets an
		/// empty list, never null. Merging into an existing instance appends to the entries it
		/// already holds.
		/// </summary>
		private readonly global::System.Collections.Generic.List<userList> _users = new global::System.Collections.Generic.List<userList>();
		[global::ProtoBuf.ProtoMember(5, Name=@"users", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<userList> users
		{
			get { return _users; }
		}
		/// <summary>
		/// Passes the field by ref so the library helper can create and store an extension on first
		/// need when createIfMissing is true. Otherwise it returns the current value, which may be
		/// null. Every class below follows the same pattern.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// Four contiguous required uints, tags 1 to 4. roleID sits at tag 4 here but at tag 2 in
	/// notifyGSChargeReturn, so copying between the two must go by property, never by tag.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"userCreateRole")]
	public class userCreateRole : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		
		public userCreateRole()
		{
		}
		
		private uint _userId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint userId
		{
			get { return _userId; }
			set { _userId = value; }
		}
		private uint _pro;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint pro
		{
			get { return _pro; }
			set { _pro = value; }
		}
		private uint _serverID;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint serverID
		{
			get { return _serverID; }
			set { _serverID = value; }
		}
		private uint _roleID;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint roleID
		{
			get { return _roleID; }
			set { _roleID = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// Uses the long spelling ProtoMemberAttribute, which is the same attribute as ProtoMember and
	/// has no effect on the bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"notifyGSChargeReturn")]
	public class notifyGSChargeReturn : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		
		public notifyGSChargeReturn()
		{
		}
		
		private uint _userID;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"userID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint userID
		{
			get { return _userID; }
			set { _userID = value; }
		}
		private uint _roleID;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint roleID
		{
			get { return _roleID; }
			set { _roleID = value; }
		}
		/// <summary>
		/// Unsigned, so no negative amount fits. An unchecked cast of a signed -1 into this member
		/// stores 4294967295.
		/// </summary>
		private uint _chargeNumber;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"chargeNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint chargeNumber
		{
			get { return _chargeNumber; }
			set { _chargeNumber = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// Every member is optional with a zero default. An instance whose values are all zero
	/// therefore serializes to zero bytes, and a reader cannot tell a sent zero from an absent
	/// field.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"queryRoleDead")]
	public class queryRoleDead : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		
		public queryRoleDead()
		{
		}
		
		private uint _serverID = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint serverID
		{
			get { return _serverID; }
			set { _serverID = value; }
		}
		private uint _userID = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"userID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint userID
		{
			get { return _userID; }
			set { _userID = value; }
		}
		/// <summary>
		/// Reads back as 0 when the sender left it unset, because the initializer and the
		/// DefaultValue agree.
		/// </summary>
		private uint _roleNum = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint roleNum
		{
			get { return _roleNum; }
			set { _roleNum = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// Carries one string whose inner layout is left to the sender and receiver; this contract
	/// never parses it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"syncServerInfo")]
	public class syncServerInfo : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		
		public syncServerInfo()
		{
		}
		
		private string _serverInfo;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"serverInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string serverInfo
		{
			get { return _serverInfo; }
			set { _serverInfo = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// One named field entry. fieldName and fieldType are required, while each of the three value
	/// members is optional and omitted at its default. A reader sees 0, 0.0 or an empty string for
	/// any value the sender did not set, and nothing in this class ties fieldType to which value is
	/// meaningful.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sqlData")]
	public class sqlData : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		
		public sqlData()
		{
		}
		
		private uint _fieldType;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"fieldType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint fieldType
		{
			get { return _fieldType; }
			set { _fieldType = value; }
		}
		private string _fieldName;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"fieldName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fieldName
		{
			get { return _fieldName; }
			set { _fieldName = value; }
		}
		/// <summary>
		/// A negative long becomes a ten-byte varint, while small non-negative values stay short: 5
		/// takes one byte.
		/// </summary>
		private long _numValue = default(long);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"numValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long numValue
		{
			get { return _numValue; }
			set { _numValue = value; }
		}
		private double _floatValue = default(double);
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"floatValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double floatValue
		{
			get { return _floatValue; }
			set { _floatValue = value; }
		}
		/// <summary>
		/// The initializer and the DefaultValue must stay equal. If they differ, the writer skips
		/// whatever equals DefaultValue while an absent field reads back as the initializer, so the
		/// value changes on a round trip.
		/// </summary>
		private string _strValue = "";
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"strValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
		public string strValue
		{
			get { return _strValue; }
			set { _strValue = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"requireSyn")]
	public class requireSyn : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		
		public requireSyn()
		{
		}
		
		/// <summary>
		/// Always written, so a zero serverID is still sent explicitly.
		/// </summary>
		private uint _serverID;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint serverID
		{
			get { return _serverID; }
			set { _serverID = value; }
		}
		private bool _isCenterServer;
		/// <summary>
		/// Booleans travel as a varint 0 or 1. This member is required, so false is written too.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"isCenterServer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isCenterServer
		{
			get { return _isCenterServer; }
			set { _isCenterServer = value; }
		}
		/// <summary>
		/// Optional, unlike isCenterServer. A sender that never sets it produces no bytes for it,
		/// and the receiver reads false.
		/// </summary>
		private bool _isZoneServer = default(bool);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"isZoneServer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isZoneServer
		{
			get { return _isZoneServer; }
			set { _isZoneServer = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// Uses tags 1, 2 and 4 with tag 3 left unused. targetServerID therefore shares tag 4 with
	/// checkCSRoleRet, while the other members do not line up.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"checkCSRole")]
	public class checkCSRole : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		
		public checkCSRole()
		{
		}
		
		private uint _srcServerID;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"srcServerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint srcServerID
		{
			get { return _srcServerID; }
			set { _srcServerID = value; }
		}
		private uint _roleID;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint roleID
		{
			get { return _roleID; }
			set { _roleID = value; }
		}
		private uint _targetServerID;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"targetServerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint targetServerID
		{
			get { return _targetServerID; }
			set { _targetServerID = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// Shares srcServerID, roleID and targetServerID by name and type with checkCSRole, but
	/// srcServerID and roleID sit at tags 2 and 3 here instead of 1 and 2. The two messages are not
	/// interchangeable on the wire.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"checkCSRoleRet")]
	public class checkCSRoleRet : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		
		public checkCSRoleRet()
		{
		}
		
		/// <summary>
		/// Placed at tag 1. The meaning of its values is left to the code that sends and handles
		/// this message.
		/// </summary>
		private uint _retCode;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"retCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint retCode
		{
			get { return _retCode; }
			set { _retCode = value; }
		}
		private uint _srcServerID;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"srcServerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint srcServerID
		{
			get { return _srcServerID; }
			set { _srcServerID = value; }
		}
		private uint _roleID;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint roleID
		{
			get { return _roleID; }
			set { _roleID = value; }
		}
		private uint _targetServerID;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"targetServerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint targetServerID
		{
			get { return _targetServerID; }
			set { _targetServerID = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// All three members are required. doFileType is a free-form string, not a number, so sender
	/// and receiver must agree on its spelling.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"notifyDoFile")]
	public class notifyDoFile : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		
		public notifyDoFile()
		{
		}
		
		private string _fileName;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fileName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fileName
		{
			get { return _fileName; }
			set { _fileName = value; }
		}
		/// <summary>
		/// Sits at tag 2 here but at tag 3 in notifyDoFileRet.
		/// </summary>
		private bool _reload;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"reload", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool reload
		{
			get { return _reload; }
			set { _reload = value; }
		}
		private string _doFileType;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"doFileType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string doFileType
		{
			get { return _doFileType; }
			set { _doFileType = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// fileName and reload share names with notifyDoFile, but reload has moved to tag 3, after
	/// serverID at tag 2.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"notifyDoFileRet")]
	public class notifyDoFileRet : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		
		public notifyDoFileRet()
		{
		}
		
		private string _fileName;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fileName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fileName
		{
			get { return _fileName; }
			set { _fileName = value; }
		}
		private uint _serverID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint serverID
		{
			get { return _serverID; }
			set { _serverID = value; }
		}
		private bool _reload;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"reload", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool reload
		{
			get { return _reload; }
			set { _reload = value; }
		}
		private bool _ret;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		/// <summary>
		/// Required like every other member of this class, so the serializer treats it as always
		/// present.
		/// </summary>
		private string _errorInfo;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"errorInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string errorInfo
		{
			get { return _errorInfo; }
			set { _errorInfo = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// Three required members, the last a 64-bit value.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"roleInfo")]
	public class roleInfo : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		
		public roleInfo()
		{
		}
		
		private uint _roleID;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint roleID
		{
			get { return _roleID; }
			set { _roleID = value; }
		}
		private uint _level;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private ulong _totalGrade;
		/// <summary>
		/// A ulong varint grows with magnitude: values below 128 take one byte, and the largest
		/// ulong takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"totalGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong totalGrade
		{
			get { return _totalGrade; }
			set { _totalGrade = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// openServerTime here has the same name, type and encoding as tag 1 of serverOpenTime, but
	/// sits at tag 4.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"updateRoleGsInfo")]
	public class updateRoleGsInfo : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		
		public updateRoleGsInfo()
		{
		}
		
		private uint _roleID;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint roleID
		{
			get { return _roleID; }
			set { _roleID = value; }
		}
		private uint _level;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private uint _serverID;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint serverID
		{
			get { return _serverID; }
			set { _serverID = value; }
		}
		private uint _openServerTime;
		/// <summary>
		/// A 32-bit unsigned value, so anything stored here must fit in 0 to 4294967295.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"openServerTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint openServerTime
		{
			get { return _openServerTime; }
			set { _openServerTime = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// A single required count; a zero count is still written.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"synGsRoleCount")]
	public class synGsRoleCount : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		
		public synGsRoleCount()
		{
		}
		
		private uint _userCount;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"userCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint userCount
		{
			get { return _userCount; }
			set { _userCount = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// A single required uint, with no unit or range given by this contract.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"serverAge")]
	public class serverAge : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		
		public serverAge()
		{
		}
		
		private uint _age;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"age", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint age
		{
			get { return _age; }
			set { _age = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// One required uint at tag 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"serverOpenTime")]
	public class serverOpenTime : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		
		public serverOpenTime()
		{
		}
		
		private uint _openServerTime;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"openServerTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint openServerTime
		{
			get { return _openServerTime; }
			set { _openServerTime = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// A routed payload with both raw bytes and structured field entries. srcSvrID is unsigned
	/// while desSvrID is a signed int, so the two identifiers do not share a range.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"serverTransferData")]
	public class serverTransferData : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		
		public serverTransferData()
		{
		}
		
		private uint _srcSvrID;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"srcSvrID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint srcSvrID
		{
			get { return _srcSvrID; }
			set { _srcSvrID = value; }
		}
		private int _desSvrID;
		/// <summary>
		/// ZigZag keeps small negative numbers short: -1 is encoded as 1 and 1 as 2, each in one
		/// byte, where a plain varint of -1 would take ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"desSvrID", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int desSvrID
		{
			get { return _desSvrID; }
			set { _desSvrID = value; }
		}
		/// <summary>
		/// Optional with an empty-string default, so an empty handleObj is not written and reads
		/// back as an empty string.
		/// </summary>
		private string _handleObj = "";
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"handleObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
		public string handleObj
		{
			get { return _handleObj; }
			set { _handleObj = value; }
		}
		/// <summary>
		/// Same rule as handleObj: an empty value produces no bytes at all.
		/// </summary>
		private string _handleFunc = "";
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"handleFunc", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
		public string handleFunc
		{
			get { return _handleFunc; }
			set { _handleFunc = value; }
		}
		/// <summary>
		/// Omitted when zero.
		/// </summary>
		private uint _dataType = default(uint);
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"dataType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint dataType
		{
			get { return _dataType; }
			set { _dataType = value; }
		}
		/// <summary>
		/// Required and written as length-prefixed bytes. For example, a 300-byte payload costs the
		/// tag, a two-byte length and the 300 bytes.
		/// </summary>
		private byte[] _data;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] data
		{
			get { return _data; }
			set { _data = value; }
		}
		/// <summary>
		/// Each sqlData entry is written as its own length-delimited sub-message under tag 7, in
		/// list order. Decoded entries are appended to this readonly list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<sqlData> _sqlDatas = new global::System.Collections.Generic.List<sqlData>();
		[global::ProtoBuf.ProtoMemberAttribute(7, Name=@"sqlDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<sqlData> sqlDatas
		{
			get { return _sqlDatas; }
		}
	  
		/// <summary>
		/// Has no initializer, but a ulong starts at 0, which matches the DefaultValue. An id of 0
		/// is therefore omitted here, even though serverTransferDataRet always writes its id.
		/// </summary>
		private ulong _id;
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Optional with a zero default, like dataType.
		/// </summary>
		private uint _handleDAType = default(uint);
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"handleDAType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint handleDAType
		{
			get { return _handleDAType; }
			set { _handleDAType = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// Both members are required. desSvrID keeps the ZigZag format but moves to tag 1, and id moves
	/// to tag 2.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"serverTransferDataRet")]
	public class serverTransferDataRet : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		
		public serverTransferDataRet()
		{
		}
		
		private int _desSvrID;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"desSvrID", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int desSvrID
		{
			get { return _desSvrID; }
			set { _desSvrID = value; }
		}
		private ulong _id;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong id
		{
			get { return _id; }
			set { _id = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// The only member is optional. With operation at 0, the whole message serializes to zero
	/// bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"defaultEmptyMsg")]
	public class defaultEmptyMsg : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		
		public defaultEmptyMsg()
		{
		}
		
		private uint _operation = default(uint);
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"operation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint operation
		{
			get { return _operation; }
			set { _operation = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// data is opaque to this contract: it is carried as length-prefixed bytes and never parsed
	/// here, with msgID travelling beside it as a varint.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"gsToBcsBroadcast")]
	public class gsToBcsBroadcast : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		
		public gsToBcsBroadcast()
		{
		}
		
		private uint _msgID;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"msgID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint msgID
		{
			get { return _msgID; }
			set { _msgID = value; }
		}
		private byte[] _data;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] data
		{
			get { return _data; }
			set { _data = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// Same msgID and data layout as gsToBcsBroadcast, plus a list of connection ids at tag 3.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"gsToBcsMulticast")]
	public class gsToBcsMulticast : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		
		public gsToBcsMulticast()
		{
		}
		
		private uint _msgID;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"msgID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint msgID
		{
			get { return _msgID; }
			set { _msgID = value; }
		}
		private byte[] _data;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] data
		{
			get { return _data; }
			set { _data = value; }
		}
		/// <summary>
		/// The list is not marked packed, so each id is written as its own key and varint. Three
		/// ids of value 5 cost six bytes. An empty list writes nothing and reads back as an empty
		/// list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _connectIDs = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMemberAttribute(3, Name=@"connectIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> connectIDs
		{
			get { return _connectIDs; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// The uint id here has the same type as bcsToGsClientDisconnect.id and as the elements of
	/// gsToBcsMulticast.connectIDs.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"bcsToGsClientConnect")]
	public class bcsToGsClientConnect : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		
		public bcsToGsClientConnect()
		{
		}
		
		private uint _id;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _ip;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ip
		{
			get { return _ip; }
			set { _ip = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// Carries only the uint id, at tag 1, required.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"bcsToGsClientDisconnect")]
	public class bcsToGsClientDisconnect : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		
		public bcsToGsClientDisconnect()
		{
		}
		
		private uint _id;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
