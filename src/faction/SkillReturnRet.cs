/*
 * Defines the protobuf reply to the skill return request: a required return code plus a repeated
 * list of skill IDs under tag 2.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace faction
{
	[Serializable]
	[ProtoContract(Name = "SkillReturnRet")]
	public class SkillReturnRet : IExtensible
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
		/// Unpacked repeated field; an empty list writes nothing, and merging into an existing
		/// instance appends to the list rather than replacing it.
		/// </summary>
		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, Name = "skillIDs")]
		public List<uint> skillIDs
		{
			get
			{
				return this._skillIDs;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private uint _returnCode;

		private readonly List<uint> _skillIDs = new List<uint>();

		private IExtension extensionObject;
	}
}
