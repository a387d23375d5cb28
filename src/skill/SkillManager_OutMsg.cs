/*
 * Protobuf-net contracts for skill messages. There are requests to reset, raise or lower skill
 * levels, a reply for resetting a cooldown, and messages that set the type IDs and name of a
 * numbered plan or choose the current plan. Each request that has a reply gets a result code at
 * tag 1 and, where present, echoes the identifiers back as optional fields. As a result, a reply
 * holding only a code decodes with those fields at their defaults.
 */
namespace skill
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// Empty request: the message type alone asks for the reset, and it encodes to zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SkillResetLevel")]
	public class SkillResetLevel : IExtensible
	{
	  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SkillResetLevelRet")]
	public class SkillResetLevelRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
	  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SkillUpgrade")]
	public class SkillUpgrade : IExtensible
	{
		/// <summary>
		/// Both fields are required in the request, so an upgrade to level 0 or for ID 0 is still
		/// sent explicitly.
		/// </summary>
		private uint _upgradeID;
		[ProtoMember(1, IsRequired = true, Name=@"upgradeID", DataFormat = DataFormat.TwosComplement)]
		public uint upgradeID
		{
			get { return _upgradeID; }
			set { _upgradeID = value; }
		}
		private uint _level;
		[ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
	  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SkillUpgradeRet")]
	public class SkillUpgradeRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		/// <summary>
		/// In the reply these fields are optional with default 0. A reply that sets only returnCode
		/// decodes with upgradeID and level both 0, which cannot be told apart from a real 0.
		/// </summary>
		private uint _upgradeID = default(uint);
		[ProtoMember(2, IsRequired = false, Name=@"upgradeID", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint upgradeID
		{
			get { return _upgradeID; }
			set { _upgradeID = value; }
		}
		private uint _level = default(uint);
		[ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
	  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SkillDowngrade")]
	public class SkillDowngrade : IExtensible
	{
		/// <summary>
		/// SkillDowngrade has the same tags and types as SkillUpgrade. Equal values produce
		/// identical bytes, so the receiver must already know which type it is decoding.
		/// </summary>
		private uint _upgradeID;
		[ProtoMember(1, IsRequired = true, Name=@"upgradeID", DataFormat = DataFormat.TwosComplement)]
		public uint upgradeID
		{
			get { return _upgradeID; }
			set { _upgradeID = value; }
		}
		private uint _level;
		[ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
	  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SkillDowngradeRet")]
	public class SkillDowngradeRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		/// <summary>
		/// As in SkillUpgradeRet, these echoes are optional and read back as 0 when left out.
		/// </summary>
		private uint _upgradeID = default(uint);
		[ProtoMember(2, IsRequired = false, Name=@"upgradeID", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint upgradeID
		{
			get { return _upgradeID; }
			set { _upgradeID = value; }
		}
		private uint _level = default(uint);
		[ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
	  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SkillResetCDRet")]
	public class SkillResetCDRet : IExtensible
	{
		/// <summary>
		/// resetType is required, but skillID is optional with default 0. A skillID of 0 is never
		/// written, and a missing skillID reads as 0.
		/// </summary>
		private uint _resetType;
		[ProtoMember(1, IsRequired = true, Name=@"resetType", DataFormat = DataFormat.TwosComplement)]
		public uint resetType
		{
			get { return _resetType; }
			set { _resetType = value; }
		}
		private uint _skillID = default(uint);
		[ProtoMember(2, IsRequired = false, Name=@"skillID", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint skillID
		{
			get { return _skillID; }
			set { _skillID = value; }
		}
	  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SkillChangePlan")]
	public class SkillChangePlan : IExtensible
	{
		/// <summary>
		/// The plan number is required. The typeIDs list keeps its order and may be empty, which
		/// writes nothing after the id.
		/// </summary>
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private readonly List<uint> _typeIDs = new List<uint>();
		[ProtoMember(2, Name=@"typeIDs", DataFormat = DataFormat.TwosComplement)]
		public List<uint> typeIDs
		{
			get { return _typeIDs; }
		}
	  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SkillChangePlanRet")]
	public class SkillChangePlanRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		/// <summary>
		/// Unlike the request, the reply's id is optional. When absent it reads back as 0 and
		/// typeIDs as an empty list.
		/// </summary>
		private uint _id = default(uint);
		[ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private readonly List<uint> _typeIDs = new List<uint>();
		[ProtoMember(3, Name=@"typeIDs", DataFormat = DataFormat.TwosComplement)]
		public List<uint> typeIDs
		{
			get { return _typeIDs; }
		}
	  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SkillChangePlanName")]
	public class SkillChangePlanName : IExtensible
	{
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Required string, written as length-prefixed UTF-8. Unlike the reply's name, it starts as
		/// null rather than an empty string.
		/// </summary>
		private string _name;
		[ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
	  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SkillChangePlanNameRet")]
	public class SkillChangePlanNameRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _id = default(uint);
		[ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Starts as "" and carries DefaultValue(""), so an empty name is not written. A missing
		/// name decodes as "" instead of null.
		/// </summary>
		private string _name = "";
		[ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
	  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SkillChangeCurPlan")]
	public class SkillChangeCurPlan : IExtensible
	{
		/// <summary>
		/// Required, so choosing plan 0 is still sent on the wire. This message is the only one
		/// here without a paired reply.
		/// </summary>
		private uint _curPlan;
		[ProtoMember(1, IsRequired = true, Name=@"curPlan", DataFormat = DataFormat.TwosComplement)]
		public uint curPlan
		{
			get { return _curPlan; }
			set { _curPlan = value; }
		}
	  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
