/*
 * Defines the protobuf-net contracts for the premium shop: a list reply whose entries describe
 * each offer, a buy request that names one offer by itemIndex, a buy reply that returns that index
 * with a buyCount, and a currency purchase reply carrying awards. Offers are tied together across
 * these messages only by itemIndex. ItemData is the shared typeID and count pair used for the gift
 * contents of an offer. Every message keeps an extension object, so fields it does not declare
 * survive being read and written again.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace diamondStore
{
	/// <summary>
	/// Both fields are required: protobuf-net always writes them, even when they are 0, and reading
	/// a message that lacks either one throws.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"ItemData")]
	public class ItemData : IExtensible
	{
		public ItemData() {}
		private uint _typeID;
		[ProtoMember(1, IsRequired = true, Name=@"typeID", DataFormat = DataFormat.TwosComplement)]
		public uint typeID
		{
			get { return _typeID; }
			set { _typeID = value; }
		}
		private uint _count;
		[ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
		public uint count
		{
			get { return _count; }
			set { _count = value; }
		}
		/// <summary>
		/// Created by Extensible.GetExtensionObject only when createIfMissing is true; it holds
		/// fields whose numbers this contract does not declare, so they are written back out
		/// unchanged.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

		[global::System.Serializable, ProtoContract(Name=@"DiamondStoreItemListRet")]
	public class DiamondStoreItemListRet : IExtensible
	{
		public DiamondStoreItemListRet() {}
		
		/// <summary>
		/// The list is get-only and readonly. Deserialization appends into this one instance, so it
		/// is never null. An empty list writes nothing, so an empty reply and a reply with no field
		/// 1 read back the same.
		/// </summary>
		private readonly global::System.Collections.Generic.List<DiamondStoreItemListRet.Item> _itemList = new global::System.Collections.Generic.List<DiamondStoreItemListRet.Item>();
		[ProtoMember(1, Name=@"itemList", DataFormat = DataFormat.Default)]
		public global::System.Collections.Generic.List<DiamondStoreItemListRet.Item> itemList
		{
			get { return _itemList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		/// <summary>
		/// Fields 1, 2, 5, 10 and 11 are required. The others carry DefaultValue, so a value equal
		/// to that default (0, or "" for the two optional strings) is left off the wire and reads
		/// back as the default.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name=@"Item")]
		public class Item : IExtensible
		{
			public Item() {}
			private uint _itemIndex;
			[ProtoMember(1, IsRequired = true, Name=@"itemIndex", DataFormat = DataFormat.TwosComplement)]
			public uint itemIndex
			{
				get { return _itemIndex; }
				set { _itemIndex = value; }
			}
			private uint _buyCount;
			[ProtoMember(2, IsRequired = true, Name=@"buyCount", DataFormat = DataFormat.TwosComplement)]
			public uint buyCount
			{
				get { return _buyCount; }
				set { _buyCount = value; }
			}
			private uint _itemType;
			[ProtoMember(3, IsRequired = false, Name=@"itemType", DataFormat = DataFormat.TwosComplement)]
			public uint itemType
			{
				get { return _itemType; }
				set { _itemType = value; }
			}
			/// <summary>
			/// Sent as a fixed 4-byte float. A value of 0 matches the default and is omitted.
			/// </summary>
			private float _price = default(float);
			[ProtoMember(4, IsRequired = false, Name=@"price", DataFormat = DataFormat.FixedSize)]

			[DefaultValue(default(float))]
			public float price
			{
				get { return _price; }
				set { _price = value; }
			}
			/// <summary>
			/// Starts as null, unlike priceTextLocal and name, which start as "".
			/// </summary>
			private string _spriteName;
			[ProtoMember(5, IsRequired = true, Name=@"spriteName", DataFormat = DataFormat.Default)]
			public string spriteName
			{
				get { return _spriteName; }
				set { _spriteName = value; }
			}
			private uint _diamondCount = default(uint);
			[ProtoMember(6, IsRequired = false, Name=@"diamondCount", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(uint))]
			public uint diamondCount
			{
				get { return _diamondCount; }
				set { _diamondCount = value; }
			}
			/// <summary>
			/// firstGift and notFirstGift are separate ItemData lists on fields 7 and 8. Both start
			/// empty and are only filled by appending during deserialization.
			/// </summary>
			private readonly global::System.Collections.Generic.List<ItemData> _firstGift = new global::System.Collections.Generic.List<ItemData>();
			[ProtoMember(7, Name=@"firstGift", DataFormat = DataFormat.Default)]
			public global::System.Collections.Generic.List<ItemData> firstGift
			{
				get { return _firstGift; }
			}

			private readonly global::System.Collections.Generic.List<ItemData> _notFirstGift = new global::System.Collections.Generic.List<ItemData>();
			[ProtoMember(8, Name=@"notFirstGift", DataFormat = DataFormat.Default)]
			public global::System.Collections.Generic.List<ItemData> notFirstGift
			{
				get { return _notFirstGift; }
			}

			/// <summary>
			/// FixedSize makes any nonzero value cost 4 bytes; for example, 1 takes 4 bytes here
			/// but 1 byte as a varint. isShow on field 14 is encoded the same way, while costRuby
			/// and rubyCount use varints.
			/// </summary>
			private uint _rechargeVoucherCostItem = default(uint);
			[ProtoMember(9, IsRequired = false, Name=@"rechargeVoucherCostItem", DataFormat = DataFormat.FixedSize)]
			[DefaultValue(default(uint))]
			public uint rechargeVoucherCostItem
			{
				get { return _rechargeVoucherCostItem; }
				set { _rechargeVoucherCostItem = value; }
			}
			private string _priceText;
			[ProtoMember(10, IsRequired = true, Name=@"priceText", DataFormat = DataFormat.Default)]
			public string priceText
			{
				get { return _priceText; }
				set { _priceText = value; }
			}
			/// <summary>
			/// Required, so it is written even when it is 0, and an entry without it fails to read.
			/// </summary>
			private float _priceUSD;
			[ProtoMember(11, IsRequired = true, Name=@"priceUSD", DataFormat = DataFormat.FixedSize)]
			public float priceUSD
			{
				get { return _priceUSD; }
				set { _priceUSD = value; }
			}
			private string _priceTextLocal = "";
			[ProtoMember(12, IsRequired = false, Name=@"priceTextLocal", DataFormat = DataFormat.Default)]
			[DefaultValue("")]
			public string priceTextLocal
			{
				get { return _priceTextLocal; }
				set { _priceTextLocal = value; }
			}
			private uint _costRuby = default(uint);
			[ProtoMember(13, IsRequired = false, Name=@"costRuby", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(uint))]
			public uint costRuby
			{
				get { return _costRuby; }
				set { _costRuby = value; }
			}
			private uint _isShow = default(uint);
			[ProtoMember(14, IsRequired = false, Name=@"isShow", DataFormat = DataFormat.FixedSize)]
			[DefaultValue(default(uint))]
			public uint isShow
			{
				get { return _isShow; }
				set { _isShow = value; }
			}
			private uint _rubyCount = default(uint);
			[ProtoMember(15, IsRequired = false, Name=@"rubyCount", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(uint))]
			public uint rubyCount
			{
				get { return _rubyCount; }
				set { _rubyCount = value; }
			}
			private string _name = "";
			[ProtoMember(16, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
			[DefaultValue("")]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	
	}
	
	/// <summary>
	/// Carries only itemIndex, which uses the same numbering as Item.itemIndex in the list reply.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"DiamondStoreBuyItem")]
	public class DiamondStoreBuyItem : IExtensible
	{
		public DiamondStoreBuyItem() {}
		private uint _itemIndex;
		[ProtoMember(1, IsRequired = true, Name=@"itemIndex", DataFormat = DataFormat.TwosComplement)]
		public uint itemIndex
		{
			get { return _itemIndex; }
			set { _itemIndex = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

		/// <summary>
		/// Uses the same field numbers as Item for itemIndex and buyCount. A receiver can therefore
		/// find the listed entry with the matching itemIndex and overwrite its buyCount.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name=@"DiamondStoreBuyItemRet")]
	public class DiamondStoreBuyItemRet : IExtensible
	{
		public DiamondStoreBuyItemRet() {}
		private uint _itemIndex;
		[ProtoMember(1, IsRequired = true, Name=@"itemIndex", DataFormat = DataFormat.TwosComplement)]
		public uint itemIndex
		{
			get { return _itemIndex; }
			set { _itemIndex = value; }
		}
		private uint _buyCount;
		[ProtoMember(2, IsRequired = true, Name=@"buyCount", DataFormat = DataFormat.TwosComplement)]
		public uint buyCount
		{
			get { return _buyCount; }
			set { _buyCount = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

		/// <summary>
		/// Optional with a null default. When the reply has no field 1, awards stays null, so it
		/// must be checked before use.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name=@"DiamondStoreBuyDiamondRet")]
	public class DiamondStoreBuyDiamondRet : IExtensible
	{
		public DiamondStoreBuyDiamondRet() {}
		
		private role.Awards _awards = default(role.Awards);
		[ProtoMember(1, IsRequired = false, Name=@"awards", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public role.Awards awards
		{
			get { return _awards; }
			set { _awards = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
