/*
 * Holds a bossHome enter request of three optional unsigned values: floor, bossID and floorType.
 * Each is left off the wire while it equals 0, so a reader cannot tell an explicit 0 from an unset
 * field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace bossHome
{
	[Serializable]
	[ProtoContract(Name="requireEnterBossHome")]
	public class requireEnterBossHome : IExtensible
	{
		private uint _floor;

		private uint _bossID;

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

		[ProtoMember(2, IsRequired=false, Name="bossID", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint bossID
		{
			get
			{
				return this._bossID;
			}
			set
			{
				this._bossID = value;
			}
		}

		/// <summary>
		/// floorType is field 3 here but field 2 in requireBossHomeInf, so values must be mapped by
		/// property.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="floorType", DataFormat=DataFormat.TwosComplement)]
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
