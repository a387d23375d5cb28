/*
 * Defines a protobuf message carrying one required leaderOfflineTime as a uint varint under tag 1;
 * the field is written even when zero, and unknown fields are kept in the extension object.
 */
using ProtoBuf;
using System;

namespace faction
{
	[Serializable]
	[ProtoContract(Name = "syncLeaderOfflineTime")]
	public class syncLeaderOfflineTime : IExtensible
	{
		[ProtoMember(1, IsRequired = true, Name = "leaderOfflineTime", DataFormat = DataFormat.TwosComplement)]
		public uint leaderOfflineTime
		{
			get
			{
				return this._leaderOfflineTime;
			}
			set
			{
				this._leaderOfflineTime = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private uint _leaderOfflineTime;

		private IExtension extensionObject;
	}
}
