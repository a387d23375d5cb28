/*
 * Defines a protobuf reply carrying one required return code under tag 1; because it is required,
 * a zero code is still written, and unknown incoming fields are kept in the extension object.
 */
using ProtoBuf;
using System;

namespace faction
{
	[Serializable]
	[ProtoContract(Name = "ApplyLeaderRet")]
	public class ApplyLeaderRet : IExtensible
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
