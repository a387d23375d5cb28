/*
 * Defines the protobuf-net message contracts exchanged for the territory war mode: small request
 * messages that carry one ID (a role, an NPC, a goods item, a map block), the reply messages that
 * answer them with a returnCode, and pushed lists such as raid statistics, MVP rows, shop stock
 * and skill counts. Nested classes model repeated rows and are reached only through the
 * getter-only list of their outer message. Each field's wire identity is the number in its
 * ProtoMember attribute, not its name or position. Each class implements IExtensible, so fields it
 * does not declare survive a read and are written back out.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 0414
namespace territorialWar {
	#region Messages

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TerritorialWarRaidStatRet")]
  public partial class TerritorialWarRaidStatRet : global::ProtoBuf.IExtensible {
		/// <summary>
		/// protobuf-net builds instances through this parameterless constructor when reading, so
		/// the class needs it even though nothing else is set up here.
		/// </summary>
		public TerritorialWarRaidStatRet() {}
		private uint _returnCode;
		/// <summary>
		/// IsRequired makes protobuf-net write this field even at its default. A returnCode of 0
		/// still goes out as the key byte 0x08 (field 1, varint) followed by 0x00, so a reader
		/// always gets an explicit value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint returnCode {
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _verNum;
		/// <summary>
		/// TwosComplement on a uint gives a plain varint, so small values stay short: 300 is sent
		/// as 0xAC 0x02, and the largest uint takes five bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"verNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint verNum {
			get { return _verNum; }
			set { _verNum = value; }
		}
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StatInfo")]
		public partial class StatInfo : global::ProtoBuf.IExtensible {
			/// <summary>
			/// One row per player in statList. The first five members are required and always sent,
			/// and the four counters after them are optional.
			/// </summary>
			public StatInfo() {}
			private uint _roleID;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint roleID {
				get { return _roleID; }
				set { _roleID = value; }
			}
			/// <summary>
			/// Strings are written as a length prefix followed by UTF-8 bytes, so names with
			/// non-ASCII characters cost more bytes than characters.
			/// </summary>
			private string _name;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string name {
				get { return _name; }
				set { _name = value; }
			}
			private uint _pro;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint pro {
				get { return _pro; }
				set { _pro = value; }
			}
			private uint _campID;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"campID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint campID {
				get { return _campID; }
				set { _campID = value; }
			}
			private uint _resource;
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"resource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint resource {
				get { return _resource; }
				set { _resource = value; }
			}
			/// <summary>
			/// An optional field that equals its DefaultValue is not written, and on reading it
			/// keeps its initializer, so a reader cannot tell a zero from an absent value. For
			/// example, with kills 0 and helpKills 3, only 0x38 0x03 appears for field 7, and kills
			/// reads back as 0.
			/// </summary>
			private uint _kills = default(uint);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"kills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint kills {
				get { return _kills; }
				set { _kills = value; }
			}
			private uint _helpKills = default(uint);
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"helpKills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint helpKills {
				get { return _helpKills; }
				set { _helpKills = value; }
			}
			private uint _destroys = default(uint);
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"destroys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint destroys {
				get { return _destroys; }
				set { _destroys = value; }
			}
			private uint _advancePro = default(uint);
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"advancePro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint advancePro {
				get { return _advancePro; }
				set { _advancePro = value; }
			}
			/// <summary>
			/// protobuf-net stores fields with unrecognised numbers here and creates the holder
			/// only when createIfMissing asks for it, so rows from a peer with extra fields
			/// round-trip without loss.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		/// <summary>
		/// The list is readonly and has no setter, so the reader appends into the existing
		/// instance. Deserialising into a reused message therefore adds to old rows, and callers
		/// must Clear it to replace them. Each row is written separately under key 0x22 (field 4,
		/// length-delimited), in list order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TerritorialWarRaidStatRet.StatInfo> _statList = new global::System.Collections.Generic.List<TerritorialWarRaidStatRet.StatInfo>();
		[global::ProtoBuf.ProtoMember(4, Name = @"statList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TerritorialWarRaidStatRet.StatInfo> statList {
			get { return _statList; }
		}
		/// <summary>
		/// dragonCount is declared after statList but carries field number 3. Only these numbers
		/// fix the wire layout, so they must never change or be reused for another meaning.
		/// </summary>
		private uint _dragonCount = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"dragonCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint dragonCount {
			get { return _dragonCount; }
			set { _dragonCount = value; }
		}
		/// <summary>
		/// Keeps unknown top-level fields of the stat reply, separate from the per-row holders
		/// inside StatInfo.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TerritorialWarRaidMvpRet")]
	public partial class TerritorialWarRaidMvpRet : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Reply listing the raid's MVP rows and whether the receiving side won. Its field numbers
		/// are 1, 2 and 4.
		/// </summary>
		public TerritorialWarRaidMvpRet() {}

		private uint _returnCode;
		/// <summary>
		/// Always written, even when zero, in the same way as the other returnCode fields.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint returnCode
		{
			get { return _returnCode; }
			set { _returnCode = value; }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"MvpInfo")]
		public partial class MvpInfo : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// One MVP row: a required roleID and resource, a repeated rankTitles list and a
			/// required nested RoleInfo.
			/// </summary>
			public MvpInfo() { }
		
			private uint _roleID;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint roleID
			{
				get { return _roleID; }
				set { _roleID = value; }
			}
		  
			private uint _resource;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"resource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint resource
			{
				get { return _resource; }
				set { _resource = value; }
			}
			
			/// <summary>
			/// Repeated uint without IsPacked, so every value carries its own key. The titles 5 and
			/// 9 encode as 0x18 0x05 0x18 0x09. An empty list writes nothing, and reading appends
			/// to whatever the list already holds.
			/// </summary>
			private readonly global::System.Collections.Generic.List<uint> _rankTitles = new global::System.Collections.Generic.List<uint>();
			[global::ProtoBuf.ProtoMember(3, Name = @"rankTitles", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public global::System.Collections.Generic.List<uint> rankTitles
			{
				get { return _rankTitles; }
			}

			[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"RoleInfo")]
			public partial class RoleInfo : global::ProtoBuf.IExtensible
			{
				/// <summary>
				/// Display data for the role of one MVP row. It is nested inside MvpInfo, so its
				/// full name is TerritorialWarRaidMvpRet.MvpInfo.RoleInfo.
				/// </summary>
				public RoleInfo() { }

				private string _name;
				[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public string name
				{
					get { return _name; }
					set { _name = value; }
				}

				/// <summary>
				/// sex, pro and job are required uints whose value meanings are not defined in this
				/// file, so this file can only carry them and cannot check them.
				/// </summary>
				private uint _sex;
				[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public uint sex
				{
					get { return _sex; }
					set { _sex = value; }
				}

				private uint _pro;
				[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public uint pro
				{
					get { return _pro; }
					set { _pro = value; }
				}

				private uint _job;
				[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"job", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public uint job
				{
					get { return _job; }
					set { _job = value; }
				}

				/// <summary>
				/// The initializer and DefaultValue are both an empty string, so an empty portrait
				/// is not sent and an absent one reads back as empty rather than null.
				/// </summary>
				private string _portrait = "";
				[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"portrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
				[global::System.ComponentModel.DefaultValue("")]
				public string portrait
				{
					get { return _portrait; }
					set { _portrait = value; }
				}

				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
						=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}

			/// <summary>
			/// Marked required, but the backing field starts as null, so a freshly constructed
			/// MvpInfo has no RoleInfo until one is assigned or read. Callers that build rows must
			/// set it before writing.
			/// </summary>
			private TerritorialWarRaidMvpRet.MvpInfo.RoleInfo _roleInfo;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"roleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public TerritorialWarRaidMvpRet.MvpInfo.RoleInfo roleInfo
			{
				get { return _roleInfo; }
				set { _roleInfo = value; }
			}

			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
						=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		/// <summary>
		/// Field 2, written as one length-delimited entry per MvpInfo. Like the other getter-only
		/// lists, reading appends to it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<MvpInfo> _mvpList = new global::System.Collections.Generic.List<MvpInfo>();
		[global::ProtoBuf.ProtoMember(2, Name = @"mvpList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TerritorialWarRaidMvpRet.MvpInfo> mvpList
		{
			get { return _mvpList; }
		}

		/// <summary>
		/// A required bool is written as a varint even when false, so a loss arrives as 0x20 0x00
		/// (field 4) and never as an absent field.
		/// </summary>
		private bool _isWinner;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"isWinner", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isWinner
		{
			get { return _isWinner; }
			set { _isWinner = value; }
		}

		/// <summary>
		/// Keeps unknown fields of the MVP reply across a read and write cycle.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}


	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TerritorialWarRaidLike")]
    public partial class TerritorialWarRaidLike : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Request naming one role by roleID. The reply type below returns the roleID again at
		/// field 2, next to its returnCode.
		/// </summary>
		public TerritorialWarRaidLike() {}
		private uint _roleID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint roleID {
			get { return _roleID; }
			set { _roleID = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TerritorialWarRaidLikeRet")]
    public partial class TerritorialWarRaidLikeRet : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Carries the roleID back alongside the returnCode, so a receiver can match each reply to
		/// its request without keeping its own record.
		/// </summary>
		public TerritorialWarRaidLikeRet() {}
		private uint _returnCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint returnCode {
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _roleID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint roleID {
			get { return _roleID; }
			set { _roleID = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TerritorialWarRaidOnager")]
    public partial class TerritorialWarRaidOnager : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Request with a single required npcID. Its reply below carries only a returnCode, so any
		/// other result has to reach the client through other messages.
		/// </summary>
		public TerritorialWarRaidOnager() {}
		private uint _npcID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"npcID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint npcID {
			get { return _npcID; }
			set { _npcID = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TerritorialWarRaidOnagerRet")]
    public partial class TerritorialWarRaidOnagerRet : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Holds only a returnCode. It has no payload, so callers can act on that code alone.
		/// </summary>
		public TerritorialWarRaidOnagerRet() {}
		private uint _returnCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint returnCode {
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TerritorialWarRaidBackToRoleRet")]
    public partial class TerritorialWarRaidBackToRoleRet : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Another reply that is only a returnCode. No request type for it appears among these
		/// contracts.
		/// </summary>
		public TerritorialWarRaidBackToRoleRet() {}
		private uint _returnCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint returnCode {
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TerritorialWarWorshipKingRet")]
    public partial class TerritorialWarWorshipKingRet : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Reply to paying homage to the king: a required returnCode, optional awards and an
		/// optional count.
		/// </summary>
		public TerritorialWarWorshipKingRet() {}
		private uint _returnCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint returnCode {
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		/// <summary>
		/// Starts as null with a DefaultValue of null, so it is left out of the message when unset,
		/// and a reply without it reads back as null. Callers must check for null before use.
		/// </summary>
		private global::role.Awards _awards = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::role.Awards awards {
			get { return _awards; }
			set { _awards = value; }
		}
		/// <summary>
		/// An optional count: a value of 0 is not written, and an absent value reads back as 0.
		/// </summary>
		private uint _worshipKingTimes = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"worshipKingTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint worshipKingTimes {
			get { return _worshipKingTimes; }
			set { _worshipKingTimes = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TerritorialWarKingInfoRet")]
    public partial class TerritorialWarKingInfoRet : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Reply describing the king: a list of territory IDs, an optional king role and that
		/// king's server name.
		/// </summary>
		public TerritorialWarKingInfoRet() {}
		private uint _returnCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint returnCode {
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		/// <summary>
		/// Repeated uint field 2, with one key per ID because it is not packed. An empty territory
		/// list is not written at all.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _territoryList = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(2, Name = @"territoryList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> territoryList {
			get { return _territoryList; }
		}
		/// <summary>
		/// Null when no king is sent, so readers must check for null before using it.
		/// </summary>
		private global::role.ThinRole _king = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"king", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::role.ThinRole king {
			get { return _king; }
			set { _king = value; }
		}
		/// <summary>
		/// Defaults to an empty string rather than null, so it can be shown directly even when the
		/// field is absent.
		/// </summary>
		private string _kingServerName = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"kingServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string kingServerName {
			get { return _kingServerName; }
			set { _kingServerName = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TerritorialWarRaidMallBuy")]
    public partial class TerritorialWarRaidMallBuy : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Purchase request holding only the goodsID. The reply below repeats that ID next to the
		/// updated buyCount and lastBuyTime.
		/// </summary>
		public TerritorialWarRaidMallBuy() {}
		private uint _goodsID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"goodsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint goodsID {
			get { return _goodsID; }
			set { _goodsID = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TerritorialWarRaidMallBuyRet")]
    public partial class TerritorialWarRaidMallBuyRet : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Carries the same goodsID, buyCount and lastBuyTime fields as GoodsInfo, so a single
		/// reply can overwrite the matching entry in a stock list received earlier.
		/// </summary>
		public TerritorialWarRaidMallBuyRet() {}
		private uint _returnCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint returnCode {
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _goodsID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"goodsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint goodsID {
			get { return _goodsID; }
			set { _goodsID = value; }
		}
		private uint _buyCount;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"buyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint buyCount {
			get { return _buyCount; }
			set { _buyCount = value; }
		}
		private uint _lastBuyTime;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"lastBuyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint lastBuyTime {
			get { return _lastBuyTime; }
			set { _lastBuyTime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TerritorialWarSendMallInfosRet")]
    public partial class TerritorialWarSendMallInfosRet : global::ProtoBuf.IExtensible {
		public TerritorialWarSendMallInfosRet() {}
		
		/// <summary>
		/// Field 1, one length-delimited entry per GoodsInfo. Duplicate goodsIDs are not prevented
		/// here, and reading appends to the list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TerritorialWarSendMallInfosRet.GoodsInfo> _goodsInfos = new global::System.Collections.Generic.List<TerritorialWarSendMallInfosRet.GoodsInfo>();
		[global::ProtoBuf.ProtoMember(1, Name = @"goodsInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TerritorialWarSendMallInfosRet.GoodsInfo> goodsInfos {
			get { return _goodsInfos; }
		}
		[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GoodsInfo")]
	public partial class GoodsInfo : global::ProtoBuf.IExtensible {
			/// <summary>
			/// Stock row whose three fields are all required, so zero counts and zero times are
			/// sent explicitly.
			/// </summary>
			public GoodsInfo() {}
			private uint _goodsID;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"goodsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint goodsID {
				get { return _goodsID; }
				set { _goodsID = value; }
			}
			private uint _buyCount;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"buyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint buyCount {
				get { return _buyCount; }
				set { _buyCount = value; }
			}
			private uint _lastBuyTime;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"lastBuyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint lastBuyTime {
				get { return _lastBuyTime; }
				set { _lastBuyTime = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TerritorialWarSendSkillTimesRet")]
    public partial class TerritorialWarSendSkillTimesRet : global::ProtoBuf.IExtensible
    {
		/// <summary>
		/// Push carrying a list of skill use counts, one SkillInfo per type.
		/// </summary>
		public TerritorialWarSendSkillTimesRet() {}
		
		private readonly global::System.Collections.Generic.List<TerritorialWarSendSkillTimesRet.SkillInfo> _skillInfos = new global::System.Collections.Generic.List<TerritorialWarSendSkillTimesRet.SkillInfo>();
		[global::ProtoBuf.ProtoMember(1, Name = @"skillInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TerritorialWarSendSkillTimesRet.SkillInfo> skillInfos {
			get { return _skillInfos; }
		}
		[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SkillInfo")]
		public partial class SkillInfo : global::ProtoBuf.IExtensible
		{
			public SkillInfo() {}
			/// <summary>
			/// Both SkillInfo fields are optional and default to 0, so a row with typeID 0 and
			/// times 0 is written as an empty element, 0x0A 0x00, and still appears in the list.
			/// </summary>
			private uint _typeID = default(uint);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint typeID {
				get { return _typeID; }
				set { _typeID = value; }
			}
			private uint _times = default(uint);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint times {
				get { return _times; }
				set { _times = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TerritorialWarSyncState")]
    public partial class TerritorialWarSyncState : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Single required uint state. Its values are not given meaning in this file, so any
		/// mapping to game states lives with the code that reads it.
		/// </summary>
		public TerritorialWarSyncState() {}
		private uint _state;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint state {
			get { return _state; }
			set { _state = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TerritorialWarLoseBlock")]
    public partial class TerritorialWarLoseBlock : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Request naming the lost map block by blockID.
		/// </summary>
		public TerritorialWarLoseBlock() {}
		private uint _blockID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"blockID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint blockID {
			get { return _blockID; }
			set { _blockID = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TerritorialWarLoseBlockRet")]
    public partial class TerritorialWarLoseBlockRet : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Reply whose four fields are all required: returnCode, executorID, loseBlockTimes and the
		/// blockID again, which lets a reply be tied to the block it concerns.
		/// </summary>
		public TerritorialWarLoseBlockRet() {}
		private uint _returnCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint returnCode {
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private uint _executorID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"executorID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint executorID {
			get { return _executorID; }
			set { _executorID = value; }
		}
		private uint _loseBlockTimes;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"loseBlockTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint loseBlockTimes {
			get { return _loseBlockTimes; }
			set { _loseBlockTimes = value; }
		}
		private uint _blockID;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"blockID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint blockID {
			get { return _blockID; }
			set { _blockID = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TerritorialWarUseFactionBuyEffect")]
    public partial class TerritorialWarUseFactionBuyEffect : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Request naming by goodsID the faction purchase whose effect is to be used.
		/// </summary>
		public TerritorialWarUseFactionBuyEffect() {}
		private uint _goodsID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"goodsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint goodsID {
			get { return _goodsID; }
			set { _goodsID = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TerritorialWarUseFactionBuyEffectRet")]
    public partial class TerritorialWarUseFactionBuyEffectRet : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Reply holding only a returnCode, always written like the other required codes.
		/// </summary>
		public TerritorialWarUseFactionBuyEffectRet() {}
		private uint _returnCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint returnCode {
			get { return _returnCode; }
			set { _returnCode = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	#endregion

}
