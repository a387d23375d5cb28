/*
 * Defines a protobuf message with three optional uint fields: roleID, judgeTime and voteType. Each
 * defaults to 0, so protobuf-net omits any field that is zero when writing, and a missing field
 * reads back as 0. A zero value and an absent value therefore look the same to the reader.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace faction
{
	[Serializable]
	[ProtoContract(Name = "ApplyLeaderInfo")]
	public class ApplyLeaderInfo : IExtensible
	{
		[DefaultValue(0u)]
		[ProtoMember(1, IsRequired = false, Name = "roleID", DataFormat = DataFormat.TwosComplement)]
		public uint roleID
		{
			get
			{
				return this._roleID;
			}
			set
			{
				this._roleID = value;
			}
		}

		[DefaultValue(0u)]
		[ProtoMember(2, IsRequired = false, Name = "judgeTime", DataFormat = DataFormat.TwosComplement)]
		public uint judgeTime
		{
			get
			{
				return this._judgeTime;
			}
			set
			{
				this._judgeTime = value;
			}
		}

		[DefaultValue(0u)]
		[ProtoMember(3, IsRequired = false, Name = "voteType", DataFormat = DataFormat.TwosComplement)]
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

		private uint _roleID;

		private uint _judgeTime;

		private uint _voteType;

		private IExtension extensionObject;
	}
}
