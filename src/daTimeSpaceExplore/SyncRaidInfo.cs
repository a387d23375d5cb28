/*
 * Carries a floor number, a current score and a list of uint values as one protobuf message. floor
 * and curScore are required and always written, even when they are 0.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace daTimeSpaceExplore
{
	[ProtoContract(Name="SyncRaidInfo"), Serializable]
	public class SyncRaidInfo : IExtensible
	{
		private uint _floor;

		private uint _curScore;

		private readonly List<uint> _skillList = new List<uint>();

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

		[ProtoMember(2, IsRequired=true, Name="curScore", DataFormat=DataFormat.TwosComplement)]
		public uint curScore
		{
			get
			{
				return this._curScore;
			}
			set
			{
				this._curScore = value;
			}
		}

		/// <summary>
		/// The list is not packed, so each value is written as its own tag-3 varint entry; three
		/// values give three key and value pairs. Reading into a reused instance appends to the
		/// existing list.
		/// </summary>
		[ProtoMember(3, DataFormat=DataFormat.TwosComplement, Name="skillList")]
		public List<uint> skillList
		{
			get
			{
				return this._skillList;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
