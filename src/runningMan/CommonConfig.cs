/*
 * Defines the protobuf-net contracts exchanged with the server for skill use and its results,
 * blinks between two positions, missile launches with the role picked for them, and a leaderboard
 * of roles with a spend count and a finish flag. Each class is a plain property bag: the
 * serializer reads and writes the backing fields through the public properties in tag order, and
 * nothing here checks values or links one message to another. Required fields are written even
 * when zero, while optional ones are left off when they equal their default, so a receiver cannot
 * tell an absent optional field from a zero one.
 */
namespace runningMan
{

    /// <summary>
    /// Carries both end points of a blink; both tags are required, so each position is always
    /// written as a nested length-prefixed message under tag 1 or tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"playBlinkEffect")]
	public class playBlinkEffect : global::ProtoBuf.IExtensible
	{
		private role.Position _blinkStartPos;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"blinkStartPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public role.Position blinkStartPos
		{
			get { return _blinkStartPos; }
			set { _blinkStartPos = value; }
		}
		private role.Position _blinkEndPos;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"blinkEndPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public role.Position blinkEndPos
		{
			get { return _blinkEndPos; }
			set { _blinkEndPos = value; }
		}
		/// <summary>
		/// Holds any fields in the payload that match no tag here, so a message that is read and
		/// written back keeps them; the store is only created when the serializer asks with
		/// createIfMissing set, and every contract below repeats this pattern.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Reply pairing a return code with a skill type; both are required varints, so a value below
	/// 128 costs one byte after its one-byte key.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"addSkillCount")]
	public class addSkillCount : global::ProtoBuf.IExtensible
	{
		private uint _returnCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _skillTypeID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"skillTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint skillTypeID
		{
			get { return _skillTypeID; }
			set { _skillTypeID = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Request to use a skill: only the skill type is required, and the blink start and the two
	/// angles travel only when they differ from their defaults.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"useSkill")]
	public class useSkill : global::ProtoBuf.IExtensible
	{
		private uint _skillTypeID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"skillTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint skillTypeID
		{
			get { return _skillTypeID; }
			set { _skillTypeID = value; }
		}
		/// <summary>
		/// Starts as null and is skipped on write while null, so a skill used without a blink sends
		/// no position at all.
		/// </summary>
		private role.Position _blinkStartPos = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"blinkStartPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public role.Position blinkStartPos
		{
			get { return _blinkStartPos; }
			set { _blinkStartPos = value; }
		}
		/// <summary>
		/// A FixedSize float takes four bytes plus a one-byte key whenever it is written; an angle
		/// of exactly 0 is never sent and reads back as 0.
		/// </summary>
		private float _blinkAngle = default(float);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"blinkAngle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float blinkAngle
		{
			get { return _blinkAngle; }
			set { _blinkAngle = value; }
		}
		private float _trapAngle = default(float);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"trapAngle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float trapAngle
		{
			get { return _trapAngle; }
			set { _trapAngle = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// All four fields are required varints, so a reply always carries the code, skill type, last
	/// use time and left count, each written even when zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"useSkillRet")]
	public class useSkillRet : global::ProtoBuf.IExtensible
	{
		private uint _returnCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _skillTypeID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"skillTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint skillTypeID
		{
			get { return _skillTypeID; }
			set { _skillTypeID = value; }
		}
		private uint _lastUseTime;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"lastUseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint lastUseTime
		{
			get { return _lastUseTime; }
			set { _lastUseTime = value; }
		}
		private uint _leftCount;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"leftCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint leftCount
		{
			get { return _leftCount; }
			set { _leftCount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Three required fields for one role; sex and pro are carried as plain varints with no range
	/// check here.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"missileRandomRoleInfo")]
	public class missileRandomRoleInfo : global::ProtoBuf.IExtensible
	{
		private uint _sex;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint sex
		{
			get { return _sex; }
			set { _sex = value; }
		}
		private uint _pro;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint pro
		{
			get { return _pro; }
			set { _pro = value; }
		}
		/// <summary>
		/// A string is written as a length prefix followed by its UTF-8 bytes, so a name of 5 ASCII
		/// characters costs 1 key byte, 1 length byte and 5 data bytes.
		/// </summary>
		private string _name;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Each roleInfo is written as its own tag-1 element, so an update with three roles produces
	/// three length-prefixed sub-messages in list order.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"syncUpdateTreasureBoard")]
	public class syncUpdateTreasureBoard : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Get-only and created once, so it is never null: an update with no entries reads as an
		/// empty list, and the serializer fills this instance in place, appending when another
		/// payload is merged into the same object.
		/// </summary>
		private readonly global::System.Collections.Generic.List<runningMan.syncUpdateTreasureBoard.roleInfo> _roleInfos = new global::System.Collections.Generic.List<runningMan.syncUpdateTreasureBoard.roleInfo>();
		[global::ProtoBuf.ProtoMember(1, Name=@"roleInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<runningMan.syncUpdateTreasureBoard.roleInfo> roleInfos
		{
			get { return _roleInfos; }
		}

		/// <summary>
		/// All three fields are optional, so a row can arrive with any of them missing, and each
		/// missing one keeps its initial value.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"roleInfo")]
		public class roleInfo : global::ProtoBuf.IExtensible
		{
			private string _roleName = "";
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string roleName
			{
				get { return _roleName; }
				set { _roleName = value; }
			}
			/// <summary>
			/// A ulong varint takes one byte for values under 128 and up to ten bytes at the top of
			/// the range; zero is not written.
			/// </summary>
			private ulong _costTimes = default(ulong);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"costTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(ulong))]
			public ulong costTimes
			{
				get { return _costTimes; }
				set { _costTimes = value; }
			}
			/// <summary>
			/// False is the default and is never written, so only rows with the flag set put this
			/// field on the wire, as a one-byte varint.
			/// </summary>
			private bool _isFinishGame = default(bool);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isFinishGame", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool isFinishGame
			{
				get { return _isFinishGame; }
				set { _isFinishGame = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The required varint is always written, so a launch for role 0 still sends its one-byte key
	/// and one zero byte.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"syncLaunchMissile")]
	public class syncLaunchMissile : global::ProtoBuf.IExtensible
	{
		private uint _roleID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint roleID
		{
			get { return _roleID; }
			set { _roleID = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
