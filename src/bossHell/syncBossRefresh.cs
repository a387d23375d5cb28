/*
 * Carries a bossStrikeTime as required field 1 in unsigned varint form. This contract fixes no
 * unit for the value, and a value of 0 is still put on the wire.
 */
using System;
using ProtoBuf;

namespace bossHell
{
	[Serializable]
	[ProtoContract(Name="syncBossRefresh")]
	public class syncBossRefresh : IExtensible
	{
		private uint _bossStrikeTime;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="bossStrikeTime", DataFormat=DataFormat.TwosComplement)]
		public uint bossStrikeTime
		{
			get
			{
				return this._bossStrikeTime;
			}
			set
			{
				this._bossStrikeTime = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
