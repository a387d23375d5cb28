/*
 * Returns a floor's boss entries as a repeated nested BossInf message, each with a state and an
 * endTime, together with the floor and floorType they belong to. protobuf-net appends the decoded
 * BossInf items to the readonly list in wire order, so list order is the order the sender wrote.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace bossHome
{
	[Serializable]
	[ProtoContract(Name="requireBossHomeInfRet")]
	public class requireBossHomeInfRet : IExtensible
	{
		private uint _floorType;

		private uint _floor;

		private IExtension extensionObject;

		/// <summary>
		/// This list is declared after extensionObject but serialized as field 1; protobuf-net
		/// writes fields in ProtoMember number order, not in declaration order.
		/// </summary>
		private readonly List<requireBossHomeInfRet.BossInf> _bossInf = new List<requireBossHomeInfRet.BossInf>();

		[ProtoMember(1, Name="bossInf", DataFormat=DataFormat.Default)]
		public List<requireBossHomeInfRet.BossInf> bossInf
		{
			get
			{
				return this._bossInf;
			}
		}

		[ProtoMember(2, IsRequired=false, Name="floorType", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint floorType
		{
			get
			{
				return this._floorType;
			}
			set
			{
				this._floorType = value;
			}
		}

		/// <summary>
		/// floor is field 3 here but field 1 in requireBossHomeInf, so the two must be mapped by
		/// property.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="floor", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint floor
		{
			get
			{
				return this._floor;
			}
			set
			{
				this._floor = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[Serializable]
		[ProtoContract(Name="BossInf")]
		public class BossInf : IExtensible
		{
			/// <summary>
			/// The public parameterless constructor lets protobuf-net create a BossInf for each
			/// list entry it reads.
			/// </summary>
			public BossInf()
			{
			}

			private uint _state;

			private uint _endTime;

			private IExtension extensionObject;

			[ProtoMember(1, IsRequired=false, Name="state", DataFormat=DataFormat.TwosComplement)]
			[DefaultValue(0u)]
			public uint state
			{
				get
				{
					return this._state;
				}
				set
				{
					this._state = value;
				}
			}

			/// <summary>
			/// This contract fixes no unit or epoch for endTime, and a value of 0 is never written.
			/// </summary>
			[ProtoMember(2, IsRequired=false, Name="endTime", DataFormat=DataFormat.TwosComplement)]
			[DefaultValue(0u)]
			public uint endTime
			{
				get
				{
					return this._endTime;
				}
				set
				{
					this._endTime = value;
				}
			}

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}
		}
	}
}
