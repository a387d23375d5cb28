/*
 * Defines the guild record exchanged with the game server and the records nested inside it. Each
 * class is a protobuf-net contract whose numbered members map to wire tags. Faction is the root:
 * it holds scalar guild state, lists of role IDs and roles, and optional sub-records for task
 * progress, the shared treasure bargain and members' help requests. EquipForgeParts stands on its
 * own. When writing, protobuf-net always writes required members, writes optional scalars only
 * when they differ from their declared default, skips null sub-records, and writes each list
 * element under its own tag. When reading, any unrecognized tag is kept in the class's extension
 * object, so it survives a round trip.
 */
using global::System;
using global::System.Collections.Generic;
using pbc = global::ProtoBuf;

namespace role
{
	/// <summary>
	/// Root guild record. The Name given to ProtoContract is only the message name; the wire
	/// carries tag numbers alone. Renaming the class or its properties therefore leaves the
	/// encoding unchanged, while renumbering any ProtoMember breaks exchange with the server.
	/// Serializable opts into .NET runtime serialization separately and has no effect on the
	/// protobuf bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Faction")]
	public class Faction : pbc::IExtensible
	{
		/// <summary>
		/// protobuf-net creates instances through this parameterless constructor. The field
		/// initializers below run before any tag is read, so every list starts empty rather than
		/// null.
		/// </summary>
		public Faction() {}
		
		private uint _m_id;
		/// <summary>
		/// IsRequired makes protobuf-net write this value even when it is zero, unlike the optional
		/// members further down. TwosComplement on a uint is a plain varint, so 300, for example,
		/// is written as the two bytes 0xAC 0x02 after the tag byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"m_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint m_id
		{
			get { return _m_id; }
			set { _m_id = value; }
		}
		private byte[] _m_name;
		/// <summary>
		/// Carried as raw length-prefixed bytes rather than a string, so no text decoding happens
		/// here. Code that shows or compares the name must turn the bytes into text itself, and
		/// must encode text back into bytes before assigning it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"m_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] m_name
		{
			get { return _m_name; }
			set { _m_name = value; }
		}
		private byte[] _m_bulletin;
		/// <summary>
		/// Raw bytes like m_name. Tag 4 is not declared in this class, so m_level uses 5, and a
		/// field that arrives under 4 goes to the extension object instead of any property.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"m_bulletin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] m_bulletin
		{
			get { return _m_bulletin; }
			set { _m_bulletin = value; }
		}
		private uint _m_level;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"m_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint m_level
		{
			get { return _m_level; }
			set { _m_level = value; }
		}
		private uint _m_createTime;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"m_createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint m_createTime
		{
			get { return _m_createTime; }
			set { _m_createTime = value; }
		}
		private uint _m_createRoleID;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"m_createRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint m_createRoleID
		{
			get { return _m_createRoleID; }
			set { _m_createRoleID = value; }
		}
		/// <summary>
		/// Getter-only list. protobuf-net fills the existing instance by adding one ThinRole per
		/// tag-8 entry, so the list is never null and cannot be swapped out. Deserializing into a
		/// Faction that already holds data appends to the current entries instead of clearing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ThinRole> _applyList = new global::System.Collections.Generic.List<ThinRole>();
		[global::ProtoBuf.ProtoMember(8, Name=@"applyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ThinRole> applyList
		{
			get { return _applyList; }
		}

		private uint _m_leaderID = default(uint);
		/// <summary>
		/// Optional with DefaultValue 0. protobuf-net skips the field when it equals 0, and on read
		/// an absent tag leaves the initializer value. Keep the initializer and DefaultValue equal:
		/// if they differed, a value equal to the attribute's default would not be written and
		/// would read back as the initializer.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"m_leaderID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint m_leaderID
		{
			get { return _m_leaderID; }
			set { _m_leaderID = value; }
		}
		private readonly global::System.Collections.Generic.List<uint> _m_viceLeaderID = new global::System.Collections.Generic.List<uint>();
		/// <summary>
		/// Repeated uint written unpacked, with each ID under its own tag-10 key, so three IDs cost
		/// three keys plus their varints. An empty list writes nothing, so the receiver cannot tell
		/// an empty list from an absent one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, Name=@"m_viceLeaderID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> m_viceLeaderID
		{
			get { return _m_viceLeaderID; }
		}

		private readonly global::System.Collections.Generic.List<uint> _m_eldersID = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(11, Name=@"m_eldersID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> m_eldersID
		{
			get { return _m_eldersID; }
		}

		private readonly global::System.Collections.Generic.List<uint> _m_elitesID = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(12, Name=@"m_elitesID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> m_elitesID
		{
			get { return _m_elitesID; }
		}

		/// <summary>
		/// Each ThinRole is written as a length-prefixed embedded message under tag 13. Tag 14 is
		/// not declared in this class, so the next member uses 15, and anything sent under 14 goes
		/// to the extension object.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ThinRole> _members = new global::System.Collections.Generic.List<ThinRole>();
		[global::ProtoBuf.ProtoMember(13, Name=@"members", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ThinRole> members
		{
			get { return _members; }
		}

		private uint _m_exp = default(uint);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"m_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint m_exp
		{
			get { return _m_exp; }
			set { _m_exp = value; }
		}
		private uint _m_adventureValue = default(uint);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"m_adventureValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint m_adventureValue
		{
			get { return _m_adventureValue; }
			set { _m_adventureValue = value; }
		}
		private uint _m_needRename;
		/// <summary>
		/// Required like m_id, so a zero is still written. The type is uint rather than bool, so
		/// any nonzero number can arrive here, and a test against 1 differs from a test against
		/// zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"m_needRename", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint m_needRename
		{
			get { return _m_needRename; }
			set { _m_needRename = value; }
		}
		private ulong _factionGrade;
		/// <summary>
		/// A ulong varint takes between one and ten bytes: values below 128 cost one byte, and
		/// values at or above 2^63 take all ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"factionGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong factionGrade
		{
			get { return _factionGrade; }
			set { _factionGrade = value; }
		}
		private uint _autoAccept = default(uint);
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"autoAccept", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint autoAccept
		{
			get { return _autoAccept; }
			set { _autoAccept = value; }
		}
		private FactionSingleRaidInfo _factionSingleRaid = null;
		/// <summary>
		/// Optional sub-message. When it is null nothing is written, and on read an absent tag
		/// leaves it null, so every reader must check for null before touching its members.
		/// </summary>
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"factionSingleRaid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public FactionSingleRaidInfo factionSingleRaid
		{
			get { return _factionSingleRaid; }
			set { _factionSingleRaid = value; }
		}
		private uint _m_fund;
		[global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"m_fund", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint m_fund
		{
			get { return _m_fund; }
			set { _m_fund = value; }
		}
		private uint _m_resource;
		[global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"m_resource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint m_resource
		{
			get { return _m_resource; }
			set { _m_resource = value; }
		}
		private uint _m_backgroundID;
		[global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"m_backgroundID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint m_backgroundID
		{
			get { return _m_backgroundID; }
			set { _m_backgroundID = value; }
		}
		private uint _m_pictureID;
		[global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"m_pictureID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint m_pictureID
		{
			get { return _m_pictureID; }
			set { _m_pictureID = value; }
		}
		private readonly global::System.Collections.Generic.List<uint> _buildingIDList = new global::System.Collections.Generic.List<uint>();
		/// <summary>
		/// Nothing in this contract ties this list's length to buildingLevelList. Pairing the nth
		/// ID with the nth level relies on the sender writing both lists in step, so code that
		/// indexes one by the other should check both counts.
		/// </summary>
		[global::ProtoBuf.ProtoMember(25, Name=@"buildingIDList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> buildingIDList
		{
			get { return _buildingIDList; }
		}

		private readonly global::System.Collections.Generic.List<uint> _buildingLevelList = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(26, Name=@"buildingLevelList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> buildingLevelList
		{
			get { return _buildingLevelList; }
		}

		private readonly global::System.Collections.Generic.List<uint> _m_welfareCanBuyTime = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(27, Name=@"m_welfareCanBuyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> m_welfareCanBuyTime
		{
			get { return _m_welfareCanBuyTime; }
		}

		private uint _declareBlockID = default(uint);
		/// <summary>
		/// Optional with default 0, so a zero block ID and an absent one decode the same way. The
		/// same holds for declareCost and appendCost below, and a zero cost cannot be told apart
		/// from one that was never sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"declareBlockID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint declareBlockID
		{
			get { return _declareBlockID; }
			set { _declareBlockID = value; }
		}
		private uint _declareCost = default(uint);
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"declareCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint declareCost
		{
			get { return _declareCost; }
			set { _declareCost = value; }
		}
		private uint _appendCost = default(uint);
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"appendCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint appendCost
		{
			get { return _appendCost; }
			set { _appendCost = value; }
		}
		private readonly global::System.Collections.Generic.List<uint> _joinLimitList = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(31, Name=@"joinLimitList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> joinLimitList
		{
			get { return _joinLimitList; }
		}

		private FactionWarehouseInfo _warehouseInfo = null;
		/// <summary>
		/// Null unless the server sent tag 32, like the other optional sub-messages in this class;
		/// readers must check for null before use.
		/// </summary>
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"warehouseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public FactionWarehouseInfo warehouseInfo
		{
			get { return _warehouseInfo; }
			set { _warehouseInfo = value; }
		}
		private FactionStarRaidInfo _factionStarRaid = null;
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"factionStarRaid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public FactionStarRaidInfo factionStarRaid
		{
			get { return _factionStarRaid; }
			set { _factionStarRaid = value; }
		}
		private uint _loseBlockTimes = default(uint);
		[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"loseBlockTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint loseBlockTimes
		{
			get { return _loseBlockTimes; }
			set { _loseBlockTimes = value; }
		}
		private uint _donateCrystalCount = default(uint);
		[global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"donateCrystalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint donateCrystalCount
		{
			get { return _donateCrystalCount; }
			set { _donateCrystalCount = value; }
		}
		private uint _applyLeaderRoleID = default(uint);
		/// <summary>
		/// applyLeaderRoleID, applyLeaderJudgeTime and applyLeaderVoteType are independent optional
		/// fields, each omitted when zero. A receiver sees each as 0 when it was not sent, and
		/// nothing here guarantees that the three arrive together.
		/// </summary>
		[global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"applyLeaderRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint applyLeaderRoleID
		{
			get { return _applyLeaderRoleID; }
			set { _applyLeaderRoleID = value; }
		}
		private uint _applyLeaderJudgeTime = default(uint);
		[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"applyLeaderJudgeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint applyLeaderJudgeTime
		{
			get { return _applyLeaderJudgeTime; }
			set { _applyLeaderJudgeTime = value; }
		}
		private uint _applyLeaderVoteType = default(uint);
		[global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"applyLeaderVoteType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint applyLeaderVoteType
		{
			get { return _applyLeaderVoteType; }
			set { _applyLeaderVoteType = value; }
		}
		private uint _leaderOfflineTime = default(uint);
		[global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"leaderOfflineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint leaderOfflineTime
		{
			get { return _leaderOfflineTime; }
			set { _leaderOfflineTime = value; }
		}
		private readonly global::System.Collections.Generic.List<FactionHelpData> _helpDataList = new global::System.Collections.Generic.List<FactionHelpData>();
		/// <summary>
		/// Help requests are appended in the order they arrive under tag 40. Duplicates are kept,
		/// and entries are not sorted by time or index.
		/// </summary>
		[global::ProtoBuf.ProtoMember(40, Name=@"helpDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FactionHelpData> helpDataList
		{
			get { return _helpDataList; }
		}

		private FactionTreasureData _factionTreasure = null;
		/// <summary>
		/// Null when the server did not send treasure data, so a guild with no active treasure
		/// reads back with this property null rather than with an empty FactionTreasureData.
		/// </summary>
		[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"factionTreasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public FactionTreasureData factionTreasure
		{
			get { return _factionTreasure; }
			set { _factionTreasure = value; }
		}
		private FactionTaskData _factionTask = null;
		[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"factionTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public FactionTaskData factionTask
		{
			get { return _factionTask; }
			set { _factionTask = value; }
		}
		/// <summary>
		/// Holds fields whose tags this class does not declare. protobuf-net reaches it through
		/// GetExtensionObject and writes its stored bytes back out on serialization, so unknown
		/// data received from the server is re-sent unchanged.
		/// </summary>
		private pbc::IExtension extensionObject;
		/// <summary>
		/// Explicit implementation, reachable only through an IExtensible reference. The ref lets
		/// Extensible.GetExtensionObject store a newly created holder in the field when
		/// createIfMissing is true. When createIfMissing is false and nothing was stored, it
		/// returns null.
		/// </summary>
		pbc::IExtension pbc::IExtensible.GetExtensionObject(bool createIfMissing)
		{ return pbc::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Guild task state carried under Faction tag 42: a required activity value, one TaskList entry
	/// per progress record, and two uint lists.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FactionTaskData")]
	public class FactionTaskData : pbc::IExtensible
	{
		public FactionTaskData() {}
		
		private uint _factionActiveValue;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"factionActiveValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint factionActiveValue
		{
			get { return _factionActiveValue; }
			set { _factionActiveValue = value; }
		}
		/// <summary>
		/// Each progress entry is a nested TaskList written as its own length-prefixed message. As
		/// with Faction's lists, reading into an existing instance appends entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<FactionTaskData.TaskList> _progressTask = new global::System.Collections.Generic.List<FactionTaskData.TaskList>();
		[global::ProtoBuf.ProtoMember(2, Name=@"progressTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FactionTaskData.TaskList> progressTask
		{
			get { return _progressTask; }
		}

		/// <summary>
		/// gainTask and getList are plain uint lists under tags 3 and 4. Nothing here relates their
		/// contents to each other or to progressTask, so duplicates, or IDs that have no progress
		/// entry, pass through unchanged.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _gainTask = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(3, Name=@"gainTask", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> gainTask
		{
			get { return _gainTask; }
		}

		private readonly global::System.Collections.Generic.List<uint> _getList = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(4, Name=@"getList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> getList
		{
			get { return _getList; }
		}
		
		private pbc::IExtension extensionObject;
		pbc::IExtension pbc::IExtensible.GetExtensionObject(bool createIfMissing)
		{ return pbc::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

			/// <summary>
			/// One progress entry. Both members are required, so even a pair of zeros is written in
			/// full: one key byte and one value byte each, four bytes inside the entry's length
			/// prefix.
			/// </summary>
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskList")]
			public class TaskList : pbc::IExtensible
			{
				public TaskList() {}
				
				private uint _typeID;
				[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public uint typeID
				{
					get { return _typeID; }
					set { _typeID = value; }
				}
				private uint _count;
				[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public uint count
				{
					get { return _count; }
					set { _count = value; }
				}
				private pbc::IExtension extensionObject;
				pbc::IExtension pbc::IExtensible.GetExtensionObject(bool createIfMissing)
				{ return pbc::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
	}
	
	/// <summary>
	/// Shared treasure and group bargain state: a gift ID, a bargain limit, two required flags and
	/// one bargainRole per participant. Every scalar here is required, so all of them are written
	/// even when zero or false.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FactionTreasureData")]
	public class FactionTreasureData : pbc::IExtensible
	{
		public FactionTreasureData() {}
		
		private uint _giftID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"giftID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint giftID
		{
			get { return _giftID; }
			set { _giftID = value; }
		}
		private uint _bargainLimit;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bargainLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint bargainLimit
		{
			get { return _bargainLimit; }
			set { _bargainLimit = value; }
		}
		private readonly global::System.Collections.Generic.List<FactionTreasureData.bargainRole> _bargainInfo = new global::System.Collections.Generic.List<FactionTreasureData.bargainRole>();
		/// <summary>
		/// Declared before tags 3 and 4, but protobuf-net writes members in ascending tag order, so
		/// isBargain and isBuy come before this list in the encoded bytes. Declaration order in
		/// this class has no effect on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"bargainInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FactionTreasureData.bargainRole> bargainInfo
		{
			get { return _bargainInfo; }
		}

		private bool _isBargain;
		/// <summary>
		/// A bool travels as a one-byte varint, 0 or 1. Because it is required, false is still
		/// written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isBargain", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isBargain
		{
			get { return _isBargain; }
			set { _isBargain = value; }
		}
		private bool _isBuy;
		/// <summary>
		/// This message-level isBuy is separate from the isBuy on each bargainRole, and nothing in
		/// these classes keeps the two consistent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isBuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isBuy
		{
			get { return _isBuy; }
			set { _isBuy = value; }
		}
		private pbc::IExtension extensionObject;
		pbc::IExtension pbc::IExtensible.GetExtensionObject(bool createIfMissing)
		{ return pbc::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
			/// <summary>
			/// One participant in the bargain. Unlike Faction's name fields, roleName here is a
			/// string, so protobuf-net decodes it from UTF-8 when reading rather than handing over
			/// raw bytes.
			/// </summary>
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"bargainRole")]
			public class bargainRole : pbc::IExtensible
			{
				public bargainRole() {}
				
				private uint _roleID;
				[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public uint roleID
				{
					get { return _roleID; }
					set { _roleID = value; }
				}
				private string _roleName;
				/// <summary>
				/// Starts as null because no initializer is given. FactionHelpData's roleName, by
				/// contrast, starts as the empty string.
				/// </summary>
				[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public string roleName
				{
					get { return _roleName; }
					set { _roleName = value; }
				}
				private uint _bargainNum;
				/// <summary>
				/// Required, so a participant whose count is zero is still sent with an explicit 0.
				/// </summary>
				[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"bargainNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public uint bargainNum
				{
					get { return _bargainNum; }
					set { _bargainNum = value; }
				}
				private bool _isBuy;
				[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isBuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public bool isBuy
				{
					get { return _isBuy; }
					set { _isBuy = value; }
				}
				private pbc::IExtension extensionObject;
				pbc::IExtension pbc::IExtensible.GetExtensionObject(bool createIfMissing)
				{ return pbc::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
	}
	
	/// <summary>
	/// One member's help request, stored in Faction.helpDataList. Every scalar is optional, so a
	/// sparse request stays small: each zero number or empty string is left out, and it reads back
	/// as that default.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FactionHelpData")]
	public class FactionHelpData : pbc::IExtensible
	{
		public FactionHelpData() {}
		
		private string _roleName = "";
		/// <summary>
		/// The empty-string initializer matches DefaultValue, so an empty name is not written, and
		/// an absent one reads back as empty rather than null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string roleName
		{
			get { return _roleName; }
			set { _roleName = value; }
		}
		private uint _roleID = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint roleID
		{
			get { return _roleID; }
			set { _roleID = value; }
		}
		private uint _sex = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint sex
		{
			get { return _sex; }
			set { _sex = value; }
		}
		private uint _level = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private uint _pro = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint pro
		{
			get { return _pro; }
			set { _pro = value; }
		}
		private uint _advancePro = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"advancePro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint advancePro
		{
			get { return _advancePro; }
			set { _advancePro = value; }
		}
		private uint _time = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint time
		{
			get { return _time; }
			set { _time = value; }
		}
		private string _portrait = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"portrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string portrait
		{
			get { return _portrait; }
			set { _portrait = value; }
		}
		private uint _assistType = default(uint);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"assistType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint assistType
		{
			get { return _assistType; }
			set { _assistType = value; }
		}
		private uint _index = default(uint);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint index
		{
			get { return _index; }
			set { _index = value; }
		}
		private uint _groupID = default(uint);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"groupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint groupID
		{
			get { return _groupID; }
			set { _groupID = value; }
		}
		private uint _monsterPosIndex = default(uint);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"monsterPosIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint monsterPosIndex
		{
			get { return _monsterPosIndex; }
			set { _monsterPosIndex = value; }
		}
		private readonly global::System.Collections.Generic.List<uint> _helpRoleList = new global::System.Collections.Generic.List<uint>();
		/// <summary>
		/// Unpacked uint list. Entries keep the order in which they were sent, and duplicate role
		/// IDs are not removed.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, Name=@"helpRoleList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> helpRoleList
		{
			get { return _helpRoleList; }
		}

		private ulong _robberTotalGrade = default(ulong);
		/// <summary>
		/// Optional ulong. Zero is omitted, and nonzero values take one to ten varint bytes
		/// depending on size.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"robberTotalGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong robberTotalGrade
		{
			get { return _robberTotalGrade; }
			set { _robberTotalGrade = value; }
		}
		/// <summary>
		/// The robber fields from here to robberPortrait are independent optional values. A request
		/// sent without any robber data reads back with empty strings and zeros in all of them, not
		/// with nulls.
		/// </summary>
		private string _robberName = "";
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"robberName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string robberName
		{
			get { return _robberName; }
			set { _robberName = value; }
		}
		private uint _finishEscortTime = default(uint);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"finishEscortTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint finishEscortTime
		{
			get { return _finishEscortTime; }
			set { _finishEscortTime = value; }
		}
		private uint _robberLevel = default(uint);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"robberLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint robberLevel
		{
			get { return _robberLevel; }
			set { _robberLevel = value; }
		}
		private uint _robberPro = default(uint);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"robberPro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint robberPro
		{
			get { return _robberPro; }
			set { _robberPro = value; }
		}
		private uint _robberSex = default(uint);
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"robberSex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint robberSex
		{
			get { return _robberSex; }
			set { _robberSex = value; }
		}
		private string _robberPortrait = "";
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"robberPortrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string robberPortrait
		{
			get { return _robberPortrait; }
			set { _robberPortrait = value; }
		}
		private pbc::IExtension extensionObject;
		pbc::IExtension pbc::IExtensible.GetExtensionObject(bool createIfMissing)
		{ return pbc::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Forging data for one equipment part: a required part number and two uint lists, encoded
	/// under tags 1 to 3.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipForgeParts")]
	public class EquipForgeParts : pbc::IExtensible
	{
		public EquipForgeParts() {}
		
		private uint _part;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"part", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint part
		{
			get { return _part; }
			set { _part = value; }
		}
		private readonly global::System.Collections.Generic.List<uint> _forgeTypeList = new global::System.Collections.Generic.List<uint>();
		/// <summary>
		/// Nothing keeps forgeTypeList and forgeValueList the same length. Pairing the nth type
		/// with the nth value relies on the sender writing them in step, so check both counts
		/// before indexing one by the other. An empty list writes nothing and reads back empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"forgeTypeList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> forgeTypeList
		{
			get { return _forgeTypeList; }
		}

		private readonly global::System.Collections.Generic.List<uint> _forgeValueList = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(3, Name=@"forgeValueList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> forgeValueList
		{
			get { return _forgeValueList; }
		}
		
		/// <summary>
		/// Same holder for undeclared tags as in the other contracts, so extra forging fields sent
		/// by the server are kept and written back out.
		/// </summary>
		private pbc::IExtension extensionObject;
		pbc::IExtension pbc::IExtensible.GetExtensionObject(bool createIfMissing)
		{ return pbc::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
