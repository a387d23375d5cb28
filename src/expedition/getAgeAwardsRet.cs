/*
 * Defines the protobuf reply to the age award request, with a required return code, an optional
 * age and an optional awards sub-message.
 */
using ProtoBuf;
using role;
using System;
using System.ComponentModel;

namespace expedition
{
	[Serializable]
	[ProtoContract(Name = "getAgeAwardsRet")]
	public class getAgeAwardsRet : IExtensible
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

		/// <summary>
		/// Optional with default 0: an age of 0 is not written, and a missing age reads back as 0.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = "age", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0u)]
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

		/// <summary>
		/// A null awards is omitted when writing and stays null after reading when field 3 is
		/// absent.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = "awards", DataFormat = DataFormat.Default)]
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

		private uint _age;

		private Awards _awards;

		private IExtension extensionObject;
	}
}
