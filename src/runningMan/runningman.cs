/*
 * Defines the running-race messages as protobuf-net contracts. syncRaidInfo carries start and end
 * times, a theme ID, a circle value and a list of per-skill remaining counts. syncRoleInfo lists
 * participant records, syncRoleCircle carries a single circle value, and syncRoleRank carries a
 * list of uint role IDs whose order serialization preserves. The messages share no state and need
 * no call order; each is filled and serialized on its own. Almost every scalar is required and
 * therefore always written, even when it is 0.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace runningMan
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"syncRaidInfo")]
	public partial class syncRaidInfo : global::ProtoBuf.IExtensible
	{
		public syncRaidInfo() {}
		
		private uint _startRunTime;
		/// <summary>
		/// Required and always written. Nothing here ties it to raidEndTime, so an end value
		/// smaller than the start passes through unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"startRunTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint startRunTime
		{
			get { return _startRunTime; }
			set { _startRunTime = value; }
		}
		private uint _raidEndTime;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"raidEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint raidEndTime
		{
			get { return _raidEndTime; }
			set { _raidEndTime = value; }
		}
		private uint _themeTypeID;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"themeTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint themeTypeID
		{
			get { return _themeTypeID; }
			set { _themeTypeID = value; }
		}
		/// <summary>
		/// Typed with the qualified nested name syncRaidInfo.skillInfo. An empty list is sent as no
		/// field at all and reads back empty, not null.
		/// </summary>
		private readonly List<syncRaidInfo.skillInfo> _skillInfoList = new List<syncRaidInfo.skillInfo>();
		[global::ProtoBuf.ProtoMemberAttribute(4, Name=@"skillInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<syncRaidInfo.skillInfo> skillInfoList
		{
			get { return _skillInfoList; }
		}
	  
		private uint _circle;
		/// <summary>
		/// Field 5 is numbered after the list. This race-level circle value is carried
		/// independently of the separate syncRoleCircle message.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"circle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint circle
		{
			get { return _circle; }
			set { _circle = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"skillInfo")]
		public partial class skillInfo : global::ProtoBuf.IExtensible
		{
			public skillInfo() {}
			
			private uint _skillTypeID;
			/// <summary>
			/// Both skillInfo fields are required, so each entry always pairs a skill type ID with
			/// a count.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"skillTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint skillTypeID
			{
				get { return _skillTypeID; }
				set { _skillTypeID = value; }
			}
			private uint _leftCount;
			/// <summary>
			/// A uint, so a count below 0 cannot be sent. Decrementing 0 in unchecked C# wraps it
			/// to 4294967295 before serialization.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"leftCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint leftCount
			{
				get { return _leftCount; }
				set { _leftCount = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}			
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"syncRoleInfo")]
	public partial class syncRoleInfo : global::ProtoBuf.IExtensible
	{
		public syncRoleInfo() {}
		
		private readonly List<syncRoleInfo.roleInfo> _roleInfoList = new List<syncRoleInfo.roleInfo>();
		/// <summary>
		/// Repeated roleInfo messages with no setter. Decoding appends to this list and an absent
		/// field leaves it empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"roleInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<syncRoleInfo.roleInfo> roleInfoList
		{
			get { return _roleInfoList; }
		}
	  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"roleInfo")]
		public partial class roleInfo : global::ProtoBuf.IExtensible
		{
			public roleInfo() {}
			
			private uint _roleID;
			/// <summary>
			/// The first four roleInfo fields are required, so roleID, pro and sex are written even
			/// when 0.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint roleID
			{
				get { return _roleID; }
				set { _roleID = value; }
			}
			private uint _pro;
			[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint pro
			{
				get { return _pro; }
				set { _pro = value; }
			}
			private uint _sex;
			[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint sex
			{
				get { return _sex; }
				set { _sex = value; }
			}
			private string _name;
			/// <summary>
			/// A required string with no initializer, so it stays null until assigned, unlike
			/// portrait below.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}
			private string _portrait = "";
			/// <summary>
			/// Optional, with an initializer and a matching DefaultValue, so a sender may omit it.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"portrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string portrait
			{
				get { return _portrait; }
				set { _portrait = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}			
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"syncRoleCircle")]
	public partial class syncRoleCircle : global::ProtoBuf.IExtensible
	{
		public syncRoleCircle() {}
		
		private uint _circle;
		/// <summary>
		/// The only field of syncRoleCircle. It is required, so a circle of 0 is still sent.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"circle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint circle
		{
			get { return _circle; }
			set { _circle = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"syncRoleRank")]
	public partial class syncRoleRank : global::ProtoBuf.IExtensible
	{
		public syncRoleRank() {}
		
		private readonly List<uint> _roleIDRankList = new List<uint>();
		/// <summary>
		/// Unpacked repeated uint. Element order survives serialization, so the ID at index 0 on
		/// send is at index 0 on receive. Duplicate IDs are not rejected.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"roleIDRankList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<uint> roleIDRankList
		{
			get { return _roleIDRankList; }
		}
	  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
