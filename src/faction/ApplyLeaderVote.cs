/*
 * Defines a protobuf request carrying a single required voteType under tag 1, always written as a
 * varint even when zero, with unknown fields kept in the extension object.
 */
using ProtoBuf;
using System;

namespace faction
{
	[Serializable]
	[ProtoContract(Name = "ApplyLeaderVote")]
	public class ApplyLeaderVote : IExtensible
	{
		[ProtoMember(1, IsRequired = true, Name = "voteType", DataFormat = DataFormat.TwosComplement)]
		public uint voteType
		{
			get
			{
				return this._voteType;
			}
			set
			{
				this._voteType = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private uint _voteType;

		private IExtension extensionObject;
	}
}
