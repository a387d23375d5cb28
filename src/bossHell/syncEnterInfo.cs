/*
 * Reports a role's bossHell stage state. roleStageID and bossServerAge are required and always
 * written, even when 0, while roleSubStageReceiveList carries a repeated list of sub-stage values.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace bossHell
{
	[Serializable]
	[ProtoContract(Name="syncEnterInfo")]
	public class syncEnterInfo : IExtensible
	{
		private uint _roleStageID;

		private readonly List<uint> _roleSubStageReceiveList = new List<uint>();

		private uint _bossServerAge;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="roleStageID", DataFormat=DataFormat.TwosComplement)]
		public uint roleStageID
		{
			get
			{
				return this._roleStageID;
			}
			set
			{
				this._roleStageID = value;
			}
		}

		/// <summary>
		/// The repeated varints are unpacked, so each element is its own field-2 entry, and an
		/// empty list writes nothing.
		/// </summary>
		[ProtoMember(2, Name="roleSubStageReceiveList", DataFormat=DataFormat.TwosComplement)]
		public List<uint> roleSubStageReceiveList
		{
			get
			{
				return this._roleSubStageReceiveList;
			}
		}

		/// <summary>
		/// bossServerAge is field 3 here but field 1 in changeBossServerAge, so the two messages
		/// cannot stand in for each other on the wire.
		/// </summary>
		[ProtoMember(3, IsRequired=true, Name="bossServerAge", DataFormat=DataFormat.TwosComplement)]
		public uint bossServerAge
		{
			get
			{
				return this._bossServerAge;
			}
			set
			{
				this._bossServerAge = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
