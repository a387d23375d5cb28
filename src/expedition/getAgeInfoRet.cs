/*
 * Defines the protobuf reply to an age info query: required return code, age and adventureValue
 * fields, plus a repeated list of ages under gotAwardsAges.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace expedition
{
	[Serializable]
	[ProtoContract(Name = "getAgeInfoRet")]
	public class getAgeInfoRet : IExtensible
	{
		/// <summary>
		/// All three scalar fields are required, so each one is written even when it is zero.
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

		[ProtoMember(2, IsRequired = true, Name = "age", DataFormat = DataFormat.TwosComplement)]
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

		[ProtoMember(3, IsRequired = true, Name = "adventureValue", DataFormat = DataFormat.TwosComplement)]
		public uint adventureValue
		{
			get
			{
				return this._adventureValue;
			}
			set
			{
				this._adventureValue = value;
			}
		}

		/// <summary>
		/// Unpacked repeated uint, so each age is written as its own tag-4 entry; a list of 3 ages
		/// produces three tag-4 varints, and an empty list writes nothing.
		/// </summary>
		[ProtoMember(4, DataFormat = DataFormat.TwosComplement, Name = "gotAwardsAges")]
		public List<uint> gotAwardsAges
		{
			get
			{
				return this._gotAwardsAges;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private uint _returnCode;

		private uint _age;

		private uint _adventureValue;

		private readonly List<uint> _gotAwardsAges = new List<uint>();

		private IExtension extensionObject;
	}
}
