/*
 * Inventory messages as protobuf-net contracts. Requests name items by uint id and count, or by
 * lists of ids, along with container types and bind flags. Replies return a returnCode and, for
 * use and package opening, the items that resulted. Optional fields carry a DefaultValue:
 * protobuf-net skips them on write when they equal that default and leaves the default in place
 * when they are absent, so a receiver cannot tell a missing field from zero, false or null.
 * Repeated fields are read-only lists that the serializer appends to.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using role;

// ReSharper disable once CheckNamespace
namespace bag
{
	//道具使用(FD_BagItemUse)
	[Serializable, ProtoContract(Name = "BagItemUse")]
	public class BagItemUse : IExtensible
	{
		/// <summary>
		/// The item to use and how many, both required and always written.
		/// </summary>
		private uint _itemID;
		[ProtoMember(1, IsRequired = true, Name = "itemID", DataFormat = DataFormat.TwosComplement)]
		public uint itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		private uint _count;
		[ProtoMember(2, IsRequired = true, Name = "count", DataFormat = DataFormat.TwosComplement)]
		public uint count
		{
			get { return _count; }
			set { _count = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	//道具使用返回(FD_BagItemUseRet)
	[Serializable, ProtoContract(Name = "BagItemUseRet")]
	public class BagItemUseRet : IExtensible
	{
		/// <summary>
		/// returnCode is the only required field here. Every other field may be missing and then
		/// reads as its default.
		/// </summary>
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name = "returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		/// <summary>
		/// Optional with a default of zero, so an itemID of 0 is never written and reads back as 0
		/// when the field is absent.
		/// </summary>
		private uint _itemID = default(uint);
		[ProtoMember(2, IsRequired = false, Name = "itemID", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		private uint _count = default(uint);
		[ProtoMember(3, IsRequired = false, Name = "count", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint count
		{
			get { return _count; }
			set { _count = value; }
		}
		/// <summary>
		/// Each entry is a nested Items record (id and count). The list starts empty, and the
		/// serializer appends one entry for each occurrence of tag 4.
		/// </summary>
		private readonly List<Items> _items = new List<Items>();
		[ProtoMember(4, Name = "items", DataFormat = DataFormat.Default)]
		public List<Items> items
		{
			get { return _items; }
		}
		/// <summary>
		/// An optional bool defaulting to false, so only a true value is ever put on the wire.
		/// </summary>
		private bool _msgTip = default(bool);
		[ProtoMember(5, IsRequired = false, Name = "msgTip", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool msgTip
		{
			get { return _msgTip; }
			set { _msgTip = value; }
		}
		/// <summary>
		/// limitTime and containerType follow the same optional rule: a zero value is never sent
		/// and cannot be told apart from an absent one.
		/// </summary>
		private uint _limitTime = default(uint);
		[ProtoMember(6, IsRequired = false, Name = "limitTime", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint limitTime
		{
			get { return _limitTime; }
			set { _limitTime = value; }
		}
		private uint _containerType = default(uint);
		[ProtoMember(7, IsRequired = false, Name = "containerType", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint containerType
		{
			get { return _containerType; }
			set { _containerType = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		/// <summary>
		/// Nested contract used only by the items list above. Unlike its parent, both of its fields
		/// are required, so each entry always carries an id and a count.
		/// </summary>
		[Serializable, ProtoContract(Name = "Items")]
		public class Items : IExtensible
		{
			private uint _itemID;
			[ProtoMember(1, IsRequired = true, Name = "itemID", DataFormat = DataFormat.TwosComplement)]
			public uint itemID
			{
				get { return _itemID; }
				set { _itemID = value; }
			}
			private uint _count;
			[ProtoMember(2, IsRequired = true, Name = "count", DataFormat = DataFormat.TwosComplement)]
			public uint count
			{
				get { return _count; }
				set { _count = value; }
			}
			private IExtension extensionObject;

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

	}

	//道具合成(FD_BagItemSynthetic)
	[Serializable, ProtoContract(Name = "BagItemSynthetic")]
	public class BagItemSynthetic : IExtensible
	{
		/// <summary>
		/// Request identified by typeID, not by a specific item id, together with a count.
		/// </summary>
		private uint _typeID;
		[ProtoMember(1, IsRequired = true, Name = "typeID", DataFormat = DataFormat.TwosComplement)]
		public uint typeID
		{
			get { return _typeID; }
			set { _typeID = value; }
		}
		private uint _count;
		[ProtoMember(2, IsRequired = true, Name = "count", DataFormat = DataFormat.TwosComplement)]
		public uint count
		{
			get { return _count; }
			set { _count = value; }
		}
		/// <summary>
		/// A required bool, so false is sent explicitly rather than being left out.
		/// </summary>
		private bool _onlyUseNotBind;
		[ProtoMember(3, IsRequired = true, Name = "onlyUseNotBind", DataFormat = DataFormat.Default)]
		public bool onlyUseNotBind
		{
			get { return _onlyUseNotBind; }
			set { _onlyUseNotBind = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	//道具分离(FD_BagItemMix)
	[Serializable, ProtoContract(Name = "BagItemMix")]
	public class BagItemMix : IExtensible
	{
		/// <summary>
		/// Four required fields: the type id, the count, bindState as a varint and ignoreBind as a
		/// bool. All are written even when zero or false.
		/// </summary>
		private uint _itemMixTypeID;
		[ProtoMember(1, IsRequired = true, Name = "itemMixTypeID", DataFormat = DataFormat.TwosComplement)]
		public uint itemMixTypeID
		{
			get { return _itemMixTypeID; }
			set { _itemMixTypeID = value; }
		}
		private uint _itemMixCount;
		[ProtoMember(2, IsRequired = true, Name = "itemMixCount", DataFormat = DataFormat.TwosComplement)]
		public uint itemMixCount
		{
			get { return _itemMixCount; }
			set { _itemMixCount = value; }
		}
		private uint _bindState;
		[ProtoMember(3, IsRequired = true, Name = "bindState", DataFormat = DataFormat.TwosComplement)]
		public uint bindState
		{
			get { return _bindState; }
			set { _bindState = value; }
		}
		private bool _ignoreBind;
		[ProtoMember(4, IsRequired = true, Name = "ignoreBind", DataFormat = DataFormat.Default)]
		public bool ignoreBind
		{
			get { return _ignoreBind; }
			set { _ignoreBind = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	//道具合成分离返回(FD_BagItemMixRet)
	[Serializable, ProtoContract(Name = "BagItemMixRet")]
	public class BagItemMixRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name = "returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		/// <summary>
		/// Optional message field with a null default. When the reply has no tag 2, awards stays
		/// null, so readers must check for null before using it.
		/// </summary>
		private Awards _awards = null;
		[ProtoMember(2, IsRequired = false, Name = "awards", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Awards awards
		{
			get { return _awards; }
			set { _awards = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	//打开包裹(FD_BagOpenPackage)
	[Serializable, ProtoContract(Name = "BagOpenPackage")]
	public class BagOpenPackage : IExtensible
	{
		private uint _itemID;
		[ProtoMember(1, IsRequired = true, Name = "itemID", DataFormat = DataFormat.TwosComplement)]
		public uint itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		private uint _count;
		[ProtoMember(2, IsRequired = true, Name = "count", DataFormat = DataFormat.TwosComplement)]
		public uint count
		{
			get { return _count; }
			set { _count = value; }
		}
		/// <summary>
		/// Optional with a default of zero. Leaving selectID unset means nothing is written for it,
		/// and the receiver sees 0.
		/// </summary>
		private uint _selectID = default(uint);
		[ProtoMember(3, IsRequired = false, Name = "selectID", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint selectID
		{
			get { return _selectID; }
			set { _selectID = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	//打开包裹返回(FD_BagOpenPackageRet)
	[Serializable, ProtoContract(Name = "BagOpenPackageRet")]
	public class BagOpenPackageRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name = "returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _itemID = default(uint);
		[ProtoMember(2, IsRequired = false, Name = "itemID", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		private uint _count = default(uint);
		[ProtoMember(3, IsRequired = false, Name = "count", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint count
		{
			get { return _count; }
			set { _count = value; }
		}
		/// <summary>
		/// A repeated list of Awards messages, appended to on read. It stays empty when the reply
		/// contains none.
		/// </summary>
		private readonly List<Awards> _items = new List<Awards>();
		[ProtoMember(4, Name = "items", DataFormat = DataFormat.Default)]
		public List<Awards> items
		{
			get { return _items; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	//出售道具(FD_BagSellAll)
	[Serializable, ProtoContract(Name = "BagSellAll")]
	public class BagSellAll : IExtensible
	{
		/// <summary>
		/// A required item id and count, the same shape as the use request.
		/// </summary>
		private uint _itemID;
		[ProtoMember(1, IsRequired = true, Name = "itemID", DataFormat = DataFormat.TwosComplement)]
		public uint itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		private uint _count;
		[ProtoMember(2, IsRequired = true, Name = "count", DataFormat = DataFormat.TwosComplement)]
		public uint count
		{
			get { return _count; }
			set { _count = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	//出售道具返回(FD_BagSellAllRet)
	[Serializable, ProtoContract(Name = "BagSellAllRet")]
	public class BagSellAllRet : IExtensible
	{
		/// <summary>
		/// The reply holds only returnCode, so the client learns success or failure but no item
		/// data from it.
		/// </summary>
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name = "returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	//道具转移到指定背包(FD_BagToContainer)
	[Serializable, ProtoContract(Name = "BagToContainer")]
	public class BagToContainer : IExtensible
	{
		/// <summary>
		/// The target container type is required, and the items are named only by id, with no
		/// per-item count.
		/// </summary>
		private uint _containerType;
		[ProtoMember(1, IsRequired = true, Name = "containerType", DataFormat = DataFormat.TwosComplement)]
		public uint containerType
		{
			get { return _containerType; }
			set { _containerType = value; }
		}
		/// <summary>
		/// An empty list writes no field. The request then carries only containerType.
		/// </summary>
		private readonly List<uint> _itemIDs = new List<uint>();
		[ProtoMember(2, Name = "itemIDs", DataFormat = DataFormat.TwosComplement)]
		public List<uint> itemIDs
		{
			get { return _itemIDs; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	//道具转移回背包(FD_ContainerToBag)
	[Serializable, ProtoContract(Name = "ContainerToBag")]
	public class ContainerToBag : IExtensible
	{
		/// <summary>
		/// The same wire layout as BagToContainer (tag 1 container type, tag 2 repeated ids). Only
		/// the contract name differs.
		/// </summary>
		private uint _containerType;
		[ProtoMember(1, IsRequired = true, Name = "containerType", DataFormat = DataFormat.TwosComplement)]
		public uint containerType
		{
			get { return _containerType; }
			set { _containerType = value; }
		}
		private readonly List<uint> _itemIDs = new List<uint>();
		[ProtoMember(2, Name = "itemIDs", DataFormat = DataFormat.TwosComplement)]
		public List<uint> itemIDs
		{
			get { return _itemIDs; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	//同步消耗类道具最大使用次数(FD_SyncExpendSortUseTimes)
	[Serializable, ProtoContract(Name = "SyncExpendSortUseTimes")]
	public class SyncExpendSortUseTimes : IExtensible
	{
		/// <summary>
		/// A push pairing a required expendSort value with a count, both always written.
		/// </summary>
		private uint _expendSort;
		[ProtoMember(1, IsRequired = true, Name = "expendSort", DataFormat = DataFormat.TwosComplement)]
		public uint expendSort
		{
			get { return _expendSort; }
			set { _expendSort = value; }
		}
		private uint _count;
		[ProtoMember(2, IsRequired = true, Name = "count", DataFormat = DataFormat.TwosComplement)]
		public uint count
		{
			get { return _count; }
			set { _count = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	//移动道具到其它容器(FD_MoveToContainer)
	[Serializable, ProtoContract(Name = "MoveToContainer")]
	public class MoveToContainer : IExtensible
	{
		/// <summary>
		/// Both container types are required, so the source and the destination are always
		/// explicit, even when one of them is zero.
		/// </summary>
		private uint _fromContainerType;
		[ProtoMember(1, IsRequired = true, Name = "fromContainerType", DataFormat = DataFormat.TwosComplement)]
		public uint fromContainerType
		{
			get { return _fromContainerType; }
			set { _fromContainerType = value; }
		}
		private uint _toContainerType;
		[ProtoMember(2, IsRequired = true, Name = "toContainerType", DataFormat = DataFormat.TwosComplement)]
		public uint toContainerType
		{
			get { return _toContainerType; }
			set { _toContainerType = value; }
		}
		/// <summary>
		/// The ids of the items to move, sent as unpacked repeated varints.
		/// </summary>
		private readonly List<uint> _itemIDs = new List<uint>();
		[ProtoMember(3, Name = "itemIDs", DataFormat = DataFormat.TwosComplement)]
		public List<uint> itemIDs
		{
			get { return _itemIDs; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	//切换道具绑定状态(FD_ChangeItemBinding)
	[Serializable, ProtoContract(Name = "ChangeItemBinding")]
	public class ChangeItemBinding : IExtensible
	{
		private uint _itemID;
		[ProtoMember(1, IsRequired = true, Name = "itemID", DataFormat = DataFormat.TwosComplement)]
		public uint itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		/// <summary>
		/// Optional with a default of zero. Setting itemBinding to 0 is the same as not setting it,
		/// because nothing is written in either case.
		/// </summary>
		private uint _itemBinding = default(uint);
		[ProtoMember(2, IsRequired = false, Name = "itemBinding", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint itemBinding
		{
			get { return _itemBinding; }
			set { _itemBinding = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	//所有装备合并到绑定装备(FD_MergeItemToBinding)
	[Serializable, ProtoContract(Name = "MergeItemToBinding")]
	public class MergeItemToBinding : IExtensible
	{
		/// <summary>
		/// The only field. With an empty list the message has no fields on the wire.
		/// </summary>
		private readonly List<uint> _itemIDs = new List<uint>();
		[ProtoMember(1, Name = "itemIDs", DataFormat = DataFormat.TwosComplement)]
		public List<uint> itemIDs
		{
			get { return _itemIDs; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
