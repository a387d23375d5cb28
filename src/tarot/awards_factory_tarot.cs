/*
 * Defines the protobuf-net message classes for a card-draw event: drawn card awards, the player's
 * event progress, activity totals, welfare and consume indices, award logs and a forge counter.
 * Each class only holds data, and protobuf-net fills or writes it by the tag numbers on its
 * properties. Every class also keeps an extension object, so fields it does not declare survive a
 * read followed by a write. roleData gathers most of the state and uses logData for its award log.
 * sendAwardLog carries the same logData entries on their own, and forgeCountNtf carries the forge
 * count on its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace tarot
{
	[Serializable]
	[ProtoContract(Name = "IndexToIDs")]
	public class IndexToIDs : IExtensible
	{
		private IExtension extensionObject;
		/// <summary>
		/// The list is readonly and created up front, so it is never null. protobuf-net adds
		/// decoded entries to this existing list instead of replacing it, so decoding into a reused
		/// instance appends to what is already there.
		/// </summary>
		private readonly List<IndexToID> _cardsAward = new List<IndexToID>();

		[ProtoMember(1, Name = "cardsAward", DataFormat = DataFormat.Default)]
		public List<IndexToID> cardsAward
		{
			get
			{
				return _cardsAward;
			}
		}

		/// <summary>
		/// Gives protobuf-net a place to keep fields this class does not declare. The helper
		/// allocates the extension only when createIfMissing is true, so a message with no unknown
		/// fields carries no extra object.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "roleData")]
	public class roleData : IExtensible
	{
		private uint _resetTimes;
		private uint _totalActivityValue;
		private uint _totalCost;
		private uint _forgeCount;
		private IExtension extensionObject;
		private readonly List<IndexToID> _cardsAward = new List<IndexToID>();
		private readonly List<uint> _cardsState = new List<uint>();
		private readonly List<uint> _wealfareState = new List<uint>();
		private readonly List<uint> _selectIDs = new List<uint>();
		private readonly List<uint> _consume = new List<uint>();
		private readonly List<buyIDCount> _recharge = new List<buyIDCount>();
		private readonly List<uint> _welfare = new List<uint>();
		private readonly List<logData> _awardLog = new List<logData>();
		/// <summary>
		/// Tags 1 to 12 are what the wire format matches on. Renaming a property does not change
		/// the encoding, but renumbering or reusing a tag stops data from the other side decoding
		/// into the right field.
		/// </summary>
		[ProtoMember(1, Name = "cardsAward", DataFormat = DataFormat.Default)]
		public List<IndexToID> cardsAward
		{
			get
			{
				return _cardsAward;
			}
		}

		/// <summary>
		/// Repeated uint fields without packing are written as one varint per element. For example,
		/// three states take three tag-and-value pairs, and an empty list writes nothing and reads
		/// back as empty.
		/// </summary>
		[ProtoMember(2, Name = "cardsState", DataFormat = DataFormat.TwosComplement)]
		public List<uint> cardsState
		{
			get
			{
				return _cardsState;
			}
		}

		[ProtoMember(3, Name = "wealfareState", DataFormat = DataFormat.TwosComplement)]
		public List<uint> wealfareState
		{
			get
			{
				return _wealfareState;
			}
		}

		/// <summary>
		/// This field is optional with a default of 0. A value of 0 is not written, and an absent
		/// field leaves the zero initial value, so a zero and a missing resetTimes read the same.
		/// The same holds for totalActivityValue, totalCost and forgeCount.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name = "resetTimes", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint resetTimes
		{
			get
			{
				return _resetTimes;
			}
			set
			{
				_resetTimes = value;
			}
		}

		[ProtoMember(5, Name = "selectIDs", DataFormat = DataFormat.TwosComplement)]
		public List<uint> selectIDs
		{
			get
			{
				return _selectIDs;
			}
		}

		[ProtoMember(6, IsRequired = false, Name = "totalActivityValue", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint totalActivityValue
		{
			get
			{
				return _totalActivityValue;
			}
			set
			{
				_totalActivityValue = value;
			}
		}

		[ProtoMember(7, IsRequired = false, Name = "totalCost", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint totalCost
		{
			get
			{
				return _totalCost;
			}
			set
			{
				_totalCost = value;
			}
		}

		[ProtoMember(8, Name = "consume", DataFormat = DataFormat.TwosComplement)]
		public List<uint> consume
		{
			get
			{
				return _consume;
			}
		}

		[ProtoMember(9, Name = "recharge", DataFormat = DataFormat.Default)]
		public List<buyIDCount> recharge
		{
			get
			{
				return _recharge;
			}
		}

		[ProtoMember(10, Name = "welfare", DataFormat = DataFormat.TwosComplement)]
		public List<uint> welfare
		{
			get
			{
				return _welfare;
			}
		}

		[ProtoMember(11, Name = "awardLog", DataFormat = DataFormat.Default)]
		public List<logData> awardLog
		{
			get
			{
				return _awardLog;
			}
		}

		[ProtoMember(12, IsRequired = false, Name = "forgeCount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint forgeCount
		{
			get
			{
				return _forgeCount;
			}
			set
			{
				_forgeCount = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "activityValue")]
	public class activityValue : IExtensible
	{
		private uint _totalValue;
		private IExtension extensionObject;
		/// <summary>
		/// IsRequired = true means totalValue is always written, even when it is 0, unlike the
		/// optional counters in roleData.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "totalValue", DataFormat = DataFormat.TwosComplement)]
		public uint totalValue
		{
			get
			{
				return _totalValue;
			}
			set
			{
				_totalValue = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "welfareIndex")]
	public class welfareIndex : IExtensible
	{
		private uint _id;
		private IExtension extensionObject;
		[ProtoMember(1, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "consumeIndex")]
	public class consumeIndex : IExtensible
	{
		private uint _count;
		private IExtension extensionObject;
		[ProtoMember(1, IsRequired = true, Name = "count", DataFormat = DataFormat.TwosComplement)]
		public uint count
		{
			get
			{
				return _count;
			}
			set
			{
				_count = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "logData")]
	public class logData : IExtensible
	{
		private string _roleName;
		private uint _id;
		private IExtension extensionObject;
		/// <summary>
		/// Both fields are required, so every log entry writes a name and an id. The name goes out
		/// as length-prefixed UTF-8.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "roleName", DataFormat = DataFormat.Default)]
		public string roleName
		{
			get
			{
				return _roleName;
			}
			set
			{
				_roleName = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "sendAwardLog")]
	public class sendAwardLog : IExtensible
	{
		private IExtension extensionObject;
		/// <summary>
		/// Uses the same logData entries as roleData.awardLog under tag 1, so code that reads log
		/// entries works on either message.
		/// </summary>
		private readonly List<logData> _awardLog = new List<logData>();

		[ProtoMember(1, Name = "awardLog", DataFormat = DataFormat.Default)]
		public List<logData> awardLog
		{
			get
			{
				return _awardLog;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "forgeCountNtf")]
	public class forgeCountNtf : IExtensible
	{
		private uint _forgeCount;
		private IExtension extensionObject;
		/// <summary>
		/// Here the count is required and always written. The forgeCount at tag 12 of roleData is
		/// optional and dropped when it is 0.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "forgeCount", DataFormat = DataFormat.TwosComplement)]
		public uint forgeCount
		{
			get
			{
				return _forgeCount;
			}
			set
			{
				_forgeCount = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
