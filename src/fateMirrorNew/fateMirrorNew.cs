/*
 * Defines the request and reply messages for entering a staged raid and for picking bonus
 * attributes, as protobuf-net contracts. A raid-entry request names its stage by a group ID and a
 * child ID, both always written, and its reply carries only a required returnCode. The attribute
 * pool arrives as a list of uint IDs, and a choice names one slot and one ID.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace fateMirrorNew
{
	[Serializable, ProtoContract(Name=@"requireEnterRaid")]
	public class requireEnterRaid : IExtensible
	{
		private uint _roundGroupID;
		[ProtoMember(1, IsRequired = true, Name=@"roundGroupID", DataFormat = DataFormat.TwosComplement)]
		public uint roundGroupID
		{
			get { return _roundGroupID; }
			set { _roundGroupID = value; }
		}

		private uint _roundChildID;
		[ProtoMember(2, IsRequired = true, Name=@"roundChildID", DataFormat = DataFormat.TwosComplement)]
		public uint roundChildID
		{
			get { return _roundChildID; }
			set { _roundChildID = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"requireEnterRaidRet")]
	public class requireEnterRaidRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"refreshAddAttrPoolRet")]
	public class refreshAddAttrPoolRet : IExtensible
	{
		/// <summary>
		/// A readonly list that deserialization fills by appending; a pool message with no IDs has
		/// no bytes and reads back as an empty list, never null.
		/// </summary>
		private readonly List<uint> _addAttrPool = new List<uint>();
		[ProtoMember(1, Name=@"addAttrPool", DataFormat = DataFormat.TwosComplement)]
		public List<uint> addAttrPool
		{
			get { return _addAttrPool; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"chooseAddAttr")]
	public class chooseAddAttr : IExtensible
	{
		/// <summary>
		/// Both fields are required, so even slot 0 with id 0 is sent, as 08 00 10 00.
		/// </summary>
		private uint _slot;
		[ProtoMember(1, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
		public uint slot
		{
			get { return _slot; }
			set { _slot = value; }
		}

		private uint _id;
		[ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
