/*
 * Holds one required returnCode for leaving a boss city. The value is always written, including 0,
 * and the class declares no other fields.
 */
using System;
using ProtoBuf;

namespace bossCity
{
	[Serializable]
	[ProtoContract(Name="LeaveBossCityRet")]
	public class LeaveBossCityRet : IExtensible
	{
		private uint _returnCode;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]
		public uint returnCode
		{
			get
			{
				return this._returnCode;
			}
			set
			{
				this._returnCode = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
