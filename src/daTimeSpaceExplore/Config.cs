/*
 * Models the event setup as one protobuf-net message, with its scalar settings beside seven lists
 * of nested message types. Each nested type has its own tag numbering. The serializer matches
 * members by ProtoMember tag number, not by property name or source order, so the tags must stay
 * in step with whatever writes or reads the other end. List members are created with the object
 * and are only filled, never reassigned. Each type keeps fields with unrecognised tags in its own
 * extension slot, so data from a newer peer survives a read and rewrite.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace daTimeSpaceExplore
{
	/// <summary>
	/// Root message: scalar settings use tags 1 to 8 and 16, and lists use 9 to 15 and 17. The Name
	/// values only label the schema and never appear on the wire.
	/// </summary>
	[Serializable, ProtoContract(Name="Config")]
	public class Config : IExtensible
	{
		private uint _startTime;

		private uint _finishTime;

		private uint _showTime;

		private uint _openLevel;

		private uint _lastingDay;

		private uint _limitTimeBeforeEnding;

		private uint _recoverTime;

		private uint _recoverTypeID;

		/// <summary>
		/// The list fields are readonly and initialised inline, so a Config never exposes a null
		/// list, even when the stream held no entries for that tag.
		/// </summary>
		private readonly List<Config.FloorData> _floorCfg = new List<Config.FloorData>();

		private readonly List<Config.FloorLevelData> _floorLevelCfg = new List<Config.FloorLevelData>();

		private readonly List<Config.RankData> _rankCfg = new List<Config.RankData>();

		private readonly List<Config.SkillData> _skillCfg = new List<Config.SkillData>();

		private readonly List<Config.DifficultData> _difficultCfg = new List<Config.DifficultData>();

		private readonly List<Config.MallData> _mallCfg = new List<Config.MallData>();

		private readonly List<Config.RechargeData> _rechargeCfg = new List<Config.RechargeData>();

		private uint _worldLevel;

		private readonly List<Config.RankAwardsData> _rankAwardsCfg = new List<Config.RankAwardsData>();

		/// <summary>
		/// Stays null until GetExtensionObject is called with createIfMissing true, which happens
		/// when a caller asks for it or the deserializer meets an unknown tag.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// IsRequired makes the serializer always write this field, even when it is 0.
		/// TwosComplement on a uint is the plain varint form, so 300 goes out as two bytes after a
		/// one-byte key.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="startTime", DataFormat=DataFormat.TwosComplement)]
		public uint startTime
		{
			get
			{
				return this._startTime;
			}
			set
			{
				this._startTime = value;
			}
		}

		[ProtoMember(2, IsRequired=true, Name="finishTime", DataFormat=DataFormat.TwosComplement)]
		public uint finishTime
		{
			get
			{
				return this._finishTime;
			}
			set
			{
				this._finishTime = value;
			}
		}

		[ProtoMember(3, IsRequired=true, Name="showTime", DataFormat=DataFormat.TwosComplement)]
		public uint showTime
		{
			get
			{
				return this._showTime;
			}
			set
			{
				this._showTime = value;
			}
		}

		[ProtoMember(4, IsRequired=true, Name="openLevel", DataFormat=DataFormat.TwosComplement)]
		public uint openLevel
		{
			get
			{
				return this._openLevel;
			}
			set
			{
				this._openLevel = value;
			}
		}

		[ProtoMember(5, IsRequired=true, Name="lastingDay", DataFormat=DataFormat.TwosComplement)]
		public uint lastingDay
		{
			get
			{
				return this._lastingDay;
			}
			set
			{
				this._lastingDay = value;
			}
		}

		[ProtoMember(6, IsRequired=true, Name="limitTimeBeforeEnding", DataFormat=DataFormat.TwosComplement)]
		public uint limitTimeBeforeEnding
		{
			get
			{
				return this._limitTimeBeforeEnding;
			}
			set
			{
				this._limitTimeBeforeEnding = value;
			}
		}

		[ProtoMember(7, IsRequired=true, Name="recoverTime", DataFormat=DataFormat.TwosComplement)]
		public uint recoverTime
		{
			get
			{
				return this._recoverTime;
			}
			set
			{
				this._recoverTime = value;
			}
		}

		[ProtoMember(8, IsRequired=true, Name="recoverTypeID", DataFormat=DataFormat.TwosComplement)]
		public uint recoverTypeID
		{
			get
			{
				return this._recoverTypeID;
			}
			set
			{
				this._recoverTypeID = value;
			}
		}

		/// <summary>
		/// There is no setter, so callers change the contents with Add or Clear. Deserialising into
		/// an instance that already holds entries appends the new ones after the old ones instead
		/// of replacing them, so a reused Config needs its lists cleared first.
		/// </summary>
		[ProtoMember(9, DataFormat=DataFormat.Default, Name="floorCfg")]
		public List<Config.FloorData> floorCfg
		{
			get
			{
				return this._floorCfg;
			}
		}

		[ProtoMember(10, DataFormat=DataFormat.Default, Name="floorLevelCfg")]
		public List<Config.FloorLevelData> floorLevelCfg
		{
			get
			{
				return this._floorLevelCfg;
			}
		}

		[ProtoMember(11, DataFormat=DataFormat.Default, Name="rankCfg")]
		public List<Config.RankData> rankCfg
		{
			get
			{
				return this._rankCfg;
			}
		}

		[ProtoMember(12, DataFormat=DataFormat.Default, Name="skillCfg")]
		public List<Config.SkillData> skillCfg
		{
			get
			{
				return this._skillCfg;
			}
		}

		[ProtoMember(13, DataFormat=DataFormat.Default, Name="difficultCfg")]
		public List<Config.DifficultData> difficultCfg
		{
			get
			{
				return this._difficultCfg;
			}
		}

		[ProtoMember(14, DataFormat=DataFormat.Default, Name="mallCfg")]
		public List<Config.MallData> mallCfg
		{
			get
			{
				return this._mallCfg;
			}
		}

		[ProtoMember(15, DataFormat=DataFormat.Default, Name="rechargeCfg")]
		public List<Config.RechargeData> rechargeCfg
		{
			get
			{
				return this._rechargeCfg;
			}
		}

		/// <summary>
		/// Tag 16 is a scalar numbered after the list tags; its position in the class does not
		/// matter, only the number does.
		/// </summary>
		[ProtoMember(16, IsRequired=true, Name="worldLevel", DataFormat=DataFormat.TwosComplement)]
		public uint worldLevel
		{
			get
			{
				return this._worldLevel;
			}
			set
			{
				this._worldLevel = value;
			}
		}

		/// <summary>
		/// Tag 17 is the last list. Each RankAwardsData element is written as its own
		/// length-delimited entry.
		/// </summary>
		[ProtoMember(17, DataFormat=DataFormat.Default, Name="rankAwardsCfg")]
		public List<Config.RankAwardsData> rankAwardsCfg
		{
			get
			{
				return this._rankAwardsCfg;
			}
		}

		/// <summary>
		/// Passes the serializer this instance's extension store through the ref field and creates
		/// the store on first use only when createIfMissing is true. With false and nothing stored,
		/// it returns null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		/// <summary>
		/// Element of floorCfg: a floor number under tag 1 alongside per-floor scoring values, a
		/// list of RateScoreData and two lists of role.SimpleItem.
		/// </summary>
		[Serializable, ProtoContract(Name="FloorData")]
		public class FloorData : IExtensible
		{
			private uint _floor;

			private string _background;

			private uint _canChoose;

			private uint _baseScore;

			private uint _floorScore;

			private uint _decTime;

			private float _decRate;

			/// <summary>
			/// Readonly and never null, like the Config lists; each entry is a RateScoreData
			/// message nested inside this FloorData.
			/// </summary>
			private readonly List<Config.FloorData.RateScoreData> _rateToScore = new List<Config.FloorData.RateScoreData>();

			private readonly List<role.SimpleItem> _firstAwards = new List<role.SimpleItem>();

			private readonly List<role.SimpleItem> _challengeAwards = new List<role.SimpleItem>();

			private IExtension extensionObject;

			/// <summary>
			/// Tag numbers are scoped to each message, so tag 1 here does not clash with tag 1 in
			/// Config.
			/// </summary>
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

			[ProtoMember(2, IsRequired=true, Name="background", DataFormat=DataFormat.Default)]
			public string background
			{
				get
				{
					return this._background;
				}
				set
				{
					this._background = value;
				}
			}

			[ProtoMember(3, IsRequired=false, Name="canChoose", DataFormat=DataFormat.TwosComplement)]
			[DefaultValue(0u)]
			public uint canChoose
			{
				get
				{
					return this._canChoose;
				}
				set
				{
					this._canChoose = value;
				}
			}

			[ProtoMember(4, IsRequired=true, Name="baseScore", DataFormat=DataFormat.TwosComplement)]
			public uint baseScore
			{
				get
				{
					return this._baseScore;
				}
				set
				{
					this._baseScore = value;
				}
			}

			[ProtoMember(5, IsRequired=true, Name="floorScore", DataFormat=DataFormat.TwosComplement)]
			public uint floorScore
			{
				get
				{
					return this._floorScore;
				}
				set
				{
					this._floorScore = value;
				}
			}

			[ProtoMember(6, IsRequired=true, Name="decTime", DataFormat=DataFormat.TwosComplement)]
			public uint decTime
			{
				get
				{
					return this._decTime;
				}
				set
				{
					this._decTime = value;
				}
			}

			[ProtoMember(7, IsRequired=true, Name="decRate", DataFormat=DataFormat.FixedSize)]
			public float decRate
			{
				get
				{
					return this._decRate;
				}
				set
				{
					this._decRate = value;
				}
			}

			[ProtoMember(8, DataFormat=DataFormat.Default, Name="rateToScore")]
			public List<Config.FloorData.RateScoreData> rateToScore
			{
				get
				{
					return this._rateToScore;
				}
			}

			[ProtoMember(9, DataFormat=DataFormat.Default, Name="firstAwards")]
			public List<role.SimpleItem> firstAwards
			{
				get
				{
					return this._firstAwards;
				}
			}

			[ProtoMember(10, DataFormat=DataFormat.Default, Name="challengeAwards")]
			public List<role.SimpleItem> challengeAwards
			{
				get
				{
					return this._challengeAwards;
				}
			}

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}

			/// <summary>
			/// Pairs a star value with a score. The score is required under tag 2 and is always
			/// written, even when it is 0.
			/// </summary>
			[Serializable, ProtoContract(Name="RateScoreData")]
			public class RateScoreData : IExtensible
			{
				private uint _star;

				private uint _score;

				private IExtension extensionObject;

				[ProtoMember(1, IsRequired=true, Name="star", DataFormat=DataFormat.TwosComplement)]
				public uint star
				{
					get
					{
						return this._star;
					}
					set
					{
						this._star = value;
					}
				}

				[ProtoMember(2, IsRequired=true, Name="score", DataFormat=DataFormat.TwosComplement)]
				public uint score
				{
					get
					{
						return this._score;
					}
					set
					{
						this._score = value;
					}
				}

				IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{
					return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
				}
			}
		}

		/// <summary>
		/// Element of floorLevelCfg: a floor number under tag 1 with minLevel and maxLevel values
		/// and a ulong recommendGrade, whose range exceeds the uint fields used elsewhere.
		/// </summary>
		[Serializable, ProtoContract(Name="FloorLevelData")]
		public class FloorLevelData : IExtensible
		{
			private uint _floor;

			private uint _minLevel;

			private uint _maxLevel;

			private ulong _recommendGrade;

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

			[ProtoMember(2, IsRequired=true, Name="minLevel", DataFormat=DataFormat.TwosComplement)]
			public uint minLevel
			{
				get
				{
					return this._minLevel;
				}
				set
				{
					this._minLevel = value;
				}
			}

			[ProtoMember(3, IsRequired=true, Name="maxLevel", DataFormat=DataFormat.TwosComplement)]
			public uint maxLevel
			{
				get
				{
					return this._maxLevel;
				}
				set
				{
					this._maxLevel = value;
				}
			}

			[ProtoMember(4, IsRequired=true, Name="recommendGrade", DataFormat=DataFormat.TwosComplement)]
			public ulong recommendGrade
			{
				get
				{
					return this._recommendGrade;
				}
				set
				{
					this._recommendGrade = value;
				}
			}

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}
		}

		/// <summary>
		/// Element of rankCfg: a minFloor and maxFloor pair with a rankingType and a groundName
		/// string.
		/// </summary>
		[Serializable, ProtoContract(Name="RankData")]
		public class RankData : IExtensible
		{
			private uint _minFloor;

			private uint _maxFloor;

			private uint _rankingType;

			private string _groundName;

			private IExtension extensionObject;

			[ProtoMember(1, IsRequired=true, Name="minFloor", DataFormat=DataFormat.TwosComplement)]
			public uint minFloor
			{
				get
				{
					return this._minFloor;
				}
				set
				{
					this._minFloor = value;
				}
			}

			[ProtoMember(2, IsRequired=true, Name="maxFloor", DataFormat=DataFormat.TwosComplement)]
			public uint maxFloor
			{
				get
				{
					return this._maxFloor;
				}
				set
				{
					this._maxFloor = value;
				}
			}

			[ProtoMember(3, IsRequired=true, Name="rankingType", DataFormat=DataFormat.TwosComplement)]
			public uint rankingType
			{
				get
				{
					return this._rankingType;
				}
				set
				{
					this._rankingType = value;
				}
			}

			[ProtoMember(4, IsRequired=true, Name="groundName", DataFormat=DataFormat.Default)]
			public string groundName
			{
				get
				{
					return this._groundName;
				}
				set
				{
					this._groundName = value;
				}
			}

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}
		}

		/// <summary>
		/// Element of skillCfg: skillTypeID is required under tag 1, and the entry also carries
		/// addKey, a float addRate and a difficult value.
		/// </summary>
		[ProtoContract(Name="SkillData"), Serializable]
		public class SkillData : IExtensible
		{
			private uint _skillTypeID;

			private uint _addKey;

			private float _addRate;

			private uint _difficult;

			private IExtension extensionObject;

			[ProtoMember(1, IsRequired=true, Name="skillTypeID", DataFormat=DataFormat.TwosComplement)]
			public uint skillTypeID
			{
				get
				{
					return this._skillTypeID;
				}
				set
				{
					this._skillTypeID = value;
				}
			}

			[ProtoMember(2, IsRequired=true, Name="addKey", DataFormat=DataFormat.TwosComplement)]
			public uint addKey
			{
				get
				{
					return this._addKey;
				}
				set
				{
					this._addKey = value;
				}
			}

			[ProtoMember(3, IsRequired=true, Name="addRate", DataFormat=DataFormat.FixedSize)]
			public float addRate
			{
				get
				{
					return this._addRate;
				}
				set
				{
					this._addRate = value;
				}
			}

			[ProtoMember(4, IsRequired=true, Name="difficult", DataFormat=DataFormat.TwosComplement)]
			public uint difficult
			{
				get
				{
					return this._difficult;
				}
				set
				{
					this._difficult = value;
				}
			}

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}
		}

		/// <summary>
		/// Element of difficultCfg: a difficult value paired with a float addScoreRate.
		/// </summary>
		[ProtoContract(Name="DifficultData"), Serializable]
		public class DifficultData : IExtensible
		{
			private uint _difficult;

			private float _addScoreRate;

			private IExtension extensionObject;

			[ProtoMember(1, IsRequired=true, Name="difficult", DataFormat=DataFormat.TwosComplement)]
			public uint difficult
			{
				get
				{
					return this._difficult;
				}
				set
				{
					this._difficult = value;
				}
			}

			[ProtoMember(2, IsRequired=true, Name="addScoreRate", DataFormat=DataFormat.FixedSize)]
			public float addScoreRate
			{
				get
				{
					return this._addScoreRate;
				}
				set
				{
					this._addScoreRate = value;
				}
			}

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}
		}

		/// <summary>
		/// Element of mallCfg: id and buyCount are required under tags 1 and 2, with item lists for
		/// cost and awards.
		/// </summary>
		[ProtoContract(Name="MallData"), Serializable]
		public class MallData : IExtensible
		{
			private uint _id;

			private uint _buyCount;

			private readonly List<role.SimpleItem> _cost = new List<role.SimpleItem>();

			private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();

			private IExtension extensionObject;

			[ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
			public uint id
			{
				get
				{
					return this._id;
				}
				set
				{
					this._id = value;
				}
			}

			[ProtoMember(2, IsRequired=true, Name="buyCount", DataFormat=DataFormat.TwosComplement)]
			public uint buyCount
			{
				get
				{
					return this._buyCount;
				}
				set
				{
					this._buyCount = value;
				}
			}

			[ProtoMember(3, DataFormat=DataFormat.Default, Name="cost")]
			public List<role.SimpleItem> cost
			{
				get
				{
					return this._cost;
				}
			}

			/// <summary>
			/// Tag 4. Repeated message entries are each written as a separate length-delimited
			/// field, so an empty list writes nothing at all.
			/// </summary>
			[ProtoMember(4, DataFormat=DataFormat.Default, Name="awards")]
			public List<role.SimpleItem> awards
			{
				get
				{
					return this._awards;
				}
			}

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}
		}

		/// <summary>
		/// Element of rechargeCfg, with tags 1 to 10 all declared. Every scalar is required and
		/// always written, while awards under tag 3 and cost under tag 7 are repeated lists of
		/// role.SimpleItem.
		/// </summary>
		[ProtoContract(Name="RechargeData"), Serializable]
		public class RechargeData : IExtensible
		{
			private uint _itemIndex;

			private string _name;

			private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();

			private uint _price;

			private uint _percent;

			private uint _freshType;

			private readonly List<role.SimpleItem> _cost = new List<role.SimpleItem>();

			private uint _limit;

			private uint _id;

			private uint _itemType;

			private IExtension extensionObject;

			[ProtoMember(1, IsRequired=true, Name="itemIndex", DataFormat=DataFormat.TwosComplement)]
			public uint itemIndex
			{
				get
				{
					return this._itemIndex;
				}
				set
				{
					this._itemIndex = value;
				}
			}

			/// <summary>
			/// A string goes out as a length prefix followed by UTF-8 bytes. For example, a
			/// three-letter ASCII name costs 1 key byte, 1 length byte and 3 data bytes, 5 bytes in
			/// all.
			/// </summary>
			[ProtoMember(2, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
			public string name
			{
				get
				{
					return this._name;
				}
				set
				{
					this._name = value;
				}
			}

			[ProtoMember(3, DataFormat=DataFormat.Default, Name="awards")]
			public List<role.SimpleItem> awards
			{
				get
				{
					return this._awards;
				}
			}

			[ProtoMember(4, IsRequired=true, Name="price", DataFormat=DataFormat.TwosComplement)]
			public uint price
			{
				get
				{
					return this._price;
				}
				set
				{
					this._price = value;
				}
			}

			[ProtoMember(5, IsRequired=true, Name="percent", DataFormat=DataFormat.TwosComplement)]
			public uint percent
			{
				get
				{
					return this._percent;
				}
				set
				{
					this._percent = value;
				}
			}

			[ProtoMember(6, IsRequired=true, Name="freshType", DataFormat=DataFormat.TwosComplement)]
			public uint freshType
			{
				get
				{
					return this._freshType;
				}
				set
				{
					this._freshType = value;
				}
			}

			[ProtoMember(7, DataFormat=DataFormat.Default, Name="cost")]
			public List<role.SimpleItem> cost
			{
				get
				{
					return this._cost;
				}
			}

			[ProtoMember(8, IsRequired=true, Name="limit", DataFormat=DataFormat.TwosComplement)]
			public uint limit
			{
				get
				{
					return this._limit;
				}
				set
				{
					this._limit = value;
				}
			}

			/// <summary>
			/// id under tag 9 and itemIndex under tag 1 are separate required values, and both are
			/// always written.
			/// </summary>
			[ProtoMember(9, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
			public uint id
			{
				get
				{
					return this._id;
				}
				set
				{
					this._id = value;
				}
			}

			[ProtoMember(10, IsRequired=true, Name="itemType", DataFormat=DataFormat.TwosComplement)]
			public uint itemType
			{
				get
				{
					return this._itemType;
				}
				set
				{
					this._itemType = value;
				}
			}

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}
		}

		/// <summary>
		/// Element of rankAwardsCfg: a rankingType with a minRank and maxRank pair and the
		/// role.SimpleItem list in rankAwards.
		/// </summary>
		[ProtoContract(Name="RankAwardsData"), Serializable]
		public class RankAwardsData : IExtensible
		{
			private uint _rankingType;

			private uint _minRank;

			private uint _maxRank;

			private readonly List<role.SimpleItem> _rankAwards = new List<role.SimpleItem>();

			private IExtension extensionObject;

			[ProtoMember(1, IsRequired=true, Name="rankingType", DataFormat=DataFormat.TwosComplement)]
			public uint rankingType
			{
				get
				{
					return this._rankingType;
				}
				set
				{
					this._rankingType = value;
				}
			}

			[ProtoMember(2, IsRequired=true, Name="minRank", DataFormat=DataFormat.TwosComplement)]
			public uint minRank
			{
				get
				{
					return this._minRank;
				}
				set
				{
					this._minRank = value;
				}
			}

			[ProtoMember(3, IsRequired=true, Name="maxRank", DataFormat=DataFormat.TwosComplement)]
			public uint maxRank
			{
				get
				{
					return this._maxRank;
				}
				set
				{
					this._maxRank = value;
				}
			}

			[ProtoMember(4, DataFormat=DataFormat.Default, Name="rankAwards")]
			public List<role.SimpleItem> rankAwards
			{
				get
				{
					return this._rankAwards;
				}
			}

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}
		}
	}
}
