/*
 * Sends an index and a floor as optional unsigned values, each of which is omitted on the wire
 * while it is 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace bossHome
{
	[Serializable]
	[ProtoContract(Name="requireBossHomeBossRevive")]
	public class requireBossHomeBossRevive : IExtensible
	{
		private uint _index;

		private uint _floor;

		private IExtension extensionObject;

		/// <summary>
		/// Because 0 is the default, a request for index 0 carries no field 1, and the reader falls
		/// back to 0, which yields the same value.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="index", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint index
		{
			get
			{
				return this._index;
			}
			set
			{
				this._index = value;
			}
		}

		[ProtoMember(2, IsRequired=false, Name="floor", DataFormat=DataFormat.TwosComplement)]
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
	}
}
