/*
 * Defines the protobuf reply to a vote request, returning a required return code and a voteType
 * field beside it.
 */
using ProtoBuf;
using System;

namespace faction
{
	[Serializable]
	[ProtoContract(Name = "ApplyLeaderVoteRet")]
	public class ApplyLeaderVoteRet : IExtensible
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
		/// Required like returnCode, so a zero voteType is still written, under tag 2 here rather
		/// than the request's tag 1.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "voteType", DataFormat = DataFormat.TwosComplement)]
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

		private uint _returnCode;

		private uint _voteType;

		private IExtension extensionObject;
	}
}
