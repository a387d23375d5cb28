/*
 * Defines a protobuf request carrying one required typeID under tag 1, written as a varint even
 * when zero, with unknown fields kept in the extension object.
 */
using ProtoBuf;
using System;

namespace expedition
{
	[Serializable]
	[ProtoContract(Name = "getGoalAward")]
	public class getGoalAward : IExtensible
	{
		[ProtoMember(1, IsRequired = true, Name = "typeID", DataFormat = DataFormat.TwosComplement)]
		public uint typeID
		{
			get
			{
				return this._typeID;
			}
			set
			{
				this._typeID = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private uint _typeID;

		private IExtension extensionObject;
	}
}
