/*
 * Defines protobuf-net message contracts for a raid mode. There is a request carrying one ID, a
 * full state snapshot with room flags, rune lists and a kill count, and a lighter update with only
 * a room ID and its kill count. Two small requests carry a menu index, or a rune plus an optional
 * target. Every class keeps its values in private fields behind properties whose ProtoMember tags
 * fix the wire layout, and each holds an extension object so unrecognised fields survive a read
 * and rewrite.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using role;

namespace dreamRaid
{
	/// <summary>
	/// Only the numeric tag in each ProtoMember goes on the wire, so renaming a property is
	/// harmless to the peer, but changing a tag number breaks decoding on the other side.
	/// </summary>
	[Serializable, ProtoContract(Name=@"enterDreamRaid")]
	public class enterDreamRaid : IExtensible
	{
		private uint _dreamID;
		private IExtension extensionObject;
		
		public enterDreamRaid() {}
		
		/// <summary>
		/// IsRequired makes protobuf-net write dreamID even when it is 0, so tag 1 is always
		/// present; TwosComplement on a uint encodes it as a plain varint.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"dreamID", DataFormat = DataFormat.TwosComplement)]
		public uint dreamID
		{
			get { return _dreamID; }
			set { _dreamID = value; }
		}
		/// <summary>
		/// Gives protobuf-net a lazily created store for fields it reads but does not recognise, so
		/// they are written back out when this object is serialised again.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[Serializable, ProtoContract(Name=@"syncDreamRaidInfo")]
	public class syncDreamRaidInfo : IExtensible
	{
		/// <summary>
		/// The three required fields here are written even at false or 0, so a snapshot always
		/// carries dreamState, roomID, roomState and roomKillCount.
		/// </summary>
		private bool _dreamState;
		private uint _roomID;
		private bool _roomState;
		/// <summary>
		/// Readonly and created up front, so the list is never null; deserialising appends into it,
		/// and an empty list writes nothing at all.
		/// </summary>
		private readonly List<uint> _roomRune = new List<uint>();
		private readonly List<role.Map> _curRune = new List<role.Map>();
		private uint _roomKillCount;
		private IExtension extensionObject;
		
		public syncDreamRaidInfo() {}
		
		[ProtoMember(1, IsRequired = true, Name=@"dreamState", DataFormat = DataFormat.Default)]
		public bool dreamState
		{
			get { return _dreamState; }
			set { _dreamState = value; }
		}
		[ProtoMember(2, IsRequired = true, Name=@"roomID", DataFormat = DataFormat.TwosComplement)]
		public uint roomID
		{
			get { return _roomID; }
			set { _roomID = value; }
		}
		[ProtoMember(3, IsRequired = true, Name=@"roomState", DataFormat = DataFormat.Default)]
		public bool roomState
		{
			get { return _roomState; }
			set { _roomState = value; }
		}
		/// <summary>
		/// Not packed, so each element is written as its own tag-4 varint; reading into an object
		/// that already holds entries adds to them rather than replacing them.
		/// </summary>
		[ProtoMember(4, Name=@"roomRune", DataFormat = DataFormat.TwosComplement)]
		public List<uint> roomRune
		{
			get { return _roomRune; }
		}
			
		/// <summary>
		/// Each role.Map entry is a nested message written length-prefixed under tag 5.
		/// </summary>
		[ProtoMember(5, Name=@"curRune", DataFormat = DataFormat.Default)]
		public List<role.Map> curRune
		{
			get { return _curRune; }
		}
			
		[ProtoMember(6, IsRequired = true, Name=@"roomKillCount", DataFormat = DataFormat.TwosComplement)]
		public uint roomKillCount
		{
			get { return _roomKillCount; }
			set { _roomKillCount = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[Serializable, ProtoContract(Name=@"syncRoomKillCount")]
	public class syncRoomKillCount : IExtensible
	{
		private uint _roomID;
		private uint _roomKillCount;
		private IExtension extensionObject;
		
		public syncRoomKillCount() {}
		
		[ProtoMember(1, IsRequired = true, Name=@"roomID", DataFormat = DataFormat.TwosComplement)]
		public uint roomID
		{
			get { return _roomID; }
			set { _roomID = value; }
		}
		[ProtoMember(2, IsRequired = true, Name=@"roomKillCount", DataFormat = DataFormat.TwosComplement)]
		public uint roomKillCount
		{
			get { return _roomKillCount; }
			set { _roomKillCount = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[Serializable, ProtoContract(Name=@"operateDreamRaidNpc")]
	public class operateDreamRaidNpc : IExtensible
	{
		private uint _menuIdx;
		private IExtension extensionObject;
		
		public operateDreamRaidNpc() {}
		
		[ProtoMember(1, IsRequired = true, Name=@"menuIdx", DataFormat = DataFormat.TwosComplement)]
		public uint menuIdx
		{
			get { return _menuIdx; }
			set { _menuIdx = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[Serializable, ProtoContract(Name=@"useDreamRaidRune")]
	public class useDreamRaidRune : IExtensible
	{
		private uint _runeID;
		private uint _targetID;
		private IExtension extensionObject;
		
		public useDreamRaidRune() {}
		
		[ProtoMember(1, IsRequired = true, Name=@"runeID", DataFormat = DataFormat.TwosComplement)]
		public uint runeID
		{
			get { return _runeID; }
			set { _runeID = value; }
		}
		/// <summary>
		/// Optional with a default of 0, so protobuf-net omits targetID when it is 0; the receiver
		/// reads 0 both for an explicit 0 and for no target, and the two cases cannot be told
		/// apart.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"targetID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint targetID
		{
			get { return _targetID; }
			set { _targetID = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
