/*
 * Protobuf-net contracts for forge actions, each request paired with a reply whose tag 1 is a
 * required result code. Forge sends a batch value, an optional flag and a list of attribute IDs.
 * ForgeRet returns two optional role.Awards. Upgrade carries nothing, SpeedUp sends a count, and
 * HelpAgree sends a target ID. All replies except ForgeRet hold only their code.
 */
namespace smithy
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"Forge")]
	public class Forge : IExtensible
	{
		/// <summary>
		/// Required, so the batch value is written even at 0.
		/// </summary>
		private uint _batch;
		[ProtoMember(1, IsRequired = true, Name=@"batch", DataFormat = DataFormat.TwosComplement)]
		public uint batch
		{
			get { return _batch; }
			set { _batch = value; }
		}
		/// <summary>
		/// Optional bool with default false. A false value is never written, so only true ever
		/// appears on the wire, as varint 1 at tag 2.
		/// </summary>
		private bool _isHosted = default(bool);
		[ProtoMember(2, IsRequired = false, Name=@"isHosted", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool isHosted
		{
			get { return _isHosted; }
			set { _isHosted = value; }
		}
		/// <summary>
		/// Nothing in this contract ties the list to isHosted. Attributes may be sent with the flag
		/// false, and an empty list writes nothing.
		/// </summary>
		private readonly List<uint> _hostingAttrs = new List<uint>();
		[ProtoMember(3, Name=@"hostingAttrs", DataFormat = DataFormat.TwosComplement)]
		public List<uint> hostingAttrs
		{
			get { return _hostingAttrs; }
		}
	  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"ForgeRet")]
	public class ForgeRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		/// <summary>
		/// Both reward fields default to null and are independent. A ForgeRet holding only a result
		/// code decodes with awards and extraAwards both null, so each needs its own null check.
		/// </summary>
		private role.Awards _awards = default(role.Awards);
		[ProtoMember(2, IsRequired = false, Name=@"awards", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(role.Awards))]
		public role.Awards awards
		{
			get { return _awards; }
			set { _awards = value; }
		}
		private role.Awards _extraAwards = default(role.Awards);
		[ProtoMember(3, IsRequired = false, Name=@"extraAwards", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(role.Awards))]
		public role.Awards extraAwards
		{
			get { return _extraAwards; }
			set { _extraAwards = value; }
		}
	  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// An empty request: the message type is the whole instruction, and it serialises to no bytes
	/// beyond extension data.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Upgrade")]
	public class Upgrade : IExtensible
	{
	  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"UpgradeRet")]
	public class UpgradeRet : IExtensible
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
	
	[Serializable, ProtoContract(Name=@"SpeedUp")]
	public class SpeedUp : IExtensible
	{
		/// <summary>
		/// Required count written as a base-128 varint. For example, 5 takes one byte, while 300
		/// takes two: 0xAC then 0x02.
		/// </summary>
		private uint _count;
		[ProtoMember(1, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
		public uint count
		{
			get { return _count; }
			set { _count = value; }
		}
	  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SpeedUpRet")]
	public class SpeedUpRet : IExtensible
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
	
	[Serializable, ProtoContract(Name=@"HelpAgree")]
	public class HelpAgree : IExtensible
	{
		/// <summary>
		/// Required, so a target ID of 0 is still written instead of being dropped as a default.
		/// </summary>
		private uint _targetID;
		[ProtoMember(1, IsRequired = true, Name=@"targetID", DataFormat = DataFormat.TwosComplement)]
		public uint targetID
		{
			get { return _targetID; }
			set { _targetID = value; }
		}
	  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"HelpAgreeRet")]
	public class HelpAgreeRet : IExtensible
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
	
}
