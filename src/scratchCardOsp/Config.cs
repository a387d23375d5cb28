/*
 * Defines the scratch-card event configuration as protobuf-net contracts. A root Config message
 * holds optional uint settings, an optional nested Time, and repeated lists of WaitInfo,
 * ItemFromConfig and PoolCfg entries; each PoolCfg in turn holds PrizeInfo entries. To read a
 * message, protobuf-net builds each object through its parameterless constructor, fills scalars
 * through the setters and appends repeated elements into the lists the object already owns. Field
 * numbers, not property names or declaration order, identify each value on the wire, so changing a
 * number breaks compatibility with the other side. Every type keeps fields it does not declare in
 * its own extension object, so they survive a read-and-rewrite.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace scratchCardOsp
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Config")]
	public partial class Config : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net creates the instance through this public parameterless constructor before
		/// filling any member.
		/// </summary>
		public Config() {}
		
		private uint _startDay = default(uint);
		/// <summary>
		/// Optional scalar whose DefaultValue matches the field initializer. protobuf-net therefore
		/// skips writing 0, and a missing field reads back as 0. A sent startDay of 0 and an absent
		/// one look the same to the reader.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"startDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint startDay
		{
			get { return _startDay; }
			set { _startDay = value; }
		}
		private uint _lastingDay = default(uint);
		/// <summary>
		/// Follows the same optional-uint rule as startDay, as do the other uint settings above
		/// field 7.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"lastingDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint lastingDay
		{
			get { return _lastingDay; }
			set { _lastingDay = value; }
		}
		private uint _extraShowDay = default(uint);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"extraShowDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint extraShowDay
		{
			get { return _extraShowDay; }
			set { _extraShowDay = value; }
		}
		private uint _openLevel = default(uint);
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint openLevel
		{
			get { return _openLevel; }
			set { _openLevel = value; }
		}
		private uint _protectCount = default(uint);
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"protectCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint protectCount
		{
			get { return _protectCount; }
			set { _protectCount = value; }
		}
		private uint _minCodeCount = default(uint);
		/// <summary>
		/// TwosComplement on a uint is a plain varint. No negative value can be expressed, and a
		/// small value such as 3 takes one byte after the tag.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"minCodeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint minCodeCount
		{
			get { return _minCodeCount; }
			set { _minCodeCount = value; }
		}
		/// <summary>
		/// This backing list for field 8 is declared ahead of drawingTime's field. That has no
		/// effect on the wire, because protobuf-net orders members by field number.
		/// </summary>
		private readonly List<uint> _drawingDay = new List<uint>();
		/// <summary>
		/// A reference-typed optional member that defaults to null and is left off the wire while
		/// null. Readers must check for null before touching hour or minute.
		/// </summary>
		private Time _drawingTime = default(Time);
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"drawingTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Time drawingTime
		{
			get { return _drawingTime; }
			set { _drawingTime = value; }
		}
		/// <summary>
		/// Repeated field with no setter. Callers fill it with Add, and merging data into an
		/// existing instance appends to the days already present instead of replacing them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, Name=@"drawingDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<uint> drawingDay
		{
			get { return _drawingDay; }
		}
		
		private uint _previewTime = default(uint);
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"previewTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint previewTime
		{
			get { return _previewTime; }
			set { _previewTime = value; }
		}
		private readonly List<WaitInfo> _waitList = new List<WaitInfo>();
		/// <summary>
		/// Each WaitInfo is written as a length-delimited nested message under field 10. An empty
		/// list writes nothing and reads back as an empty list, never null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, Name=@"waitList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<WaitInfo> waitList
		{
			get { return _waitList; }
		}
	
		private readonly List<ItemFromConfig> _itemFromCfg = new List<ItemFromConfig>();
		[global::ProtoBuf.ProtoMember(11, Name=@"itemFromCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<ItemFromConfig> itemFromCfg
		{
			get { return _itemFromCfg; }
		}
	
		private readonly List<PoolCfg> _poolCfg = new List<PoolCfg>();
		/// <summary>
		/// Nothing here enforces unique period values across PoolCfg entries, so duplicates pass
		/// through exactly as sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, Name=@"poolCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PoolCfg> poolCfg
		{
			get { return _poolCfg; }
		}

		/// <summary>
		/// Store for fields this contract does not declare. GetExtensionObject creates it only when
		/// createIfMissing is true; otherwise it returns whatever is already held, which may be
		/// null.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Time")]
		public partial class Time : global::ProtoBuf.IExtensible
		{
			public Time() {}
			
			private uint _hour;
			/// <summary>
			/// Required, so it is always written, even when 0. It is stored as a uint with no range
			/// check, so a value such as 25 would pass through unchanged.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"hour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint hour
			{
				get { return _hour; }
				set { _hour = value; }
			}
			private uint _minute;
			[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"minute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint minute
			{
				get { return _minute; }
				set { _minute = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WaitInfo")]
		public partial class WaitInfo : global::ProtoBuf.IExtensible
		{
			public WaitInfo() {}
			
			private uint _type;
			/// <summary>
			/// Both WaitInfo fields are required, so every entry carries a type and a time on the
			/// wire, zeros included.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint type
			{
				get { return _type; }
				set { _type = value; }
			}
			private uint _time;
			[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint time
			{
				get { return _time; }
				set { _time = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemFromConfig")]
		public partial class ItemFromConfig : global::ProtoBuf.IExtensible
		{
			public ItemFromConfig() {}
			
			private uint _period;
			/// <summary>
			/// The three scalar fields of ItemFromConfig are required and always written. The two
			/// repeated fields that follow may be empty.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"period", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint period
			{
				get { return _period; }
				set { _period = value; }
			}
			private uint _getType;
			[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"getType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint getType
			{
				get { return _getType; }
				set { _getType = value; }
			}
			private uint _refreshType;
			[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"refreshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint refreshType
			{
				get { return _refreshType; }
				set { _refreshType = value; }
			}
			private readonly List<string> _params = new List<string>();
			[global::ProtoBuf.ProtoMemberAttribute(4, Name=@"params", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<string> @params
			{
				get { return _params; }
			}
		  
			private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
			/// <summary>
			/// Each entry is serialized with role.SimpleItem's own contract as a nested message
			/// under field 5.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(5, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<role.SimpleItem> awards
			{
				get { return _awards; }
			}
		  
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PoolCfg")]
		public partial class PoolCfg : global::ProtoBuf.IExtensible
		{
			public PoolCfg() {}
			
			private uint _period;
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"period", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint period
			{
				get { return _period; }
				set { _period = value; }
			}
			private readonly List<PrizeInfo> _prizeList = new List<PrizeInfo>();
			/// <summary>
			/// Holds the nested PoolCfg.PrizeInfo type. The list may be empty even though the
			/// scalars on either side of it are required.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<PrizeInfo> prizeList
			{
				get { return _prizeList; }
			}
		  
			private uint _jackpotCount;
			/// <summary>
			/// Required, so a jackpotCount of 0 is still written, unlike the optional counts in
			/// Config.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"jackpotCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint jackpotCount
			{
				get { return _jackpotCount; }
				set { _jackpotCount = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PrizeInfo")]
			public partial class PrizeInfo : global::ProtoBuf.IExtensible
			{
				public PrizeInfo() {}
				
				private uint _type;
				/// <summary>
				/// All four PrizeInfo fields are required and each is a varint. A prize with count
				/// 0 and limit 0 still writes both values.
				/// </summary>
				[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public uint type
				{
					get { return _type; }
					set { _type = value; }
				}
				private uint _typeID;
				[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public uint typeID
				{
					get { return _typeID; }
					set { _typeID = value; }
				}
				private uint _count;
				[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public uint count
				{
					get { return _count; }
					set { _count = value; }
				}
				private uint _limit;
				[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public uint limit
				{
					get { return _limit; }
					set { _limit = value; }
				}
				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}			
		}
	}
}
