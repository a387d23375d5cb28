/*
 * Pairs a targetType with a progress count. It is the element type of synBossHomeTargetData's
 * progress list, where each entry is written as its own length-prefixed message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace bossHome
{
	[Serializable]
	[ProtoContract(Name="progressData")]
	public class progressData : IExtensible
	{
		private uint _targetType;

		private uint _progress;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=false, Name="targetType", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint targetType
		{
			get
			{
				return this._targetType;
			}
			set
			{
				this._targetType = value;
			}
		}

		/// <summary>
		/// Both fields drop out at 0, so an entry with no progress still takes a list slot but
		/// writes only its targetType.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="progress", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint progress
		{
			get
			{
				return this._progress;
			}
			set
			{
				this._progress = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
