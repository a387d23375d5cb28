/*
 * Declares the protobuf-net messages for a top-up reward event: a claim request, its reply with a
 * return code, the player's claimed list and running total, and the event configuration. getAward
 * and getAwardRet both carry a recharge field, and every tier in Config's list is also keyed by a
 * recharge field. Config holds the timing and level settings plus a list of totalRechargeGiftInfo
 * tiers. Each tier holds its threshold, a displayed value, award items and preview placement, and
 * the placement uses the nested positionInfo and sizeInfo classes. Every class keeps an extension
 * object, so undeclared fields survive a read followed by a write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace superRechargeOsp
{
	[Serializable]
	[ProtoContract(Name = "getAward")]
	public class getAward : IExtensible
	{
		private uint _recharge;
		private IExtension extensionObject;
		[ProtoMember(1, IsRequired = true, Name = "recharge", DataFormat = DataFormat.TwosComplement)]
		public uint recharge
		{
			get
			{
				return _recharge;
			}
			set
			{
				_recharge = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "getAwardRet")]
	public class getAwardRet : IExtensible
	{
		private uint _returnCode;
		private uint _recharge;
		private IExtension extensionObject;
		/// <summary>
		/// returnCode is required and always written, even when it is 0. recharge is optional with
		/// default 0, so a zero recharge is left off and reads back as 0, the same as a reply
		/// without it.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get
			{
				return _returnCode;
			}
			set
			{
				_returnCode = value;
			}
		}

		[ProtoMember(2, IsRequired = false, Name = "recharge", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint recharge
		{
			get
			{
				return _recharge;
			}
			set
			{
				_recharge = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Shares its class name and contract name with the roleData of the card-draw messages. The
	/// namespace keeps the C# types apart, and decoding goes by tag numbers, not by this name.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "roleData")]
	public class roleData : IExtensible
	{
		private uint _totalRecharge;
		private IExtension extensionObject;
		private readonly List<uint> _getAwardList = new List<uint>();
		/// <summary>
		/// Written as one varint per element. Duplicates are kept exactly as written, because the
		/// list does no de-duplication or sorting.
		/// </summary>
		[ProtoMember(1, Name = "getAwardList", DataFormat = DataFormat.TwosComplement)]
		public List<uint> getAwardList
		{
			get
			{
				return _getAwardList;
			}
		}

		/// <summary>
		/// Required, so the running total is always written, even when it is 0.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "totalRecharge", DataFormat = DataFormat.TwosComplement)]
		public uint totalRecharge
		{
			get
			{
				return _totalRecharge;
			}
			set
			{
				_totalRecharge = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "Config")]
	public class Config : IExtensible
	{
		private uint _partyType;
		private uint _startDay;
		private uint _lastingDay;
		private uint _extraShowDay;
		private uint _openLevel;
		private IExtension extensionObject;
		private readonly List<totalRechargeGiftInfo> _totalRechargeList = new List<totalRechargeGiftInfo>();
		/// <summary>
		/// All five settings are optional with default 0. A Config whose settings are all zero
		/// writes none of them, and a missing setting reads as 0, so code reading startDay or
		/// openLevel cannot tell an absent value from zero.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "partyType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint partyType
		{
			get
			{
				return _partyType;
			}
			set
			{
				_partyType = value;
			}
		}

		[ProtoMember(2, IsRequired = false, Name = "startDay", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint startDay
		{
			get
			{
				return _startDay;
			}
			set
			{
				_startDay = value;
			}
		}

		[ProtoMember(3, IsRequired = false, Name = "lastingDay", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint lastingDay
		{
			get
			{
				return _lastingDay;
			}
			set
			{
				_lastingDay = value;
			}
		}

		[ProtoMember(4, IsRequired = false, Name = "extraShowDay", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint extraShowDay
		{
			get
			{
				return _extraShowDay;
			}
			set
			{
				_extraShowDay = value;
			}
		}

		[ProtoMember(5, IsRequired = false, Name = "openLevel", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint openLevel
		{
			get
			{
				return _openLevel;
			}
			set
			{
				_openLevel = value;
			}
		}

		/// <summary>
		/// Readonly and never null. Tiers keep the order they arrive in on the wire, and decoding
		/// into a reused Config appends to the tiers already there.
		/// </summary>
		[ProtoMember(6, Name = "totalRechargeList", DataFormat = DataFormat.Default)]
		public List<totalRechargeGiftInfo> totalRechargeList
		{
			get
			{
				return _totalRechargeList;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		/// <summary>
		/// Every scalar field here is required, so each tier writes all its scalar tags even when
		/// they are zero. position and size start as null, and this class never creates them.
		/// </summary>
		[Serializable]
		[ProtoContract(Name = "totalRechargeGiftInfo")]
		public class totalRechargeGiftInfo : IExtensible
		{
			private uint _recharge;
			private uint _showRecharge;
			private uint _previewType;
			private uint _previewParam;
			private uint _previewParam2;
			private positionInfo _position;
			private sizeInfo _size;
			private float _rotation;
			private string _previewParam3;
			private IExtension extensionObject;
			private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
			[ProtoMember(1, IsRequired = true, Name = "recharge", DataFormat = DataFormat.TwosComplement)]
			public uint recharge
			{
				get
				{
					return _recharge;
				}
				set
				{
					_recharge = value;
				}
			}

			/// <summary>
			/// showRecharge is a separate value sent next to recharge. Nothing here derives one
			/// from the other.
			/// </summary>
			[ProtoMember(2, IsRequired = true, Name = "showRecharge", DataFormat = DataFormat.TwosComplement)]
			public uint showRecharge
			{
				get
				{
					return _showRecharge;
				}
				set
				{
					_showRecharge = value;
				}
			}

			[ProtoMember(3, Name = "awards", DataFormat = DataFormat.Default)]
			public List<role.SimpleItem> awards
			{
				get
				{
					return _awards;
				}
			}

			[ProtoMember(4, IsRequired = true, Name = "previewType", DataFormat = DataFormat.TwosComplement)]
			public uint previewType
			{
				get
				{
					return _previewType;
				}
				set
				{
					_previewType = value;
				}
			}

			[ProtoMember(5, IsRequired = true, Name = "previewParam", DataFormat = DataFormat.TwosComplement)]
			public uint previewParam
			{
				get
				{
					return _previewParam;
				}
				set
				{
					_previewParam = value;
				}
			}

			[ProtoMember(6, IsRequired = true, Name = "previewParam2", DataFormat = DataFormat.TwosComplement)]
			public uint previewParam2
			{
				get
				{
					return _previewParam2;
				}
				set
				{
					_previewParam2 = value;
				}
			}

			[ProtoMember(7, IsRequired = true, Name = "position", DataFormat = DataFormat.Default)]
			public positionInfo position
			{
				get
				{
					return _position;
				}
				set
				{
					_position = value;
				}
			}

			[ProtoMember(8, IsRequired = true, Name = "size", DataFormat = DataFormat.Default)]
			public sizeInfo size
			{
				get
				{
					return _size;
				}
				set
				{
					_size = value;
				}
			}

			/// <summary>
			/// FixedSize makes the float always take four bytes after its tag, as x, y, z, girl and
			/// boy also do.
			/// </summary>
			[ProtoMember(9, IsRequired = true, Name = "rotation", DataFormat = DataFormat.FixedSize)]
			public float rotation
			{
				get
				{
					return _rotation;
				}
				set
				{
					_rotation = value;
				}
			}

			[ProtoMember(10, IsRequired = true, Name = "previewParam3", DataFormat = DataFormat.Default)]
			public string previewParam3
			{
				get
				{
					return _previewParam3;
				}
				set
				{
					_previewParam3 = value;
				}
			}

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}

			/// <summary>
			/// Each placement writes three required floats. Each float costs a one-byte tag plus
			/// four bytes, so a positionInfo body is 3 × 5 = 15 bytes.
			/// </summary>
			[Serializable]
			[ProtoContract(Name = "positionInfo")]
			public class positionInfo : IExtensible
			{
				private float _x;
				private float _y;
				private float _z;
				private IExtension extensionObject;
				[ProtoMember(1, IsRequired = true, Name = "x", DataFormat = DataFormat.FixedSize)]
				public float x
				{
					get
					{
						return _x;
					}
					set
					{
						_x = value;
					}
				}

				[ProtoMember(2, IsRequired = true, Name = "y", DataFormat = DataFormat.FixedSize)]
				public float y
				{
					get
					{
						return _y;
					}
					set
					{
						_y = value;
					}
				}

				[ProtoMember(3, IsRequired = true, Name = "z", DataFormat = DataFormat.FixedSize)]
				public float z
				{
					get
					{
						return _z;
					}
					set
					{
						_z = value;
					}
				}

				IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{
					return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
				}
			}

			/// <summary>
			/// Two required fixed-size floats, so a sizeInfo body is always 2 × 5 = 10 bytes,
			/// whatever its values.
			/// </summary>
			[Serializable]
			[ProtoContract(Name = "sizeInfo")]
			public class sizeInfo : IExtensible
			{
				private float _girl;
				private float _boy;
				private IExtension extensionObject;
				[ProtoMember(1, IsRequired = true, Name = "girl", DataFormat = DataFormat.FixedSize)]
				public float girl
				{
					get
					{
						return _girl;
					}
					set
					{
						_girl = value;
					}
				}

				[ProtoMember(2, IsRequired = true, Name = "boy", DataFormat = DataFormat.FixedSize)]
				public float boy
				{
					get
					{
						return _boy;
					}
					set
					{
						_boy = value;
					}
				}

				IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{
					return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
				}
			}
		}
	}
}
