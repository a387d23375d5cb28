/*
 * Defines the wing-blessing lottery messages. Config carries the event time settings, separate
 * single and ten-draw costs, a repeated upWings id list, and two nested tables: DrawConfig pools,
 * each listing drawInfo entries with rate and weight values, and RankAwardConfig entries that pair
 * a minRank and maxRank with award items. RoleData holds a player's expSum and wingTypeID. DrawRet
 * and ChooseWingRet are standalone messages: DrawRet pairs a required returnCode with optional
 * progress fields and an id list, and ChooseWingRet holds only a required wingTypeID. Most nested
 * fields are optional with a zero default, so zero values are left off the wire and read back as
 * 0.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace daWingBlessing
{
    /// <summary>
    /// In this Config the scalar time fields begin at tag 1. Each namespace has its own Config, so
    /// a tag only has meaning inside its own class.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Config")]
    public class Config : global::ProtoBuf.IExtensible
    {

        private uint _startTime;
        /// <summary>
        /// startTime through limitWingLevel, and weight, are required, so they are always written,
        /// including when zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        private uint _finishTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"finishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint finishTime
        {
            get { return _finishTime; }
            set { _finishTime = value; }
        }

        private uint _showTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"showTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint showTime
        {
            get { return _showTime; }
            set { _showTime = value; }
        }

        private uint _openLevel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }

        private uint _singleCost;
        /// <summary>
        /// singleCost and tenTimesCost are separate stored values, and neither is computed from the
        /// other. The ten-draw price is whatever value is sent, not ten times singleCost.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"singleCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint singleCost
        {
            get { return _singleCost; }
            set { _singleCost = value; }
        }

        private uint _tenTimesCost;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"tenTimesCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint tenTimesCost
        {
            get { return _tenTimesCost; }
            set { _tenTimesCost = value; }
        }

        /// <summary>
        /// A repeated uint written without packing, so each id is written as its own tag-7 varint.
        /// The list is read-only and gets appended to during a read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _upWings = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(7, Name = @"upWings", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> upWings
        {
            get { return _upWings; }
        }

        private uint _limitWingLevel;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"limitWingLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint limitWingLevel
        {
            get { return _limitWingLevel; }
            set { _limitWingLevel = value; }
        }

        /// <summary>
        /// Pools arrive in stream order. Nothing here enforces one entry per poolType, so
        /// duplicates become separate list items.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DrawConfig> _drawCfg = new global::System.Collections.Generic.List<DrawConfig>();
        [global::ProtoBuf.ProtoMember(9, Name = @"drawCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DrawConfig> drawCfg
        {
            get { return _drawCfg; }
        }

        /// <summary>
        /// Rank bands are kept in stream order. This class does not check for overlaps or gaps
        /// between bands.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RankAwardConfig> _rankAwardCfg = new global::System.Collections.Generic.List<RankAwardConfig>();
        [global::ProtoBuf.ProtoMember(10, Name = @"rankAwardCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RankAwardConfig> rankAwardCfg
        {
            get { return _rankAwardCfg; }
        }

        private uint _weight;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint weight
        {
            get { return _weight; }
            set { _weight = value; }
        }

        private uint _extraShowDay;
        /// <summary>
        /// Optional, with a DefaultValue of 0. protobuf-net leaves the field out when it equals 0,
        /// and an absent field stays at 0, so a value of 0 and a missing value look the same after
        /// a read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"extraShowDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint extraShowDay
        {
            get { return _extraShowDay; }
            set { _extraShowDay = value; }
        }
        /// <summary>
        /// Each nested message keeps its own extension store, so undeclared fields are preserved
        /// separately at every level of nesting.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


        /// <summary>
        /// One draw pool. poolType and baseExp fall back to 0 when absent, and drawList holds the
        /// pool's entries in stream order.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DrawConfig")]
        public class DrawConfig : global::ProtoBuf.IExtensible
        {

            private uint _poolType;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"poolType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint poolType
            {
                get { return _poolType; }
                set { _poolType = value; }
            }

            /// <summary>
            /// baseExp is not written when it is 0, so a pool with no base value adds only its
            /// poolType and drawList to the stream.
            /// </summary>
            private uint _baseExp;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"baseExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint baseExp
            {
                get { return _baseExp; }
                set { _baseExp = value; }
            }

            private readonly global::System.Collections.Generic.List<drawInfo> _drawList = new global::System.Collections.Generic.List<drawInfo>();
            [global::ProtoBuf.ProtoMember(3, Name = @"drawList", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<drawInfo> drawList
            {
                get { return _drawList; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

            /// <summary>
            /// Contract and member names do not appear in the binary encoding; only tag numbers do.
            /// That means the lower-case type name can change freely, but the tags must match the
            /// sender.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"drawInfo")]
            public class drawInfo : global::ProtoBuf.IExtensible
            {

                private uint _rate;
                [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(uint))]
                public uint rate
                {
                    get { return _rate; }
                    set { _rate = value; }
                }

                private uint _weight;
                /// <summary>
                /// weight is the only required member of drawInfo, so it is written even when 0,
                /// while rate, upWeight and broadCastID are dropped when they are 0.
                /// </summary>
                [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public uint weight
                {
                    get { return _weight; }
                    set { _weight = value; }
                }

                private uint _upWeight;
                /// <summary>
                /// upWeight is a separate stored number from weight. Nothing in this class combines
                /// the two or ties them to upWings.
                /// </summary>
                [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"upWeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(uint))]
                public uint upWeight
                {
                    get { return _upWeight; }
                    set { _upWeight = value; }
                }

                private uint _broadCastID;
                [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"broadCastID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(uint))]
                public uint broadCastID
                {
                    get { return _broadCastID; }
                    set { _broadCastID = value; }
                }
                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            }

        }

        /// <summary>
        /// Each band has minRank and maxRank, both required, plus its award list. This class does
        /// not decide whether the bounds are inclusive.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RankAwardConfig")]
        public class RankAwardConfig : global::ProtoBuf.IExtensible
        {

            private uint _minRank;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"minRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint minRank
            {
                get { return _minRank; }
                set { _minRank = value; }
            }

            private uint _maxRank;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"maxRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint maxRank
            {
                get { return _maxRank; }
                set { _maxRank = value; }
            }

            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(3, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
    /// <summary>
    /// Both members are optional with a default of 0. A record whose expSum and wingTypeID are both
    /// 0 therefore serializes to an empty message body, apart from any stored extension fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleData")]
    public class RoleData : global::ProtoBuf.IExtensible
    {

        private uint _expSum;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"expSum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint expSum
        {
            get { return _expSum; }
            set { _expSum = value; }
        }

        private uint _wingTypeID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"wingTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint wingTypeID
        {
            get { return _wingTypeID; }
            set { _wingTypeID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// returnCode is the only required member, so a reply that carries just a status still includes
    /// tag 1. expSum, level and exp disappear from the stream when they are 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DrawRet")]
    public class DrawRet : global::ProtoBuf.IExtensible
    {

        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }

        /// <summary>
        /// expSum is at tag 2 here but at tag 1 in RoleData. Tags are counted per class, so the
        /// same name can legitimately sit at different tags.
        /// </summary>
        private uint _expSum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"expSum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint expSum
        {
            get { return _expSum; }
            set { _expSum = value; }
        }

        private uint _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }

        private uint _exp;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        /// <summary>
        /// A repeated uint at tag 5 with no setter. Reading into a DrawRet that already holds ids
        /// appends the new ids after the old ones.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _getList = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(5, Name = @"getList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> getList
        {
            get { return _getList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// wingTypeID is required, so even a value of 0 is written explicitly.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChooseWingRet")]
    public class ChooseWingRet : global::ProtoBuf.IExtensible
    {

        private uint _wingTypeID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"wingTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint wingTypeID
        {
            get { return _wingTypeID; }
            set { _wingTypeID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
