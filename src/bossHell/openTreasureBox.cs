/*
 * Names one subStageReceive value as required field 1, which is always written even when 0;
 * openTreasureBoxRet carries a field of the same name at number 2.
 */
using System;
using ProtoBuf;

namespace bossHell
{
	[Serializable]
	[ProtoContract(Name="openTreasureBox")]
	public class openTreasureBox : IExtensible
	{
		private uint _subStageReceive;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="subStageReceive", DataFormat=DataFormat.TwosComplement)]
		public uint subStageReceive
		{
			get
			{
				return this._subStageReceive;
			}
			set
			{
				this._subStageReceive = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
