/*
 * Defines a protobuf reply holding only a required return code, written as a varint under tag 1
 * even when zero, plus an extension object for unknown fields.
 */
using ProtoBuf;
using System;

namespace faction
{
	[Serializable]
	[ProtoContract(Name = "recruitRet")]
	public class recruitRet : IExtensible
	{
		[ProtoMember(1, IsRequired = true, Name = "returnCode", DataFormat = DataFormat.TwosComplement)]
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

		private uint _returnCode;

		private IExtension extensionObject;
	}
}
