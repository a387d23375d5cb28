/*
 * Defines the request and reply messages for spirit-equipment operations as protobuf-net
 * contracts, which the network layer turns into bytes and back. Requests carry a spirit's typeID,
 * usually a partSort slot, and lists of item IDs. Each reply shares its request's name with a Ret
 * suffix, always carries a required returnCode, and may echo identifiers or new values as optional
 * fields. Every class keeps an extension object, so fields this build does not declare are kept
 * rather than dropped. The classes hold no logic and share no state, and the field tag numbers,
 * not the property names, must match the server's.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace fightSoul
{
	[Serializable, ProtoContract(Name=@"FightSoulReturnLevel")]
	public class FightSoulReturnLevel : IExtensible
	{
		/// <summary>
		/// The list is readonly and created here, so deserialization appends into it rather than
		/// replacing it; if an instance is reused, earlier IDs stay in it unless it is cleared.
		/// </summary>
		private readonly List<uint> _typeIDs = new List<uint>();
		/// <summary>
		/// There is no IsPacked, so each ID is written as its own tag-1 varint: IDs 5 and 7 become
		/// bytes 08 05 08 07, and an empty list writes nothing.
		/// </summary>
		[ProtoMember(1, Name=@"typeIDs", DataFormat = DataFormat.TwosComplement)]
		public List<uint> typeIDs
		{
			get { return _typeIDs; }
		}

		/// <summary>
		/// Keeps fields this contract does not declare, so a newer sender's extra tags survive a
		/// read and a rewrite; GetExtensionObject creates the store only when createIfMissing is
		/// true.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Every reply below puts returnCode at tag 1 and shifts its other fields up by one compared
	/// with its request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"FightSoulReturnLevelRet")]
	public class FightSoulReturnLevelRet : IExtensible
	{
		private uint _returnCode;
		/// <summary>
		/// IsRequired makes protobuf-net write this field even when it is 0, so every reply carries
		/// a code; a value of 300 at tag 1 encodes as 08 AC 02.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}

		/// <summary>
		/// Tags are numbered per message, so this list is tag 2 here but tag 1 in
		/// FightSoulReturnLevel, and bytes of one class must be read only as that class.
		/// </summary>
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

	[Serializable, ProtoContract(Name=@"FightSoulRename")]
	public class FightSoulRename : IExtensible
	{
		private uint _typeID;
		[ProtoMember(1, IsRequired = true, Name=@"typeID", DataFormat = DataFormat.TwosComplement)]
		public uint typeID
		{
			get { return _typeID; }
			set { _typeID = value; }
		}

		/// <summary>
		/// There is no initialiser, so this name starts null, unlike the empty-string default of
		/// the name in FightSoulRenameRet.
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

	[Serializable, ProtoContract(Name=@"FightSoulRenameRet")]
	public class FightSoulRenameRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}

		private uint _typeID;
		/// <summary>
		/// Optional with a DefaultValue of 0, so protobuf-net omits the field when it is 0 and a
		/// reply without it reads back as 0; a zero and a missing value cannot be told apart.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"typeID", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint typeID
		{
			get { return _typeID; }
			set { _typeID = value; }
		}

		/// <summary>
		/// The initialiser matches the DefaultValue of "", so an omitted name reads back as an
		/// empty string rather than null, and an empty name is not written.
		/// </summary>
		private string _name = "";
		[ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"FightSoulEquipWear")]
	public class FightSoulEquipWear : IExtensible
	{
		private uint _typeID;
		[ProtoMember(1, IsRequired = true, Name=@"typeID", DataFormat = DataFormat.TwosComplement)]
		public uint typeID
		{
			get { return _typeID; }
			set { _typeID = value; }
		}

		/// <summary>
		/// Both identifiers are required here, but the reply echoes them as optional fields that
		/// read as 0 when the server leaves them out.
		/// </summary>
		private uint _itemID;
		[ProtoMember(2, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
		public uint itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"FightSoulEquipWearRet")]
	public class FightSoulEquipWearRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}

		/// <summary>
		/// The same omit-when-zero rule applies to this field and to itemID below.
		/// </summary>
		private uint _typeID;
		[ProtoMember(2, IsRequired = false, Name=@"typeID", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint typeID
		{
			get { return _typeID; }
			set { _typeID = value; }
		}

		private uint _itemID;
		[ProtoMember(3, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"FightSoulEquipTakeOff")]
	public class FightSoulEquipTakeOff : IExtensible
	{
		private uint _typeID;
		[ProtoMember(1, IsRequired = true, Name=@"typeID", DataFormat = DataFormat.TwosComplement)]
		public uint typeID
		{
			get { return _typeID; }
			set { _typeID = value; }
		}

		/// <summary>
		/// The take-off request names the slot by partSort, not by an item ID as FightSoulEquipWear
		/// does.
		/// </summary>
		private uint _partSort;
		[ProtoMember(2, IsRequired = true, Name=@"partSort", DataFormat = DataFormat.TwosComplement)]
		public uint partSort
		{
			get { return _partSort; }
			set { _partSort = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"FightSoulEquipTakeOffRet")]
	public class FightSoulEquipTakeOffRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}

		private uint _typeID;
		[ProtoMember(2, IsRequired = false, Name=@"typeID", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint typeID
		{
			get { return _typeID; }
			set { _typeID = value; }
		}

		/// <summary>
		/// Unlike typeID above it, this reply field is required, so partSort is always written, 0
		/// included, at tag 3 after the optional tag 2.
		/// </summary>
		private uint _partSort;
		[ProtoMember(3, IsRequired = true, Name=@"partSort", DataFormat = DataFormat.TwosComplement)]
		public uint partSort
		{
			get { return _partSort; }
			set { _partSort = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"FightSoulEquipStrong")]
	public class FightSoulEquipStrong : IExtensible
	{
		private uint _typeID;
		[ProtoMember(1, IsRequired = true, Name=@"typeID", DataFormat = DataFormat.TwosComplement)]
		public uint typeID
		{
			get { return _typeID; }
			set { _typeID = value; }
		}

		private uint _partSort;
		[ProtoMember(2, IsRequired = true, Name=@"partSort", DataFormat = DataFormat.TwosComplement)]
		public uint partSort
		{
			get { return _partSort; }
			set { _partSort = value; }
		}

		/// <summary>
		/// Repeated, unpacked item IDs at tag 3; the two required counts follow at tags 4 and 5 and
		/// are written even when 0, so a request with no extra material still ends with 20 00 28
		/// 00.
		/// </summary>
		private readonly List<uint> _itemIDs = new List<uint>();
		[ProtoMember(3, Name=@"itemIDs", DataFormat = DataFormat.TwosComplement)]
		public List<uint> itemIDs
		{
			get { return _itemIDs; }
		}

		private uint _materialCount1;
		[ProtoMember(4, IsRequired = true, Name=@"materialCount1", DataFormat = DataFormat.TwosComplement)]
		public uint materialCount1
		{
			get { return _materialCount1; }
			set { _materialCount1 = value; }
		}

		private uint _materialCount2;
		[ProtoMember(5, IsRequired = true, Name=@"materialCount2", DataFormat = DataFormat.TwosComplement)]
		public uint materialCount2
		{
			get { return _materialCount2; }
			set { _materialCount2 = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"FightSoulEquipStrongRet")]
	public class FightSoulEquipStrongRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}

		/// <summary>
		/// typeID and partSort are echoed as optional, so a reply for slot 0 leaves partSort off
		/// the wire entirely.
		/// </summary>
		private uint _typeID;
		[ProtoMember(2, IsRequired = false, Name=@"typeID", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint typeID
		{
			get { return _typeID; }
			set { _typeID = value; }
		}

		private uint _partSort;
		[ProtoMember(3, IsRequired = false, Name=@"partSort", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint partSort
		{
			get { return _partSort; }
			set { _partSort = value; }
		}

		/// <summary>
		/// strongLevel and exp default to 0, so a reply at level 0 with 0 exp carries neither
		/// field, and the reader falls back to 0 for both.
		/// </summary>
		private uint _strongLevel;
		[ProtoMember(4, IsRequired = false, Name=@"strongLevel", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint strongLevel
		{
			get { return _strongLevel; }
			set { _strongLevel = value; }
		}

		private uint _exp;
		[ProtoMember(5, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint exp
		{
			get { return _exp; }
			set { _exp = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"FightSoulEquipBreak")]
	public class FightSoulEquipBreak : IExtensible
	{
		private uint _typeID;
		[ProtoMember(1, IsRequired = true, Name=@"typeID", DataFormat = DataFormat.TwosComplement)]
		public uint typeID
		{
			get { return _typeID; }
			set { _typeID = value; }
		}

		private uint _partSort;
		[ProtoMember(2, IsRequired = true, Name=@"partSort", DataFormat = DataFormat.TwosComplement)]
		public uint partSort
		{
			get { return _partSort; }
			set { _partSort = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"FightSoulEquipBreakRet")]
	public class FightSoulEquipBreakRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}

		private uint _typeID;
		[ProtoMember(2, IsRequired = false, Name=@"typeID", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint typeID
		{
			get { return _typeID; }
			set { _typeID = value; }
		}

		private uint _partSort;
		[ProtoMember(3, IsRequired = false, Name=@"partSort", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint partSort
		{
			get { return _partSort; }
			set { _partSort = value; }
		}

		/// <summary>
		/// breakCount follows the same rule: a reply that omits it and a reply that reports 0 read
		/// back the same.
		/// </summary>
		private uint _breakCount;
		[ProtoMember(4, IsRequired = false, Name=@"breakCount", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint breakCount
		{
			get { return _breakCount; }
			set { _breakCount = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"FightSoulEquipCombine")]
	public class FightSoulEquipCombine : IExtensible
	{
		private uint _typeID;
		[ProtoMember(1, IsRequired = true, Name=@"typeID", DataFormat = DataFormat.TwosComplement)]
		public uint typeID
		{
			get { return _typeID; }
			set { _typeID = value; }
		}

		private uint _partSort;
		[ProtoMember(2, IsRequired = true, Name=@"partSort", DataFormat = DataFormat.TwosComplement)]
		public uint partSort
		{
			get { return _partSort; }
			set { _partSort = value; }
		}

		/// <summary>
		/// The item IDs sit at tag 3, as in the strengthen and promote requests, but no material
		/// counts follow them here.
		/// </summary>
		private readonly List<uint> _itemIDs = new List<uint>();
		[ProtoMember(3, Name=@"itemIDs", DataFormat = DataFormat.TwosComplement)]
		public List<uint> itemIDs
		{
			get { return _itemIDs; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Holds only the required returnCode and, unlike the strengthen and break replies, echoes no
	/// identifiers.
	/// </summary>
	[Serializable, ProtoContract(Name=@"FightSoulEquipCombineRet")]
	public class FightSoulEquipCombineRet : IExtensible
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

	[Serializable, ProtoContract(Name=@"FightSoulEquipRecycle")]
	public class FightSoulEquipRecycle : IExtensible
	{
		/// <summary>
		/// Recycling takes only a list of item IDs, with no typeID or slot; with an empty list and
		/// no extension data, the message serializes to zero bytes.
		/// </summary>
		private readonly List<uint> _itemIDs = new List<uint>();
		[ProtoMember(1, Name=@"itemIDs", DataFormat = DataFormat.TwosComplement)]
		public List<uint> itemIDs
		{
			get { return _itemIDs; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"FightSoulEquipRecycleRet")]
	public class FightSoulEquipRecycleRet : IExtensible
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

	[Serializable, ProtoContract(Name=@"FightSoulEquipPromote")]
	public class FightSoulEquipPromote : IExtensible
	{
		private uint _typeID;
		[ProtoMember(1, IsRequired = true, Name=@"typeID", DataFormat = DataFormat.TwosComplement)]
		public uint typeID
		{
			get { return _typeID; }
			set { _typeID = value; }
		}

		private uint _partSort;
		[ProtoMember(2, IsRequired = true, Name=@"partSort", DataFormat = DataFormat.TwosComplement)]
		public uint partSort
		{
			get { return _partSort; }
			set { _partSort = value; }
		}

		private readonly List<uint> _itemIDs = new List<uint>();
		[ProtoMember(3, Name=@"itemIDs", DataFormat = DataFormat.TwosComplement)]
		public List<uint> itemIDs
		{
			get { return _itemIDs; }
		}

		/// <summary>
		/// A second unpacked repeated field, at tag 4; entries are written in list order and, on
		/// read, are appended in that order after anything already in the list.
		/// </summary>
		private readonly List<uint> _selectAttrs = new List<uint>();
		[ProtoMember(4, Name=@"selectAttrs", DataFormat = DataFormat.TwosComplement)]
		public List<uint> selectAttrs
		{
			get { return _selectAttrs; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"FightSoulEquipPromoteRet")]
	public class FightSoulEquipPromoteRet : IExtensible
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

	[Serializable, ProtoContract(Name=@"FightSoulEquipExchange")]
	public class FightSoulEquipExchange : IExtensible
	{
		/// <summary>
		/// Nested contract for one exchangeList entry, written as a length-delimited submessage
		/// with its own extension store.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name=@"ExchangeData")]
		public class ExchangeData : IExtensible
		{
			/// <summary>
			/// Both indices are required and written even when 0, so an entry with mainIndex 0 and
			/// costIndex 2 encodes as 08 00 10 02.
			/// </summary>
			private uint _mainIndex;
			[ProtoMember(1, IsRequired = true, Name=@"mainIndex", DataFormat = DataFormat.TwosComplement)]
			public uint mainIndex
			{
				get { return _mainIndex; }
				set { _mainIndex = value; }
			}

			private uint _costIndex;
			[ProtoMember(2, IsRequired = true, Name=@"costIndex", DataFormat = DataFormat.TwosComplement)]
			public uint costIndex
			{
				get { return _costIndex; }
				set { _costIndex = value; }
			}

			private IExtension extensionObject;

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		/// <summary>
		/// Unlike the other requests, typeID, partSort and itemID are optional here, so any left at
		/// 0 are not sent; only costItemID at tag 4 is always written.
		/// </summary>
		private uint _typeID;
		[ProtoMember(1, IsRequired = false, Name=@"typeID", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint typeID
		{
			get { return _typeID; }
			set { _typeID = value; }
		}

		private uint _partSort;
		[ProtoMember(2, IsRequired = false, Name=@"partSort", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint partSort
		{
			get { return _partSort; }
			set { _partSort = value; }
		}

		private uint _itemID;
		[ProtoMember(3, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}

		private uint _costItemID;
		[ProtoMember(4, IsRequired = true, Name=@"costItemID", DataFormat = DataFormat.TwosComplement)]
		public uint costItemID
		{
			get { return _costItemID; }
			set { _costItemID = value; }
		}

		/// <summary>
		/// Each entry is written under tag 5 as key 2A, then its length, then its body: the entry
		/// above becomes 2A 04 08 00 10 02, and the list order is kept.
		/// </summary>
		private readonly List<FightSoulEquipExchange.ExchangeData> _exchangeList = new List<FightSoulEquipExchange.ExchangeData>();
		[ProtoMember(5, Name=@"exchangeList", DataFormat = DataFormat.Default)]
		public List<FightSoulEquipExchange.ExchangeData> exchangeList
		{
			get { return _exchangeList; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"FightSoulEquipExchangeRet")]
	public class FightSoulEquipExchangeRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}

		/// <summary>
		/// Embedded role.Item message with a null default: it is not written when null, and the
		/// property stays null whenever a reply omits it.
		/// </summary>
		private role.Item _fightSoulEquip;
		[ProtoMember(2, IsRequired = false, Name=@"fightSoulEquip", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public role.Item fightSoulEquip
		{
			get { return _fightSoulEquip; }
			set { _fightSoulEquip = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
