/*
 * Message contracts for guild alliances, encoded and decoded entirely by protobuf-net from the
 * ProtoMember field numbers; the classes only hold values. Two record types are shared:
 * FactionLeagueData nests a list of FactionLeagueMemberData, and replies embed one or both, so
 * changing either record changes every reply that carries it. Requests hold one or two values, and
 * every reply starts with a required returnCode at field 1. Each class also keeps an extension
 * slot, so fields it does not define are carried through rather than lost.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace factionLeague
{

	/// <summary>
	/// A single alliance entry or applicant row, reused by FactionLeagueData.members and
	/// SendFactionLeagueApplyListRet.applyList, so adding or renumbering a field here affects both
	/// lists.
	/// </summary>
	[Serializable, ProtoContract(Name = @"FactionLeagueMemberData")]
	public class FactionLeagueMemberData : IExtensible
	{
		private uint _factionID;
		/// <summary>
		/// All eight fields are required, so protobuf-net writes each one even at 0; a factionID of
		/// 0 still costs two bytes, 08 00.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"factionID", DataFormat = DataFormat.TwosComplement)]
		public uint factionID
		{
			get { return _factionID; }
			set { _factionID = value; }
		}

		private string _factionName;
		/// <summary>
		/// Length-delimited: tag 0x12 (field 2, wire type 2), then the UTF-8 byte count, then the
		/// bytes, so "ab" becomes 12 02 61 62.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"factionName", DataFormat = DataFormat.Default)]
		public string factionName
		{
			get { return _factionName; }
			set { _factionName = value; }
		}

		private uint _level;
		[ProtoMember(3, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}

		private uint _backgroundID;
		[ProtoMember(4, IsRequired = true, Name = @"backgroundID", DataFormat = DataFormat.TwosComplement)]
		public uint backgroundID
		{
			get { return _backgroundID; }
			set { _backgroundID = value; }
		}

		private uint _pictureID;
		[ProtoMember(5, IsRequired = true, Name = @"pictureID", DataFormat = DataFormat.TwosComplement)]
		public uint pictureID
		{
			get { return _pictureID; }
			set { _pictureID = value; }
		}

		private ulong _totalGrade;
		/// <summary>
		/// The only 64-bit field; a ulong varint may take up to ten bytes, and narrowing it to uint
		/// would cut off values above 4294967295.
		/// </summary>
		[ProtoMember(6, IsRequired = true, Name = @"totalGrade", DataFormat = DataFormat.TwosComplement)]
		public ulong totalGrade
		{
			get { return _totalGrade; }
			set { _totalGrade = value; }
		}

		private uint _blockCount;
		[ProtoMember(7, IsRequired = true, Name = @"blockCount", DataFormat = DataFormat.TwosComplement)]
		public uint blockCount
		{
			get { return _blockCount; }
			set { _blockCount = value; }
		}

		private uint _time;
		[ProtoMember(8, IsRequired = true, Name = @"time", DataFormat = DataFormat.TwosComplement)]
		public uint time
		{
			get { return _time; }
			set { _time = value; }
		}
		/// <summary>
		/// Holds wire fields this contract has no member for, so writing the object again sends
		/// them back instead of dropping them; it stays null until protobuf-net or
		/// GetExtensionObject(true) creates it.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The full alliance record, mixing required scalars, optional values with defaults and three
	/// repeated fields; SendFactionLeagueListRet carries a list of these and
	/// SendFactionLeagueDataRet carries one.
	/// </summary>
	[Serializable, ProtoContract(Name = @"FactionLeagueData")]
	public class FactionLeagueData : IExtensible
	{
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		private string _name;
		[ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private uint _createTime;
		[ProtoMember(3, IsRequired = true, Name = @"createTime", DataFormat = DataFormat.TwosComplement)]
		public uint createTime
		{
			get { return _createTime; }
			set { _createTime = value; }
		}

		private uint _createFactionID;
		[ProtoMember(4, IsRequired = true, Name = @"createFactionID", DataFormat = DataFormat.TwosComplement)]
		public uint createFactionID
		{
			get { return _createFactionID; }
			set { _createFactionID = value; }
		}

		/// <summary>
		/// Repeated fields use a readonly list created up front, so the property is never null, an
		/// empty list writes no bytes, and callers fill it with Add instead of assigning. Without
		/// IsPacked each element gets its own tag, so [3, 7] is written as 28 03 28 07.
		/// </summary>
		private readonly System.Collections.Generic.List<uint> _joinLimit = new System.Collections.Generic.List<uint>();
		[ProtoMember(5, Name = @"joinLimit", DataFormat = DataFormat.TwosComplement)]
		public System.Collections.Generic.List<uint> joinLimit
		{
			get { return _joinLimit; }
		}

		private uint _activeValue;
		/// <summary>
		/// Optional with default 0: a zero activeValue is left off the wire, so a reader cannot
		/// tell a sent 0 from an absent field.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name = @"activeValue", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint activeValue
		{
			get { return _activeValue; }
			set { _activeValue = value; }
		}

		/// <summary>
		/// Each member is written as a nested message under tag 0x3A (field 7, wire type 2),
		/// followed by its byte length, in list order.
		/// </summary>
		private readonly System.Collections.Generic.List<FactionLeagueMemberData> _members = new System.Collections.Generic.List<FactionLeagueMemberData>();
		[ProtoMember(7, Name = @"members", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<FactionLeagueMemberData> members
		{
			get { return _members; }
		}

		/// <summary>
		/// Like members, these entries keep their wire order, each written under field 8.
		/// </summary>
		private readonly System.Collections.Generic.List<role.SimpleItem> _warehouseInfo = new System.Collections.Generic.List<role.SimpleItem>();
		[ProtoMember(8, Name = @"warehouseInfo", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<role.SimpleItem> warehouseInfo
		{
			get { return _warehouseInfo; }
		}

		private uint _autoAccept;
		/// <summary>
		/// Stored as a uint, unlike the bool isAutoAccept in ApplyJoinFactionLeagueRet; 0 is
		/// omitted on the wire like the other optional fields.
		/// </summary>
		[ProtoMember(9, IsRequired = false, Name = @"autoAccept", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint autoAccept
		{
			get { return _autoAccept; }
			set { _autoAccept = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Two independent repeated fields: nothing in this contract ties the length or order of
	/// hasApplyList to factionLeagueList.
	/// </summary>
	[Serializable, ProtoContract(Name = @"SendFactionLeagueListRet")]
	public class SendFactionLeagueListRet : IExtensible
	{
		/// <summary>
		/// Required at field 1 in every reply in this file, so it is always written, even at 0; a
		/// reply with a code below 128 and empty lists is exactly two bytes, 08 and the code.
		/// </summary>
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}

		private readonly System.Collections.Generic.List<FactionLeagueData> _factionLeagueList = new System.Collections.Generic.List<FactionLeagueData>();
		[ProtoMember(2, Name = @"factionLeagueList", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<FactionLeagueData> factionLeagueList
		{
			get { return _factionLeagueList; }
		}

		/// <summary>
		/// When protobuf-net reads into an existing instance it appends to these readonly lists
		/// rather than replacing them, so clear them before reusing an object for another read.
		/// </summary>
		private readonly System.Collections.Generic.List<uint> _hasApplyList = new System.Collections.Generic.List<uint>();
		[ProtoMember(3, Name = @"hasApplyList", DataFormat = DataFormat.TwosComplement)]
		public System.Collections.Generic.List<uint> hasApplyList
		{
			get { return _hasApplyList; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"SendFactionLeagueDataRet")]
	public class SendFactionLeagueDataRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}

		private FactionLeagueData _factionLeagueData;
		/// <summary>
		/// Required, yet with no initializer: a new reply holds null here until it is assigned or
		/// read from the wire.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"factionLeagueData", DataFormat = DataFormat.Default)]
		public FactionLeagueData factionLeagueData
		{
			get { return _factionLeagueData; }
			set { _factionLeagueData = value; }
		}

		/// <summary>
		/// Repeated uint field 3, read with the same appending rule; the contract sets no order or
		/// uniqueness on its values.
		/// </summary>
		private readonly System.Collections.Generic.List<uint> _getAwardRecord = new System.Collections.Generic.List<uint>();
		[ProtoMember(3, Name = @"getAwardRecord", DataFormat = DataFormat.TwosComplement)]
		public System.Collections.Generic.List<uint> getAwardRecord
		{
			get { return _getAwardRecord; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The required isNew flag travels beside the list; the contract does not tie its value to the
	/// list's content or length.
	/// </summary>
	[Serializable, ProtoContract(Name = @"SendFactionLeagueApplyListRet")]
	public class SendFactionLeagueApplyListRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}

		private bool _isNew;
		/// <summary>
		/// Required bool, written as varint 0 or 1 even when false, whereas the optional
		/// isAutoAccept further down is dropped when false.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"isNew", DataFormat = DataFormat.Default)]
		public bool isNew
		{
			get { return _isNew; }
			set { _isNew = value; }
		}

		/// <summary>
		/// Reuses FactionLeagueMemberData, so applicants carry the same eight required fields as
		/// alliance members.
		/// </summary>
		private readonly System.Collections.Generic.List<FactionLeagueMemberData> _applyList = new System.Collections.Generic.List<FactionLeagueMemberData>();
		[ProtoMember(3, Name = @"applyList", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<FactionLeagueMemberData> applyList
		{
			get { return _applyList; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Only the name is sent, and CreateFactionLeagueRet returns only a code, so nothing about the
	/// new alliance comes back in that reply.
	/// </summary>
	[Serializable, ProtoContract(Name = @"CreateFactionLeague")]
	public class CreateFactionLeague : IExtensible
	{
		private string _name;
		[ProtoMember(1, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"CreateFactionLeagueRet")]
	public class CreateFactionLeagueRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"ApplyJoinFactionLeague")]
	public class ApplyJoinFactionLeague : IExtensible
	{
		private uint _factionLeagueID;
		[ProtoMember(1, IsRequired = true, Name = @"factionLeagueID", DataFormat = DataFormat.TwosComplement)]
		public uint factionLeagueID
		{
			get { return _factionLeagueID; }
			set { _factionLeagueID = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"ApplyJoinFactionLeagueRet")]
	public class ApplyJoinFactionLeagueRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}

		private uint _factionLeagueID;
		/// <summary>
		/// Optional with default 0, as isAutoAccept below is with default false: both are absent on
		/// the wire when unset and read back as those defaults, so a reader cannot tell them from
		/// values that were never sent.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = @"factionLeagueID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint factionLeagueID
		{
			get { return _factionLeagueID; }
			set { _factionLeagueID = value; }
		}

		private bool _isAutoAccept;
		[ProtoMember(3, IsRequired = false, Name = @"isAutoAccept", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool isAutoAccept
		{
			get { return _isAutoAccept; }
			set { _isAutoAccept = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Same layout as RefuseFactionLeagueApply, one required uint at field 1, so for the same ID
	/// both serialize to the same bytes; only the chosen class tells them apart.
	/// </summary>
	[Serializable, ProtoContract(Name = @"AcceptFactionLeagueApply")]
	public class AcceptFactionLeagueApply : IExtensible
	{
		private uint _applyFactionID;
		[ProtoMember(1, IsRequired = true, Name = @"applyFactionID", DataFormat = DataFormat.TwosComplement)]
		public uint applyFactionID
		{
			get { return _applyFactionID; }
			set { _applyFactionID = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"AcceptFactionLeagueApplyRet")]
	public class AcceptFactionLeagueApplyRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Same one-field layout as the accept and refuse requests, with memberFactionID at field 1.
	/// </summary>
	[Serializable, ProtoContract(Name = @"KickFactionLeagueMember")]
	public class KickFactionLeagueMember : IExtensible
	{
		private uint _memberFactionID;
		[ProtoMember(1, IsRequired = true, Name = @"memberFactionID", DataFormat = DataFormat.TwosComplement)]
		public uint memberFactionID
		{
			get { return _memberFactionID; }
			set { _memberFactionID = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"KickFactionLeagueMemberRet")]
	public class KickFactionLeagueMemberRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Holds only the required code, so for a code of 5 the whole message is 08 05.
	/// </summary>
	[Serializable, ProtoContract(Name = @"LeaveFactionLeagueRet")]
	public class LeaveFactionLeagueRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"RefuseFactionLeagueApply")]
	public class RefuseFactionLeagueApply : IExtensible
	{
		private uint _applyFactionID;
		[ProtoMember(1, IsRequired = true, Name = @"applyFactionID", DataFormat = DataFormat.TwosComplement)]
		public uint applyFactionID
		{
			get { return _applyFactionID; }
			set { _applyFactionID = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"RefuseFactionLeagueApplyRet")]
	public class RefuseFactionLeagueApplyRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"GetFactionLeagueActiveAwards")]
	public class GetFactionLeagueActiveAwards : IExtensible
	{
		private uint _activeValue;
		/// <summary>
		/// Required here, unlike the optional activeValue in FactionLeagueData, so a value of 0 is
		/// still sent as 08 00.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"activeValue", DataFormat = DataFormat.TwosComplement)]
		public uint activeValue
		{
			get { return _activeValue; }
			set { _activeValue = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"GetFactionLeagueActiveAwardsRet")]
	public class GetFactionLeagueActiveAwardsRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}

		private uint _activeValue;
		/// <summary>
		/// Required field 2, written as tag 0x10 then its varint, so 20 becomes 10 14.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"activeValue", DataFormat = DataFormat.TwosComplement)]
		public uint activeValue
		{
			get { return _activeValue; }
			set { _activeValue = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Sends limits as nested LimitInfo pairs of type and value, unlike the plain uint list in
	/// FactionLeagueData.joinLimit.
	/// </summary>
	[Serializable, ProtoContract(Name = @"FactionLeagueSetJoinLimit")]
	public class FactionLeagueSetJoinLimit : IExtensible
	{
		/// <summary>
		/// Each LimitInfo is a nested message under tag 0x0A: one entry with limitType 1 and value
		/// 5 has inner bytes 08 01 10 05, so it is written as 0A 04 08 01 10 05.
		/// </summary>
		private readonly System.Collections.Generic.List<LimitInfo> _limitInfo = new System.Collections.Generic.List<LimitInfo>();
		[ProtoMember(1, Name = @"limitInfo", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<LimitInfo> limitInfo
		{
			get { return _limitInfo; }
		}

		/// <summary>
		/// Nested type, named FactionLeagueSetJoinLimit.LimitInfo from outside; both fields are
		/// required, so each pair is written in full even when a value is 0.
		/// </summary>
		[Serializable, ProtoContract(Name = @"LimitInfo")]
		public class LimitInfo : IExtensible
		{
			private uint _limitType;
			[ProtoMember(1, IsRequired = true, Name = @"limitType", DataFormat = DataFormat.TwosComplement)]
			public uint limitType
			{
				get { return _limitType; }
				set { _limitType = value; }
			}

			private uint _value;
			[ProtoMember(2, IsRequired = true, Name = @"value", DataFormat = DataFormat.TwosComplement)]
			public uint value
			{
				get { return _value; }
				// Inside the setter, value is the incoming argument, not the property, so this
				// stores the new number rather than reading the property back.
				set { _value = value; }
			}
			private IExtension extensionObject;

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"FactionLeagueSetJoinLimitRet")]
	public class FactionLeagueSetJoinLimitRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"FactionLeagueSetAutoAccept")]
	public class FactionLeagueSetAutoAccept : IExtensible
	{
		private uint _state;
		/// <summary>
		/// Required, so even 0 is written explicitly; the contract does not limit state to 0 or 1.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"state", DataFormat = DataFormat.TwosComplement)]
		public uint state
		{
			get { return _state; }
			set { _state = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The reply holds only the code and does not echo the new state, unlike
	/// GetFactionLeagueActiveAwardsRet, which sends its activeValue back.
	/// </summary>
	[Serializable, ProtoContract(Name = @"FactionLeagueSetAutoAcceptRet")]
	public class FactionLeagueSetAutoAcceptRet : IExtensible
	{
		private uint _returnCode;
		[ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
