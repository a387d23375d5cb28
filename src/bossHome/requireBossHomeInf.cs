/*
 * Asks for bossHome state for one floor and floorType pair. Both values are optional varints that
 * are omitted while 0, so asking for floor 0 puts nothing for it on the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace bossHome
{
	[Serializable]
	[ProtoContract(Name="requireBossHomeInf")]
	public class requireBossHomeInf : IExtensible
	{
		private uint _floor;

		private uint _floorType;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=false, Name="floor", DataFormat=DataFormat.TwosComplement)]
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

		/// <summary>
		/// floorType is field 2 here and also in requireBossHomeInfRet, but floor moves from 1 here
		/// to 3 there.
		/// </summary>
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

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
