/*
 * Names one target by targetID, an optional unsigned varint; for example, 300 encodes as the two
 * bytes 0xAC 0x02 after the field-1 tag, and 0 is omitted entirely.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace bossHome
{
	[Serializable]
	[ProtoContract(Name="requireBossHomeTargetAward")]
	public class requireBossHomeTargetAward : IExtensible
	{
		private uint _targetID;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=false, Name="targetID", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint targetID
		{
			get
			{
				return this._targetID;
			}
			set
			{
				this._targetID = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
