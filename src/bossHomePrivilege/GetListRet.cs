/*
 * Defines the bossHomePrivilege list result as a protobuf-net contract: two scalar counters that
 * are always written, plus three repeated fields that protobuf-net fills by adding to the lists
 * built here. Peers match fields by the numbers in the ProtoMember attributes, so those numbers,
 * not the property names, must stay fixed.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using role;

namespace bossHomePrivilege
{
	[Serializable]
	[ProtoContract(Name="GetListRet")]
	public class GetListRet : IExtensible
	{
		private uint _activeRecharge;

		/// <summary>
		/// The list is read-only and created up front, so deserialization appends to it; a message
		/// without field 2 leaves it empty rather than null.
		/// </summary>
		private readonly List<SimpleItem> _awards = new List<SimpleItem>();

		private uint _bossHomeRecoverTime;

		private readonly List<uint> _moduleList = new List<uint>();

		private readonly List<uint> _addTimesList = new List<uint>();

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="activeRecharge", DataFormat=DataFormat.TwosComplement)]
		public uint activeRecharge
		{
			get
			{
				return this._activeRecharge;
			}
			set
			{
				this._activeRecharge = value;
			}
		}

		[ProtoMember(2, Name="awards", DataFormat=DataFormat.Default)]
		public List<SimpleItem> awards
		{
			get
			{
				return this._awards;
			}
		}

		[ProtoMember(3, IsRequired=true, Name="bossHomeRecoverTime", DataFormat=DataFormat.TwosComplement)]
		public uint bossHomeRecoverTime
		{
			get
			{
				return this._bossHomeRecoverTime;
			}
			set
			{
				this._bossHomeRecoverTime = value;
			}
		}

		/// <summary>
		/// The field is not packed, so each entry is written as its own field-4 varint; a list of
		/// three values gives three tag-value pairs.
		/// </summary>
		[ProtoMember(4, Name="moduleList", DataFormat=DataFormat.TwosComplement)]
		public List<uint> moduleList
		{
			get
			{
				return this._moduleList;
			}
		}

		[ProtoMember(5, Name="addTimesList", DataFormat=DataFormat.TwosComplement)]
		public List<uint> addTimesList
		{
			get
			{
				return this._addTimesList;
			}
		}

		/// <summary>
		/// Returns the lazily made store of wire fields whose numbers this contract does not
		/// declare, so protobuf-net can write them back out.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
