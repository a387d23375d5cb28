/*
 * Syncs one count as required field 1. Unlike the optional fields of the bossHome messages, a
 * count of 0 is still written, so its presence on the wire does not depend on its value.
 */
using System;
using ProtoBuf;

namespace bossHell
{
	[Serializable]
	[ProtoContract(Name="syncBossBoxCount")]
	public class syncBossBoxCount : IExtensible
	{
		private uint _count;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="count", DataFormat=DataFormat.TwosComplement)]
		public uint count
		{
			get
			{
				return this._count;
			}
			set
			{
				this._count = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
