/*
 * Defines a protobuf request holding a repeated list of skill IDs; the list is created empty,
 * exposed without a setter, and filled in place when a message is read.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace faction
{
	[Serializable]
	[ProtoContract(Name = "SkillReturn")]
	public class SkillReturn : IExtensible
	{
		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, Name = "skillIDs")]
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

		private readonly List<uint> _skillIDs = new List<uint>();

		private IExtension extensionObject;
	}
}
