/*
 * Declares protobuf-net contracts for card drawing: draw requests with a multi flag or a category,
 * replies that return a status code with result lists, coupon and total-count award claims, a
 * friend-card exchange, and setters for a wish list and a list of role.petDirectURData entries.
 * Each reply pairs with its request by repeating the request's data next to a returnCode that is
 * always written. Every class uses the same private-field-plus-attributed-property layout and
 * keeps an extension object for unrecognised fields.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using role;

namespace drawCard
{
	/// <summary>
	/// DrawCard's only field is optional, so a default request encodes to zero bytes and the
	/// message type alone carries the request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"DrawCard")]
	public class DrawCard : IExtensible
	{
		private bool _isMultiTimes;
		private IExtension extensionObject;
		
		public DrawCard() {}
		[ProtoMember(1, IsRequired = false, Name=@"isMultiTimes", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isMultiTimes
		{
			get { return _isMultiTimes; }
			set { _isMultiTimes = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[Serializable, ProtoContract(Name=@"DrawCardRet")]
	public class DrawCardRet : IExtensible
	{
		private uint _returnCode;
		private readonly List<uint> _resultID = new List<uint>();
		private readonly List<uint> _resultCount = new List<uint>();
		private readonly List<bool> _resultNew = new List<bool>();
		private bool _isMultiTimes;
		private bool _isConvert;
		private IExtension extensionObject;
		
		public DrawCardRet() {}
		
		/// <summary>
		/// Required, so returnCode is written even when 0; a reply always carries tag 1 and the
		/// reader never has to guess whether a status was sent.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		/// <summary>
		/// Optional bool echoing the request flag; false is not written, so a reply to a single
		/// draw omits tag 2.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"isMultiTimes", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isMultiTimes
		{
			get { return _isMultiTimes; }
			set { _isMultiTimes = value; }
		}
		/// <summary>
		/// Tag numbers need not be contiguous; the peer only depends on each number keeping its
		/// meaning and type.
		/// </summary>
		[ProtoMember(4, Name=@"resultID", DataFormat = DataFormat.TwosComplement)]
		public List<uint> resultID
		{
			get { return _resultID; }
		}
			
		/// <summary>
		/// resultID, resultCount and resultNew are three independent repeated fields with no
		/// enforced common length, so code that pairs resultID[2] with resultCount[2] and
		/// resultNew[2] relies on the sender filling all three in step.
		/// </summary>
		[ProtoMember(5, Name=@"resultCount", DataFormat = DataFormat.TwosComplement)]
		public List<uint> resultCount
		{
			get { return _resultCount; }
		}
			
		/// <summary>
		/// Not packed, so each bool is written as its own tag-6 varint of 0 or 1.
		/// </summary>
		[ProtoMember(6, Name=@"resultNew", DataFormat = DataFormat.Default)]
		public List<bool> resultNew
		{
			get { return _resultNew; }
		}
			
		/// <summary>
		/// isConvert is only present on the wire when true; an absent tag 7 reads as false.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name=@"isConvert", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isConvert
		{
			get { return _isConvert; }
			set { _isConvert = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[Serializable, ProtoContract(Name=@"DrawCardCouponAwards")]
	public class DrawCardCouponAwards : IExtensible
	{
		private uint _index;
		private IExtension extensionObject;
		
		public DrawCardCouponAwards() {}
		
		/// <summary>
		/// Required, so a claim for index 0 is still sent explicitly as tag 1 with value 0 rather
		/// than as an empty message.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
		public uint index
		{
			get { return _index; }
			set { _index = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[Serializable, ProtoContract(Name=@"DrawCardCouponAwardsRet")]
	public class DrawCardCouponAwardsRet : IExtensible
	{
		private uint _returnCode;
		private role.Awards _awards;
		private IExtension extensionObject;
		
		public DrawCardCouponAwardsRet() {}
		
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		/// <summary>
		/// A reply that carried only a status leaves awards at its default, which is what the
		/// reader then sees.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"awards", DataFormat = DataFormat.Default)]
		[DefaultValue(default(role.Awards))]
		public role.Awards awards
		{
			get { return _awards; }
			set { _awards = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// No members at all: the serialised body is empty, and any meaning comes from the message type
	/// chosen when sending.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ExchangeFriendCard")]
	public class ExchangeFriendCard : IExtensible
	{
		private IExtension extensionObject;
		
		public ExchangeFriendCard() {}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[Serializable, ProtoContract(Name=@"ExchangeFriendCardRet")]
	public class ExchangeFriendCardRet : IExtensible
	{
		private uint _returnCode;
		private IExtension extensionObject;
		
		public ExchangeFriendCardRet() {}
		
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[Serializable, ProtoContract(Name=@"SetWishList")]
	public class SetWishList : IExtensible
	{
		/// <summary>
		/// An empty wish list serialises to nothing, which reads the same as a message with no
		/// typeIDs; the list itself is never null.
		/// </summary>
		private readonly List<uint> _typeIDs = new List<uint>();
		private IExtension extensionObject;
		
		public SetWishList() {}
		
		[ProtoMember(1, Name=@"typeIDs", DataFormat = DataFormat.TwosComplement)]
		public List<uint> typeIDs
		{
			get { return _typeIDs; }
		}
			
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[Serializable, ProtoContract(Name=@"SetWishListRet")]
	public class SetWishListRet : IExtensible
	{
		private uint _returnCode;
		private readonly List<uint> _typeIDs = new List<uint>();
		private IExtension extensionObject;
		
		public SetWishListRet() {}
		
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		/// <summary>
		/// The reply repeats the ID list under tag 2 because tag 1 holds returnCode, so the list's
		/// tag differs between SetWishList and SetWishListRet.
		/// </summary>
		[ProtoMember(2, Name=@"typeIDs", DataFormat = DataFormat.TwosComplement)]
		public List<uint> typeIDs
		{
			get { return _typeIDs; }
		}
			
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[Serializable, ProtoContract(Name=@"PetDirectDrawCard")]
	public class PetDirectDrawCard : IExtensible
	{
		private bool _isMultiTimes;
		private uint _category;
		private IExtension extensionObject;
		
		public PetDirectDrawCard() {}
		[ProtoMember(1, IsRequired = false, Name=@"isMultiTimes", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isMultiTimes
		{
			get { return _isMultiTimes; }
			set { _isMultiTimes = value; }
		}
		/// <summary>
		/// Optional with default 0, so a request for category 0 and one with no category look
		/// identical on the wire.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"category", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint category
		{
			get { return _category; }
			set { _category = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Same members and tags as DrawCardRet without isConvert, so code reading either reply finds
	/// resultID, resultCount and resultNew at tags 4, 5 and 6; the same rule that nothing ties the
	/// three list lengths together applies here.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PetDirectDrawCardRet")]
	public class PetDirectDrawCardRet : IExtensible
	{
		private uint _returnCode;
		private readonly List<uint> _resultID = new List<uint>();
		private readonly List<uint> _resultCount = new List<uint>();
		private readonly List<bool> _resultNew = new List<bool>();
		private bool _isMultiTimes;
		private IExtension extensionObject;
		
		public PetDirectDrawCardRet() {}
		
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		[ProtoMember(2, IsRequired = false, Name=@"isMultiTimes", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isMultiTimes
		{
			get { return _isMultiTimes; }
			set { _isMultiTimes = value; }
		}
		[ProtoMember(4, Name=@"resultID", DataFormat = DataFormat.TwosComplement)]
		public List<uint> resultID
		{
			get { return _resultID; }
		}
			
		[ProtoMember(5, Name=@"resultCount", DataFormat = DataFormat.TwosComplement)]
		public List<uint> resultCount
		{
			get { return _resultCount; }
		}
			
		[ProtoMember(6, Name=@"resultNew", DataFormat = DataFormat.Default)]
		public List<bool> resultNew
		{
			get { return _resultNew; }
		}
			
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[Serializable, ProtoContract(Name=@"SetDirectURList")]
	public class SetDirectURList : IExtensible
	{
		/// <summary>
		/// Each role.petDirectURData entry is a nested message written length-prefixed under tag 1,
		/// and its own fields are defined by that type.
		/// </summary>
		private readonly List<role.petDirectURData> _directURList = new List<role.petDirectURData>();
		private IExtension extensionObject;
		
		public SetDirectURList() {}
		
		[ProtoMember(1, Name=@"directURList", DataFormat = DataFormat.Default)]
		public List<role.petDirectURData> directURList
		{
			get { return _directURList; }
		}
			
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[Serializable, ProtoContract(Name=@"SetDirectURListRet")]
	public class SetDirectURListRet : IExtensible
	{
		private uint _returnCode;
		private readonly List<role.petDirectURData> _directURList = new List<role.petDirectURData>();
		private IExtension extensionObject;
		
		public SetDirectURListRet() {}
		
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		/// <summary>
		/// The echoed list sits under tag 2 here, after the required status at tag 1.
		/// </summary>
		[ProtoMember(2, Name=@"directURList", DataFormat = DataFormat.Default)]
		public List<role.petDirectURData> directURList
		{
			get { return _directURList; }
		}
			
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Empty request whose reply, below, carries only a status code and no award data.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetTotalCountAwards")]
	public class GetTotalCountAwards : IExtensible
	{
		private IExtension extensionObject;
		
		public GetTotalCountAwards() {}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[Serializable, ProtoContract(Name=@"GetTotalCountAwardsRet")]
	public class GetTotalCountAwardsRet : IExtensible
	{
		private uint _returnCode;
		private IExtension extensionObject;
		
		public GetTotalCountAwardsRet() {}
		
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
