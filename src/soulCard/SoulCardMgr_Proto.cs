/*
 * Protobuf-net message contracts for the card system. ReturnBatchRet answers a batch return with a
 * result code and a list of item IDs. UpStarAndMake sends two separate lists of IDs.
 * UpStarAndMakeRet reports which of them succeeded, with each upgraded item paired to its star
 * value in a nested starInfo. Every class keeps unrecognised wire fields in an extension object,
 * so they survive being read and written again.
 */
namespace soulCard
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"ReturnBatchRet")]
	public class ReturnBatchRet : IExtensible
	{
		/// <summary>
		/// Required field at tag 1, so it is written even when it holds 0. Every reply contract in
		/// these files puts its result code at this tag.
		/// </summary>
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		/// <summary>
		/// Read-only list with no setter: protobuf-net adds decoded values into this same instance.
		/// An empty list writes nothing, so an empty reply and a missing field both decode to an
		/// empty list, never null.
		/// </summary>
		private readonly List<uint> _itemIDList = new List<uint>();
		[ProtoMember(2, Name=@"itemIDList", DataFormat = DataFormat.TwosComplement)]
		public List<uint> itemIDList
		{
			get { return _itemIDList; }
		}
	  
		/// <summary>
		/// Storage for fields this contract does not declare. Extensible.GetExtensionObject creates
		/// it lazily, and only when createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"UpStarAndMake")]
	public class UpStarAndMake : IExtensible
	{
		/// <summary>
		/// Tags 1 and 2 are independent lists. Neither is marked packed, so each ID goes out as its
		/// own tagged varint, and order within a list is kept.
		/// </summary>
		private readonly List<uint> _makeList = new List<uint>();
		[ProtoMember(1, Name=@"makeList", DataFormat = DataFormat.TwosComplement)]
		public List<uint> makeList
		{
			get { return _makeList; }
		}
	
		private readonly List<uint> _upStarList = new List<uint>();
		[ProtoMember(2, Name=@"upStarList", DataFormat = DataFormat.TwosComplement)]
		public List<uint> upStarList
		{
			get { return _upStarList; }
		}
	  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"UpStarAndMakeRet")]
	public class UpStarAndMakeRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private readonly List<uint> _successMakeList = new List<uint>();
		[ProtoMember(2, Name=@"successMakeList", DataFormat = DataFormat.TwosComplement)]
		public List<uint> successMakeList
		{
			get { return _successMakeList; }
		}
	
		/// <summary>
		/// DataFormat.Default on a message type writes each starInfo as a length-prefixed
		/// submessage under tag 3, one entry per upgraded item.
		/// </summary>
		private readonly List<soulCard.UpStarAndMakeRet.starInfo> _successUpStarList = new List<soulCard.UpStarAndMakeRet.starInfo>();
		[ProtoMember(3, Name=@"successUpStarList", DataFormat = DataFormat.Default)]
		public List<soulCard.UpStarAndMakeRet.starInfo> successUpStarList
		{
			get { return _successUpStarList; }
		}
	  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	  
		[Serializable, ProtoContract(Name=@"starInfo")]
		public class starInfo : IExtensible
		{
			/// <summary>
			/// Both starInfo fields are required, so every entry carries an item ID and a star on
			/// the wire, even when either is 0.
			/// </summary>
			private uint _itemID;
			[ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
			public uint itemID
			{
				get { return _itemID; }
				set { _itemID = value; }
			}
			private uint _star;
			[ProtoMember(2, IsRequired = true, Name=@"star", DataFormat = DataFormat.TwosComplement)]
			public uint star
			{
				get { return _star; }
				set { _star = value; }
			}
		  
		    private IExtension extensionObject;
		    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
	}
}
