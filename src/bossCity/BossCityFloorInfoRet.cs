/*
 * Returns a boss city floor's state: a required returnCode, an optional floor, a repeated list of
 * BossCityMonster entries and an optional isUpdate flag. The monsters list is created here and
 * filled by appending one nested message for each wire entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace bossCity
{
	[Serializable]
	[ProtoContract(Name="BossCityFloorInfoRet")]
	public class BossCityFloorInfoRet : IExtensible
	{
		private uint _returnCode;

		private uint _floor;

		private readonly List<BossCityMonster> _monsters = new List<BossCityMonster>();

		private bool _isUpdate;

		private IExtension extensionObject;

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

		/// <summary>
		/// floor is optional here while it is required in BossCityFloorInfo, so a message for floor
		/// 0 carries no field 2 and reads back as 0.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="floor", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0u)]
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
		/// The repeated field has a getter only, so protobuf-net appends to the existing list, and
		/// a message without field 3 leaves it empty.
		/// </summary>
		[ProtoMember(3, Name="monsters", DataFormat=DataFormat.Default)]
		public List<BossCityMonster> monsters
		{
			get
			{
				return this._monsters;
			}
		}

		/// <summary>
		/// False is the default and is never written, so a receiver sees an absent flag and false
		/// as the same.
		/// </summary>
		[ProtoMember(4, IsRequired=false, Name="isUpdate", DataFormat=DataFormat.Default)]
		[DefaultValue(false)]
		public bool isUpdate
		{
			get
			{
				return this._isUpdate;
			}
			set
			{
				this._isUpdate = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
