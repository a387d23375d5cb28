/*
 * Asks for one boss city floor by number, a required unsigned field 1 that is written even when
 * the floor is 0.
 */
using System;
using ProtoBuf;

namespace bossCity
{
	[Serializable]
	[ProtoContract(Name="BossCityFloorInfo")]
	public class BossCityFloorInfo : IExtensible
	{
		private uint _floor;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="floor", DataFormat=DataFormat.TwosComplement)]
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
