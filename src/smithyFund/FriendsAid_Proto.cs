/*
 * Protobuf-net contracts for the forge fund. GetListRet lists fund levels, each holding a normal
 * and an extra list of role.SimpleItem rewards. GetAwards is an empty request, answered by
 * GetAwardsRet with a result code, two level values and an optional role.Awards. SynBuySmithyFund
 * carries only a result code. Because role.SimpleItem and role.Awards are embedded, changes to
 * those contracts alter these messages too.
 */
namespace smithyFund
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"GetListRet")]
	public class GetListRet : IExtensible
	{
		/// <summary>
		/// Each SmithyFundLevel is a length-prefixed submessage under tag 1. Entries decode in the
		/// order they were written, so the order sent is the order seen.
		/// </summary>
		private readonly List<smithyFund.GetListRet.SmithyFundLevel> _list = new List<smithyFund.GetListRet.SmithyFundLevel>();
		[ProtoMember(1, Name=@"list", DataFormat = DataFormat.Default)]
		public List<smithyFund.GetListRet.SmithyFundLevel> list
		{
			get { return _list; }
		}
	  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	  
		[Serializable, ProtoContract(Name=@"SmithyFundLevel")]
		public class SmithyFundLevel : IExtensible
		{
			/// <summary>
			/// The level is required and so is always written, even when it is 0, which separates a
			/// level 0 entry from one with no level.
			/// </summary>
			private uint _level;
			[ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
			public uint level
			{
				get { return _level; }
				set { _level = value; }
			}
			private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
			[ProtoMember(2, Name=@"awards", DataFormat = DataFormat.Default)]
			public List<role.SimpleItem> awards
			{
				get { return _awards; }
			}
		
			/// <summary>
			/// Normal and extra rewards sit at separate tags 2 and 3. Either list may be empty,
			/// which on the wire is the same as being absent.
			/// </summary>
			private readonly List<role.SimpleItem> _extraAwards = new List<role.SimpleItem>();
			[ProtoMember(3, Name=@"extraAwards", DataFormat = DataFormat.Default)]
			public List<role.SimpleItem> extraAwards
			{
				get { return _extraAwards; }
			}
		  
		    private IExtension extensionObject;
		    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
	}
	
	/// <summary>
	/// Declares no fields. The message type alone forms the request, and it encodes to zero bytes
	/// apart from any extension data.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetAwards")]
	public class GetAwards : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"GetAwardsRet")]
	public class GetAwardsRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		/// <summary>
		/// Optional with default 0. Protobuf-net writes nothing when the value equals its default,
		/// so a sent 0 and a missing field both read back as 0.
		/// </summary>
		private uint _getLevel = default(uint);
		[ProtoMember(2, IsRequired = false, Name=@"getLevel", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint getLevel
		{
			get { return _getLevel; }
			set { _getLevel = value; }
		}
		private uint _getExtraLevel = default(uint);
		[ProtoMember(3, IsRequired = false, Name=@"getExtraLevel", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint getExtraLevel
		{
			get { return _getExtraLevel; }
			set { _getExtraLevel = value; }
		}
		/// <summary>
		/// Defaults to null, so no submessage is written while unset. A reply carrying only a code
		/// decodes with this still null, and readers must check before use.
		/// </summary>
		private role.Awards _serializationAwards = default(role.Awards);
		[ProtoMember(4, IsRequired = false, Name=@"serializationAwards", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(role.Awards))]
		public role.Awards serializationAwards
		{
			get { return _serializationAwards; }
			set { _serializationAwards = value; }
		}
	  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"SynBuySmithyFund")]
	public class SynBuySmithyFund : IExtensible
	{
		/// <summary>
		/// The only payload of this message; required, so it is sent even when 0.
		/// </summary>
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
