/*
 * Carries only a bossServerAge as required field 1, which is written even when it is 0. It shares
 * the property name with syncEnterInfo but not the field number, which there is 3.
 */
using System;
using ProtoBuf;

namespace bossHell
{
	[Serializable]
	[ProtoContract(Name="changeBossServerAge")]
	public class changeBossServerAge : IExtensible
	{
		private uint _bossServerAge;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="bossServerAge", DataFormat=DataFormat.TwosComplement)]
		public uint bossServerAge
		{
			get
			{
				return this._bossServerAge;
			}
			set
			{
				this._bossServerAge = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
