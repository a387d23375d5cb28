/*
 * Defines a protobuf request carrying one required titleID under tag 1, always written as a varint
 * even when zero, with unknown fields kept in the extension object.
 */
using ProtoBuf;
using System;

namespace expedition
{
	[Serializable]
	[ProtoContract(Name = "activateExpeditionTitle")]
	public class activateExpeditionTitle : IExtensible
	{
		[ProtoMember(1, IsRequired = true, Name = "titleID", DataFormat = DataFormat.TwosComplement)]
		public uint titleID
		{
			get
			{
				return this._titleID;
			}
			set
			{
				this._titleID = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private uint _titleID;

		private IExtension extensionObject;
	}
}
