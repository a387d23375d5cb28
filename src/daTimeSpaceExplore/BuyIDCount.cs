/*
 * A protobuf message that pairs an id with a count; RoleData keeps lists of these. Both fields are
 * required, so a pair whose count is 0 is still written with both values.
 */
using ProtoBuf;
using System;

namespace daTimeSpaceExplore
{
	[Serializable, ProtoContract(Name="BuyIDCount")]
	public class BuyIDCount : IExtensible
	{
		private uint _id;

		private uint _count;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		[ProtoMember(2, IsRequired=true, Name="count", DataFormat=DataFormat.TwosComplement)]
		public uint count
		{
			get
			{
				return this._count;
			}
			set
			{
				this._count = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
