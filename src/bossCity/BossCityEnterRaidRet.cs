/*
 * Mirrors BossCityEnterRaid with a leading returnCode. floor, isAutoWalk and targetPos keep their
 * meaning but move to fields 2, 3 and 4, so the two messages must be converted by property, not by
 * field number.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using role;

namespace bossCity
{
	[Serializable]
	[ProtoContract(Name="BossCityEnterRaidRet")]
	public class BossCityEnterRaidRet : IExtensible
	{
		private uint _returnCode;

		private uint _floor;

		private bool _isAutoWalk;

		private Position _targetPos;

		private IExtension extensionObject;

		/// <summary>
		/// returnCode is required, so a code of 0 is always written, unlike the optional return
		/// codes of the bossHome messages, which drop out at 0.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]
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

		[ProtoMember(2, IsRequired=true, Name="floor", DataFormat=DataFormat.TwosComplement)]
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

		[ProtoMember(3, IsRequired=true, Name="isAutoWalk", DataFormat=DataFormat.Default)]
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
		/// targetPos is null unless it is set. When a received message carries no field 4, it stays
		/// null, and callers must check it before reading from it.
		/// </summary>
		[ProtoMember(4, IsRequired=false, Name="targetPos", DataFormat=DataFormat.Default)]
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
