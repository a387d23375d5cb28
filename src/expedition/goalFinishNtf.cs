/*
 * Defines a protobuf notification carrying two required uint fields, typeID under tag 1 and count
 * under tag 2.
 */
using ProtoBuf;
using System;

namespace expedition
{
	[Serializable]
	[ProtoContract(Name = "goalFinishNtf")]
	public class goalFinishNtf : IExtensible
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

		/// <summary>
		/// Required, so a count of 0 is still written; both fields are plain varints.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "count", DataFormat = DataFormat.TwosComplement)]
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

		private uint _typeID;

		private uint _count;

		private IExtension extensionObject;
	}
}
