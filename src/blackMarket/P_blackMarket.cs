/*
 * Black-market shop messages as protobuf-net contracts: two pushes (the next free refresh time and
 * a full shelf of lattices) and three request/reply pairs (refresh the shelf, buy one lattice, buy
 * every lattice of one type). Each class only holds data. The serializer reads and writes it
 * through the ProtoMember-tagged properties. Tag numbers, not property names, identify a field on
 * the wire, so a property can be renamed safely but its tag cannot change. Each class also keeps
 * an extension slot, so fields it does not declare survive a read followed by a write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using role;

// ReSharper disable once CheckNamespace
namespace blackMarket
{
	//获取下次免费刷新时间推送(FD_SyncNextFreeTime)
	[Serializable, ProtoContract(Name = "SyncNextFreeTime")]
	public class SyncNextFreeTime : IExtensible
	{
		/// <summary>
		/// Required, so protobuf-net always writes this field, even when it is zero, and the
		/// receiver always gets a value.
		/// </summary>
		private uint _nextFreeTime;
		/// <summary>
		/// TwosComplement on a uint produces a plain varint, so small values take only one or two
		/// bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "nextFreeTime", DataFormat = DataFormat.TwosComplement)]
		public uint nextFreeTime
		{
			get { return _nextFreeTime; }
			set { _nextFreeTime = value; }
		}
		/// <summary>
		/// Starts null. Extensible.GetExtensionObject creates it only when called with
		/// createIfMissing true, and it then holds any unknown fields read from the wire.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	//推送十件黑市道具(FD_SyncRefreshShelf)
	[Serializable, ProtoContract(Name = "SyncRefreshShelf")]
	public class SyncRefreshShelf : IExtensible
	{
		/// <summary>
		/// Created once and never replaced. On deserialization protobuf-net appends each repeated
		/// entry to this list, and an empty list writes no field at all.
		/// </summary>
		private readonly List<BlackMarketLatticeInfo> _latticeList = new List<BlackMarketLatticeInfo>();
		[ProtoMember(1, Name = "latticeList", DataFormat = DataFormat.Default)]
		public List<BlackMarketLatticeInfo> latticeList
		{
			// There is no setter, so callers fill the message by adding to this list, not by
			// assigning a new one.
			get { return _latticeList; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	//刷新道具(FD_RefreshShelf)
	[Serializable, ProtoContract(Name = "RefreshShelf")]
	public class RefreshShelf : IExtensible
	{
		/// <summary>
		/// Both fields are required, so a false isUseFree and a zero payCount are still sent
		/// explicitly.
		/// </summary>
		private bool _isUseFree;
		[ProtoMember(1, IsRequired = true, Name = "isUseFree", DataFormat = DataFormat.Default)]
		public bool isUseFree
		{
			get { return _isUseFree; }
			set { _isUseFree = value; }
		}
		private uint _payCount;
		[ProtoMember(2, IsRequired = true, Name = "payCount", DataFormat = DataFormat.TwosComplement)]
		public uint payCount
		{
			get { return _payCount; }
			set { _payCount = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	//刷新道具返回(FD_RefreshShelfRet)
	[Serializable, ProtoContract(Name = "RefreshShelfRet")]
	public class RefreshShelfRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name = "returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		/// <summary>
		/// The reply carries freeCount and payCount as separate required fields, so both are
		/// present even when zero.
		/// </summary>
		private uint _freeCount;
		[ProtoMember(2, IsRequired = true, Name = "freeCount", DataFormat = DataFormat.TwosComplement)]
		public uint freeCount
		{
			get { return _freeCount; }
			set { _freeCount = value; }
		}
		private uint _payCount;
		[ProtoMember(3, IsRequired = true, Name = "payCount", DataFormat = DataFormat.TwosComplement)]
		public uint payCount
		{
			get { return _payCount; }
			set { _payCount = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	//购买格子(FD_BuyLattice)
	[Serializable, ProtoContract(Name = "BuyLattice")]
	public class BuyLattice : IExtensible
	{
		/// <summary>
		/// The only content of the request is the lattice id, written as a required varint.
		/// </summary>
		private uint _latticeID;
		[ProtoMember(1, IsRequired = true, Name = "latticeID", DataFormat = DataFormat.TwosComplement)]
		public uint latticeID
		{
			get { return _latticeID; }
			set { _latticeID = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	//购买格子返回(FD_BuyLatticeRet)
	[Serializable, ProtoContract(Name = "BuyLatticeRet")]
	public class BuyLatticeRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name = "returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		/// <summary>
		/// The reply repeats the lattice id beside returnCode, so the caller can match the reply to
		/// its request without tracking any state of its own.
		/// </summary>
		private uint _latticeID;
		[ProtoMember(2, IsRequired = true, Name = "latticeID", DataFormat = DataFormat.TwosComplement)]
		public uint latticeID
		{
			get { return _latticeID; }
			set { _latticeID = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	//一键购买类型货物(FD_BuyTypeLattice)
	[Serializable, ProtoContract(Name = "BuyTypeLattice")]
	public class BuyTypeLattice : IExtensible
	{
		/// <summary>
		/// A single required varint selects the type. Every lattice matching it is the target of
		/// the one-click purchase.
		/// </summary>
		private uint _buyType;
		[ProtoMember(1, IsRequired = true, Name = "buyType", DataFormat = DataFormat.TwosComplement)]
		public uint buyType
		{
			get { return _buyType; }
			set { _buyType = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	//一键购买类型货物返回(FD_BuyTypeLatticeRet)
	[Serializable, ProtoContract(Name = "BuyTypeLatticeRet")]
	public class BuyTypeLatticeRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name = "returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		/// <summary>
		/// A repeated uint without IsPacked, so each lattice id is written as its own tagged
		/// varint. With zero ids no field is written.
		/// </summary>
		private readonly List<uint> _latticeList = new List<uint>();
		[ProtoMember(2, Name = "latticeList", DataFormat = DataFormat.TwosComplement)]
		public List<uint> latticeList
		{
			get { return _latticeList; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
