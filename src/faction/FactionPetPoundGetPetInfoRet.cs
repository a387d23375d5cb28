/*
 * Describes a protobuf reply that pairs a repeated list of role IDs with a repeated list of
 * per-role pet groups, where each group holds pets and each pet carries one item plus its
 * equipment items. The two top-level lists are separate fields, so matching roleIDList entries to
 * petList entries by position is left to the reader. Every list is created once, exposed without a
 * setter, and filled in place by protobuf-net when a message is read.
 */
using ProtoBuf;
using role;
using System;
using System.Collections.Generic;

namespace faction
{
	[Serializable]
	[ProtoContract(Name = "FactionPetPoundGetPetInfoRet")]
	public class FactionPetPoundGetPetInfoRet : IExtensible
	{
		/// <summary>
		/// Repeated uint written as plain varints, one tag-1 entry per element, because the member
		/// is not packed.
		/// </summary>
		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, Name = "roleIDList")]
		public List<uint> roleIDList
		{
			get
			{
				return this._roleIDList;
			}
		}

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "petList")]
		public List<FactionPetPoundGetPetInfoRet.OneRolePetPound> petList
		{
			get
			{
				return this._petList;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		/// <summary>
		/// Holds fields with tags this contract does not map, so they survive a read and rewrite;
		/// GetExtensionObject creates it only when asked to.
		/// </summary>
		private IExtension extensionObject;

		private readonly List<uint> _roleIDList = new List<uint>();

		private readonly List<FactionPetPoundGetPetInfoRet.OneRolePetPound> _petList = new List<FactionPetPoundGetPetInfoRet.OneRolePetPound>();

		[Serializable]
		[ProtoContract(Name = "OneRolePetPound")]
		public class OneRolePetPound : IExtensible
		{
			[ProtoMember(1, DataFormat = DataFormat.Default, Name = "rolePetList")]
			public List<OneRolePetPound.OnePet> rolePetList
			{
				get
				{
					return this._rolePetList;
				}
			}

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}

			private readonly List<OneRolePetPound.OnePet> _rolePetList = new List<OneRolePetPound.OnePet>();

			private IExtension extensionObject;

			[Serializable]
			[ProtoContract(Name = "OnePet")]
			public class OnePet : IExtensible
			{
				[ProtoMember(1, IsRequired = true, Name = "pet", DataFormat = DataFormat.Default)]
				public Item pet
				{
					get
					{
						return this._pet;
					}
					set
					{
						this._pet = value;
					}
				}

				[ProtoMember(2, DataFormat = DataFormat.Default, Name = "petEquips")]
				public List<Item> petEquips
				{
					get
					{
						return this._petEquips;
					}
				}

				IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{
					return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
				}

				private ProtoBuf.IExtension extensionObject;

				private Item _pet;

				private readonly List<Item> _petEquips = new List<Item>();
			}
		}
	}
}
