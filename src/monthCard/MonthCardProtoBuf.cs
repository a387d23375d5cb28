/*
 * Defines the protobuf-net message classes for task awards and a shop. TaskGetAward, ShopGetInfo
 * and ShopBuy each have a Ret counterpart, and every Ret starts with a required returnCode that is
 * always written. The classes hold no logic. protobuf-net maps each property to a wire field by
 * its ProtoMember tag number, so the tag numbers must match the peer, while property names and
 * declaration order do not affect the bytes. Every class keeps an extension object so that unknown
 * fields survive a read followed by a write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace monthCard
{
	[Serializable]
	[ProtoContract(Name="TaskGetAward")]
	public class TaskGetAward : IExtensible
	{
		private bool _isOneKey;
		/// <summary>
		/// Required, so protobuf-net writes it even when false; a message with only isOneKey false
		/// set encodes as the two bytes 08 00 (tag 1, varint 0).
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="isOneKey", DataFormat=DataFormat.Default)]
		public bool isOneKey
		{
			get { return _isOneKey; }
			set { _isOneKey = value; }
		}
		private uint _taskType;
		/// <summary>
		/// Optional with a default of 0, so a value of 0 is left off the wire. A missing field
		/// reads back as 0, so the receiver cannot tell an unset taskType from 0.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="taskType", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint taskType
		{
			get { return _taskType; }
			set { _taskType = value; }
		}
		private uint _index;
		/// <summary>
		/// Encoded as a varint under tag 3: index 300 becomes 18 AC 02, which is the tag byte
		/// (3&lt;&lt;3) followed by two varint bytes.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="index", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint index
		{
			get { return _index; }
			set { _index = value; }
		}
		/// <summary>
		/// Holds fields from the wire that no property maps to, so they are written back out on the
		/// next serialize; Extensible creates it lazily, only when createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable]
	[ProtoContract(Name="TaskGetAwardRet")]
	public class TaskGetAwardRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired=true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable]
	[ProtoContract(Name="ShopGetInfo")]
	public class ShopGetInfo : IExtensible
	{
		/// <summary>
		/// Has no properties, so an instance serializes to zero bytes apart from any retained
		/// unknown fields.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable]
	[ProtoContract(Name="ShopGetInfoRet")]
	public class ShopGetInfoRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired=true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		/// <summary>
		/// Get-only and never null. On read, protobuf-net adds each BoughtInfo to this existing
		/// list instead of replacing it, so deserializing into a reused instance appends to old
		/// entries. An empty list writes nothing.
		/// </summary>
		private readonly List<BoughtInfo> _infoList = new List<BoughtInfo>();
		[ProtoMember(2, Name="infoList", DataFormat = DataFormat.Default)]
		public List<BoughtInfo> infoList
		{
			get { return _infoList; }
		}

		/// <summary>
		/// Element type of infoList, written as a length-prefixed sub-message under tag 2; both of
		/// its fields are required and so always present in each entry.
		/// </summary>
		[Serializable]
		[ProtoContract(Name="BoughtInfo")]
		public class BoughtInfo : IExtensible
		{
			private uint _index;
			[ProtoMember(1, IsRequired=true, Name="index", DataFormat=DataFormat.TwosComplement)]
			public uint index
			{
				get { return _index; }
				set { _index = value; }
			}
			private uint _count;
			[ProtoMember(2, IsRequired=true, Name="count", DataFormat=DataFormat.TwosComplement)]
			public uint count
			{
				get { return _count; }
				set { _count = value; }
			}
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable]
	[ProtoContract(Name="ShopBuy")]
	public class ShopBuy : IExtensible
	{
		private uint _index;
		[ProtoMember(1, IsRequired=true, Name="index", DataFormat=DataFormat.TwosComplement)]
		public uint index
		{
			get { return _index; }
			set { _index = value; }
		}
		private uint _count;
		[ProtoMember(2, IsRequired=true, Name="count", DataFormat=DataFormat.TwosComplement)]
		public uint count
		{
			get { return _count; }
			set { _count = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable]
	[ProtoContract(Name="ShopBuyRet")]
	public class ShopBuyRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired=true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _index;
		/// <summary>
		/// The optional index and count default to 0 and are omitted when 0, so a ShopBuyRet with
		/// only returnCode set carries just tag 1.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="index", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint index
		{
			get { return _index; }
			set { _index = value; }
		}
		private uint _count;
		[ProtoMember(3, IsRequired=false, Name="count", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint count
		{
			get { return _count; }
			set { _count = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
