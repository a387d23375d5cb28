/*
 * Defines a protobuf request carrying one required age under tag 1, written as a varint even when
 * zero, with unknown fields kept in the extension object.
 */
using ProtoBuf;
using System;

namespace expedition
{
	[Serializable]
	[ProtoContract(Name = "getAgeAwards")]
	public class getAgeAwards : IExtensible
	{
		[ProtoMember(1, IsRequired = true, Name = "age", DataFormat = DataFormat.TwosComplement)]
		public uint age
		{
			get
			{
				return this._age;
			}
			set
			{
				this._age = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private uint _age;

		private IExtension extensionObject;
	}
}
