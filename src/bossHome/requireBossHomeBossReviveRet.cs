/*
 * Holds one optional returnCode. A code of 0 is not written, so a message holding only that value
 * arrives with no fields and still reads back as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace bossHome
{
	[Serializable]
	[ProtoContract(Name="requireBossHomeBossReviveRet")]
	public class requireBossHomeBossReviveRet : IExtensible
	{
		private uint _returnCode;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=false, Name="returnCode", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0u)]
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
