/*
 * Holds one player's event progress as a protobuf message made of three optional uint counters and
 * two lists of BuyIDCount entries. The counters default to 0 and are left out of the stream when
 * they are 0. The lists are readonly and grow with each merge.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace daTimeSpaceExplore
{
	[ProtoContract(Name="RoleData"), Serializable]
	public class RoleData : IExtensible
	{
		private uint _curFloor;

		private uint _maxScore;

		private readonly List<BuyIDCount> _buyRecord = new List<BuyIDCount>();

		private readonly List<BuyIDCount> _recharge = new List<BuyIDCount>();

		private uint _maxDifficult;

		private IExtension extensionObject;

		/// <summary>
		/// The field is not required and defaults to 0, so a 0 value is skipped on write and the
		/// reader leaves the field at 0. A missing field and an explicit 0 therefore read the same.
		/// </summary>
		[DefaultValue(0u), ProtoMember(1, IsRequired=false, Name="curFloor", DataFormat=DataFormat.TwosComplement)]
		public uint curFloor
		{
			get
			{
				return this._curFloor;
			}
			set
			{
				this._curFloor = value;
			}
		}

		[DefaultValue(0u), ProtoMember(2, IsRequired=false, Name="maxScore", DataFormat=DataFormat.TwosComplement)]
		public uint maxScore
		{
			get
			{
				return this._maxScore;
			}
			set
			{
				this._maxScore = value;
			}
		}

		/// <summary>
		/// Deserialising into a reused RoleData appends to this list and to recharge, so clear them
		/// first if the old entries must not remain.
		/// </summary>
		[ProtoMember(3, DataFormat=DataFormat.Default, Name="buyRecord")]
		public List<BuyIDCount> buyRecord
		{
			get
			{
				return this._buyRecord;
			}
		}

		[ProtoMember(4, DataFormat=DataFormat.Default, Name="recharge")]
		public List<BuyIDCount> recharge
		{
			get
			{
				return this._recharge;
			}
		}

		[ProtoMember(5, IsRequired=false, Name="maxDifficult", DataFormat=DataFormat.TwosComplement), DefaultValue(0u)]
		public uint maxDifficult
		{
			get
			{
				return this._maxDifficult;
			}
			set
			{
				this._maxDifficult = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
