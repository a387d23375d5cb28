/*
 * Describes one boss city monster entry: a required monsterTypeID plus an optional reviveTime and
 * killerName. It is the element type of BossCityFloorInfoRet's monsters list.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace bossCity
{
	[Serializable]
	[ProtoContract(Name="BossCityMonster")]
	public class BossCityMonster : IExtensible
	{
		private uint _monsterTypeID;

		private uint _reviveTime;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="monsterTypeID", DataFormat=DataFormat.TwosComplement)]
		public uint monsterTypeID
		{
			get
			{
				return this._monsterTypeID;
			}
			set
			{
				this._monsterTypeID = value;
			}
		}

		/// <summary>
		/// reviveTime is omitted while 0, so a reader cannot tell a reviveTime of 0 from one that
		/// was never set.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="reviveTime", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0u)]
		public uint reviveTime
		{
			get
			{
				return this._reviveTime;
			}
			set
			{
				this._reviveTime = value;
			}
		}

		/// <summary>
		/// The field starts at the same value as its DefaultValue attribute, so an instance built
		/// in code and one read without field 3 agree, and that value is not written.
		/// </summary>
		private string _killerName = "";

		[ProtoMember(3, IsRequired=false, Name="killerName", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string killerName
		{
			get
			{
				return this._killerName;
			}
			set
			{
				this._killerName = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
