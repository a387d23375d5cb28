/*
 * Requests entry to a boss city floor. floor and isAutoWalk are required and always written, and
 * targetPos is an optional Position that is sent only when it is not null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using role;

namespace bossCity
{
	[Serializable]
	[ProtoContract(Name="BossCityEnterRaid")]
	public class BossCityEnterRaid : IExtensible
	{
		private uint _floor;

		private bool _isAutoWalk;

		private Position _targetPos;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="floor", DataFormat=DataFormat.TwosComplement)]
		public uint floor
		{
			get
			{
				return this._floor;
			}
			set
			{
				this._floor = value;
			}
		}

		/// <summary>
		/// A bool is encoded as a varint 0 or 1; because the field is required, false is still sent
		/// as 0.
		/// </summary>
		[ProtoMember(2, IsRequired=true, Name="isAutoWalk", DataFormat=DataFormat.Default)]
		public bool isAutoWalk
		{
			get
			{
				return this._isAutoWalk;
			}
			set
			{
				this._isAutoWalk = value;
			}
		}

		/// <summary>
		/// targetPos is field 3 here but field 4 in BossCityEnterRaidRet, where returnCode takes
		/// field 1 and shifts the rest.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="targetPos", DataFormat=DataFormat.Default)]
		[DefaultValue(null)]
		public Position targetPos
		{
			get
			{
				return this._targetPos;
			}
			set
			{
				this._targetPos = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
