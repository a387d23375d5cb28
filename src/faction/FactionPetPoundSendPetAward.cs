/*
 * Defines an empty protobuf request whose only state is the extension object holding any
 * unrecognized fields.
 */
using ProtoBuf;
using System;

namespace faction
{
	[Serializable]
	[ProtoContract(Name = "FactionPetPoundSendPetAward")]
	public class FactionPetPoundSendPetAward : IExtensible
	{
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private IExtension extensionObject;
	}
}
