/*
 * Defines the daily-recharge event's messages. A Config holds event timing, unlock level, recharge
 * thresholds and two families of reward tiers, and a RoleData records one player's per-index
 * counters and past claims. Two small request messages each name a tier to claim. These types
 * share index and day fields but hold no references to one another, so any matching between a
 * request, a Config tier and a RoleData record is done by value. Field tag numbers, not property
 * names, decide wire compatibility.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace dailyRechargeOsp
{
    [Serializable, ProtoContract(Name = @"Config")]
    public class Config : IExtensible
    {
        public Config() {}
        
        /// <summary>
        /// All scalar settings in Config are optional fixed32 values defaulting to 0. A zero is
        /// never written, so any setting left at 0 arrives as absent and reads back as 0.
        /// </summary>
        private uint _partyType;
        [ProtoMember(1, IsRequired = false, Name = @"partyType", DataFormat = DataFormat.FixedSize), DefaultValue((uint)0)]
        public uint partyType
        {
            get => _partyType;
            set { _partyType = value; }
        }
        private uint _startDay;
        [ProtoMember(2, IsRequired = false, Name = @"startDay", DataFormat = DataFormat.FixedSize), DefaultValue((uint)0)]
        public uint startDay
        {
            get => _startDay;
            set { _startDay = value; }
        }
        private uint _showTime;
        [ProtoMember(3, IsRequired = false, Name = @"showTime", DataFormat = DataFormat.FixedSize), DefaultValue((uint)0)]
        public uint showTime
        {
            get => _showTime;
            set { _showTime = value; }
        }
        private uint _lastingDay;
        [ProtoMember(4, IsRequired = false, Name = @"lastingDay", DataFormat = DataFormat.FixedSize), DefaultValue((uint)0)]
        public uint lastingDay
        {
            get => _lastingDay;
            set { _lastingDay = value; }
        }
        private uint _extraShowDay;
        [ProtoMember(5, IsRequired = false, Name = @"extraShowDay", DataFormat = DataFormat.FixedSize), DefaultValue((uint)0)]
        public uint extraShowDay
        {
            get => _extraShowDay;
            set { _extraShowDay = value; }
        }
        private uint _openLevel;
        [ProtoMember(6, IsRequired = false, Name = @"openLevel", DataFormat = DataFormat.FixedSize), DefaultValue((uint)0)]
        public uint openLevel
        {
            get => _openLevel;
            set { _openLevel = value; }
        }
        /// <summary>
        /// recharge is a repeated uint written as fixed32 values. Without IsPacked, each element is
        /// its own entry of one tag byte, (7&lt;&lt;3)|5 = 61, plus four bytes, so three thresholds
        /// take 15 bytes.
        /// </summary>
        private readonly List<uint> _recharge = new List<uint>();
        [ProtoMember(7, Name = @"recharge", DataFormat = DataFormat.FixedSize)]
        public List<uint> recharge
        {
            get => _recharge;
        }
        
        /// <summary>
        /// Day tiers and day-count tiers are separate lists of structurally identical entries. They
        /// are kept apart only by type and by field number 8 versus 9, so renumbering either one
        /// changes which list a reader fills.
        /// </summary>
        private readonly List<dailyRechargeOsp.Config.DayAwardsData> _dayAwardsCfg = new List<dailyRechargeOsp.Config.DayAwardsData>();
        [ProtoMember(8, Name = @"dayAwardsCfg", DataFormat = DataFormat.Default)]
        public List<dailyRechargeOsp.Config.DayAwardsData> dayAwardsCfg
        {
            get => _dayAwardsCfg;
        }

        private readonly List<dailyRechargeOsp.Config.DayCountAwardsData> _dayCountAwardsCfg = new List<dailyRechargeOsp.Config.DayCountAwardsData>();
        [ProtoMember(9, Name = @"dayCountAwardsCfg", DataFormat = DataFormat.Default)]
        public List<dailyRechargeOsp.Config.DayCountAwardsData> dayCountAwardsCfg
        {
            get => _dayCountAwardsCfg;
        }

        private IExtension extensionObject;

        /// <summary>
        /// One day reward tier. Index and day are required, so both are always written, and when
        /// awards is empty only these two scalars appear on the wire.
        /// </summary>
        [Serializable, ProtoContract(Name = @"DayAwardsData")]
        public class DayAwardsData : IExtensible
        {
            public DayAwardsData() {}
            private uint _index;
            [ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = DataFormat.FixedSize)]
            public uint index
            {
                get => _index;
                set { _index = value; }
            }
            private uint _day;
            [ProtoMember(2, IsRequired = true, Name = @"day", DataFormat = DataFormat.FixedSize)]
            public uint day
            {
                get => _day;
                set { _day = value; }
            }
            private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
            [ProtoMember(3, Name = @"awards", DataFormat = DataFormat.Default)]
            public List<role.SimpleItem> awards
            {
                get => _awards;
            }

            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Same shape as DayAwardsData but a separate contract, decoded only from field 9 of
        /// Config. Changing one of the two classes does not change the other.
        /// </summary>
        [Serializable, ProtoContract(Name = @"DayCountAwardsData")]
        public class DayCountAwardsData : IExtensible
        {
            public DayCountAwardsData() {}
            private uint _index;
            [ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = DataFormat.FixedSize)]
            public uint index
            {
                get => _index;
                set { _index = value; }
            }
            private uint _day;
            [ProtoMember(2, IsRequired = true, Name = @"day", DataFormat = DataFormat.FixedSize)]
            public uint day
            {
                get => _day;
                set { _day = value; }
            }
            private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
            [ProtoMember(3, Name = @"awards", DataFormat = DataFormat.Default)]
            public List<role.SimpleItem> awards
            {
                get => _awards;
            }

            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Top-level extension accessor for Config. Fields arriving under tags other than 1 to 9
        /// are kept here rather than dropped.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
    
    /// <summary>
    /// One player's state for the event: per-index counters, claim records for day tiers, claim
    /// records for day-count tiers, and a single required uint.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RoleData")]
    public class RoleData : IExtensible
    {
        public RoleData() {}
        
        /// <summary>
        /// All three lists are get-only, so deserializing into a reused RoleData appends to the old
        /// entries. Reading into a fresh instance each time avoids doubled records.
        /// </summary>
        private readonly List<dailyRechargeOsp.RoleData.DayCountData> _dayCountByIndex = new List<dailyRechargeOsp.RoleData.DayCountData>();
        [ProtoMember(1, Name = @"dayCountByIndex", DataFormat = DataFormat.Default)]
        public List<dailyRechargeOsp.RoleData.DayCountData> dayCountByIndex
        {
            get => _dayCountByIndex;
        }

        private readonly List<dailyRechargeOsp.RoleData.DayAwardsGetData> _dayAwardsGetRecord = new List<dailyRechargeOsp.RoleData.DayAwardsGetData>();
        [ProtoMember(2, Name = @"dayAwardsGetRecord", DataFormat = DataFormat.Default)]
        public List<dailyRechargeOsp.RoleData.DayAwardsGetData> dayAwardsGetRecord
        {
            get => _dayAwardsGetRecord;
        }

        private readonly List<dailyRechargeOsp.RoleData.DayCountGetData> _dayCountAwardsGetRecord = new List<dailyRechargeOsp.RoleData.DayCountGetData>();
        [ProtoMember(3, Name = @"dayCountAwardsGetRecord", DataFormat = DataFormat.Default)]
        public List<dailyRechargeOsp.RoleData.DayCountGetData> dayCountAwardsGetRecord
        {
            get => _dayCountAwardsGetRecord;
        }

        private uint _lastGetBoxTime;
        /// <summary>
        /// Unlike the optional Config settings, this field is required and always serialized, even
        /// at 0. It costs five bytes whatever its value: tag byte 37, which is (4&lt;&lt;3)|5, plus
        /// four bytes.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"lastGetBoxTime", DataFormat = DataFormat.FixedSize)]
        public uint lastGetBoxTime
        {
            get => _lastGetBoxTime;
            set { _lastGetBoxTime = value; }
        }
        private IExtension extensionObject;

        [Serializable, ProtoContract(Name = @"DayCountData")]
        public class DayCountData : IExtensible
        {
            public DayCountData() {}
            private uint _index;
            /// <summary>
            /// The index ties this counter to a tier by value only. Nothing in this type stops the
            /// same index appearing twice in dayCountByIndex.
            /// </summary>
            [ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = DataFormat.FixedSize)]
            public uint index
            {
                get => _index;
                set { _index = value; }
            }
            private uint _dayCount;
            [ProtoMember(2, IsRequired = true, Name = @"dayCount", DataFormat = DataFormat.FixedSize)]
            public uint dayCount
            {
                get => _dayCount;
                set { _dayCount = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [Serializable, ProtoContract(Name = @"DayAwardsGetData")]
        public class DayAwardsGetData : IExtensible
        {
            public DayAwardsGetData() {}
            private uint _lastGetTime;
            [ProtoMember(1, IsRequired = true, Name = @"lastGetTime", DataFormat = DataFormat.FixedSize)]
            public uint lastGetTime
            {
                get => _lastGetTime;
                set { _lastGetTime = value; }
            }
            private uint _getDayCount;
            [ProtoMember(2, IsRequired = true, Name = @"getDayCount", DataFormat = DataFormat.FixedSize)]
            public uint getDayCount
            {
                get => _getDayCount;
                set { _getDayCount = value; }
            }
            private uint _index;
            /// <summary>
            /// Here index carries field number 3, not 1 as in the other records, so its tag byte is
            /// 0x1D. Renumbering it to match the others would change the wire layout.
            /// </summary>
            [ProtoMember(3, IsRequired = true, Name = @"index", DataFormat = DataFormat.FixedSize)]
            public uint index
            {
                get => _index;
                set { _index = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [Serializable, ProtoContract(Name = @"DayCountGetData")]
        public class DayCountGetData : IExtensible
        {
            public DayCountGetData() {}
            private uint _index;
            /// <summary>
            /// A day-count claim is identified by the pair of index and day, both required. This
            /// type does not prevent the same pair from being recorded twice.
            /// </summary>
            [ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = DataFormat.FixedSize)]
            public uint index
            {
                get => _index;
                set { _index = value; }
            }
            private uint _day;
            [ProtoMember(2, IsRequired = true, Name = @"day", DataFormat = DataFormat.FixedSize)]
            public uint day
            {
                get => _day;
                set { _day = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Request naming one day tier by index alone. Because index is required, a request for index 0
    /// still carries the field.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetDayAwards")]
    public class GetDayAwards : IExtensible
    {
        public GetDayAwards() {}
        private uint _index;
        [ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = DataFormat.FixedSize)]
        public uint index
        {
            get => _index;
            set { _index = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Request naming a day-count tier by both index and day. A default-constructed instance sends
    /// 0 for each, because both fields are required and always written.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetDayCountAwards")]
    public class GetDayCountAwards : IExtensible
    {
        public GetDayCountAwards() {}
        private uint _index;
        [ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = DataFormat.FixedSize)]
        public uint index
        {
            get => _index;
            set { _index = value; }
        }
        private uint _day;
        [ProtoMember(2, IsRequired = true, Name = @"day", DataFormat = DataFormat.FixedSize)]
        public uint day
        {
            get => _day;
            set { _day = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
