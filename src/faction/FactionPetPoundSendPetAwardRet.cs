/*
 * Defines the protobuf reply to the pet award request, carrying a return code and an optional
 * awards sub-message.
 */
using ProtoBuf;
using role;
using System;
using System.ComponentModel;

namespace faction
{
	[Serializable]
	[ProtoContract(Name = "FactionPetPoundSendPetAwardRet")]
	public class FactionPetPoundSendPetAwardRet : IExtensible
	{
		/// <summary>
		/// Required, so the code is written even when it is zero.
		/// </summary>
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

		/// <summary>
		/// Optional with a null default: a null awards is left off the wire, and when field 2 is
		/// absent it reads back as null.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = "awards", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public Awards awards
		{
			get
			{
				return this._awards;
			}
			set
			{
				this._awards = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private uint _returnCode;

		private Awards _awards;

		private IExtension extensionObject;
	}
}
