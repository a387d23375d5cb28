/*
 * Wraps a single required soulPos of the role namespace Position type, serialized as a nested
 * length-prefixed message under field 1; the field stays null until it is set.
 */
using System;
using ProtoBuf;
using role;

namespace bossHell
{
	[Serializable]
	[ProtoContract(Name="playSoulEffect")]
	public class playSoulEffect : IExtensible
	{
		private Position _soulPos;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="soulPos", DataFormat=DataFormat.Default)]
		public Position soulPos
		{
			get
			{
				return this._soulPos;
			}
			set
			{
				this._soulPos = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
