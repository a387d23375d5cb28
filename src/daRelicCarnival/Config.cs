/*
 * Declares the protobuf-net message classes for the festival event, all nested under one Config
 * root that the client receives from its server. Config holds time and level scalars plus four
 * lists whose element types are declared inside it: TaskConfig, GiftConfig, ScheduleConfig and
 * CostAwardsConfig. Three of these reuse role.SimpleItem for rewards or costs. Almost every scalar
 * is optional with a zero or empty-string default, so protobuf-net leaves it off the wire when it
 * holds that default, and a reader cannot tell an absent value from a default one. Each class
 * keeps unknown fields in its own extension object.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace daRelicCarnival
{
    /// <summary>
    /// No constructor is declared, so protobuf-net creates instances through the public
    /// parameterless constructor that the compiler supplies.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"Config")]
    public class Config : global::ProtoBuf.IExtensible
    {
        private uint _startTime = default(uint);
        /// <summary>
        /// A startTime equal to the DefaultValue is skipped when writing, and a missing field
        /// leaves the initializer's value. The attribute and the initializer must therefore stay
        /// equal, or a value one side skips could read back as a different number on the other
        /// side.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"startTime", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        private uint _finishTime = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"finishTime", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint finishTime
        {
            get { return _finishTime; }
            set { _finishTime = value; }
        }
        private uint _showTime = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"showTime", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint showTime
        {
            get { return _showTime; }
            set { _showTime = value; }
        }
        private uint _extraShowDay = default(uint);
        [ProtoMember(4, IsRequired = false, Name = @"extraShowDay", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint extraShowDay
        {
            get { return _extraShowDay; }
            set { _extraShowDay = value; }
        }
        private uint _openLevel = default(uint);
        [ProtoMember(5, IsRequired = false, Name = @"openLevel", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }
        /// <summary>
        /// The lists are get-only and filled by appending. An empty list puts nothing on the wire,
        /// so a received Config with no tasks has an empty taskCfg and never a null one.
        /// </summary>
        private readonly List<TaskConfig> _taskCfg = new List<TaskConfig>();
        [ProtoMember(6, Name = @"taskCfg", DataFormat = DataFormat.Default)]
        public List<TaskConfig> taskCfg
        {
            get { return _taskCfg; }
        }

        private readonly List<GiftConfig> _giftCfg = new List<GiftConfig>();
        [ProtoMember(7, Name = @"giftCfg", DataFormat = DataFormat.Default)]
        public List<GiftConfig> giftCfg
        {
            get { return _giftCfg; }
        }

        /// <summary>
        /// scheduleCfg entries are kept in the order they arrive. Nothing here indexes them by day
        /// or rejects a day that appears twice.
        /// </summary>
        private readonly List<ScheduleConfig> _scheduleCfg = new List<ScheduleConfig>();
        [ProtoMember(8, Name = @"scheduleCfg", DataFormat = DataFormat.Default)]
        public List<ScheduleConfig> scheduleCfg
        {
            get { return _scheduleCfg; }
        }

        private readonly List<CostAwardsConfig> _costAwardsCfg = new List<CostAwardsConfig>();
        [ProtoMember(9, Name = @"costAwardsCfg", DataFormat = DataFormat.Default)]
        public List<CostAwardsConfig> costAwardsCfg
        {
            get { return _costAwardsCfg; }
        }

        /// <summary>
        /// Nesting changes only the C# name, which becomes Config.TaskConfig. On the wire this is
        /// simply a length-delimited submessage under Config field 6.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name = @"TaskConfig")]
        public class TaskConfig : global::ProtoBuf.IExtensible
        {
            private uint _typeID = default(uint);
            [ProtoMember(1, IsRequired = false, Name = @"typeID", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint typeID
            {
                get { return _typeID; }
                set { _typeID = value; }
            }
            private uint _goalType = default(uint);
            [ProtoMember(2, IsRequired = false, Name = @"goalType", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint goalType
            {
                get { return _goalType; }
                set { _goalType = value; }
            }
            private uint _taskType = default(uint);
            [ProtoMember(3, IsRequired = false, Name = @"taskType", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint taskType
            {
                get { return _taskType; }
                set { _taskType = value; }
            }
            /// <summary>
            /// taskName and content start as the empty string, so they are not null after
            /// construction or after reading a message that omits them. An empty value is never
            /// written.
            /// </summary>
            private string _taskName = "";
            [ProtoMember(4, IsRequired = false, Name = @"taskName", DataFormat = DataFormat.Default), DefaultValue("")]
            public string taskName
            {
                get { return _taskName; }
                set { _taskName = value; }
            }
            private string _content = "";
            [ProtoMember(5, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default), DefaultValue("")]
            public string content
            {
                get { return _content; }
                set { _content = value; }
            }
            private readonly List<uint> _params = new List<uint>();
            [ProtoMember(6, Name = @"params", DataFormat = DataFormat.TwosComplement)]
            public List<uint> @params
            {
                get { return _params; }
            }

            private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
            [ProtoMember(7, Name = @"awards", DataFormat = DataFormat.Default)]
            public List<role.SimpleItem> awards
            {
                get { return _awards; }
            }

            private uint _isShowGoFinishLab;
            /// <summary>
            /// isShowGoFinishLab is the only required scalar in TaskConfig, so it is written even
            /// at zero while the optional fields around it are skipped. A TaskConfig holding
            /// nothing else still encodes as 40 00.
            /// </summary>
            [ProtoMember(8, IsRequired = true, Name = @"isShowGoFinishLab", DataFormat = DataFormat.TwosComplement)]
            public uint isShowGoFinishLab
            {
                get { return _isShowGoFinishLab; }
                set { _isShowGoFinishLab = value; }
            }
            private uint _weight = default(uint);
            [ProtoMember(9, IsRequired = false, Name = @"weight", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint weight
            {
                get { return _weight; }
                set { _weight = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// An entry under Config field 7, whose cost and awards are separate lists of
        /// role.SimpleItem that may each arrive empty.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name = @"GiftConfig")]
        public class GiftConfig : global::ProtoBuf.IExtensible
        {
            private uint _id = default(uint);
            [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            private string _name = "";
            [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default), DefaultValue("")]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            /// <summary>
            /// percent is a plain unsigned varint like the other counts, and nothing here bounds
            /// its range.
            /// </summary>
            private uint _percent = default(uint);
            [ProtoMember(3, IsRequired = false, Name = @"percent", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint percent
            {
                get { return _percent; }
                set { _percent = value; }
            }
            private uint _freshType = default(uint);
            [ProtoMember(4, IsRequired = false, Name = @"freshType", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint freshType
            {
                get { return _freshType; }
                set { _freshType = value; }
            }
            private uint _limit = default(uint);
            [ProtoMember(5, IsRequired = false, Name = @"limit", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint limit
            {
                get { return _limit; }
                set { _limit = value; }
            }
            private uint _itemType = default(uint);
            [ProtoMember(6, IsRequired = false, Name = @"itemType", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint itemType
            {
                get { return _itemType; }
                set { _itemType = value; }
            }
            private uint _itemIndex = default(uint);
            [ProtoMember(7, IsRequired = false, Name = @"itemIndex", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint itemIndex
            {
                get { return _itemIndex; }
                set { _itemIndex = value; }
            }
            private readonly List<role.SimpleItem> _cost = new List<role.SimpleItem>();
            [ProtoMember(8, Name = @"cost", DataFormat = DataFormat.Default)]
            public List<role.SimpleItem> cost
            {
                get { return _cost; }
            }

            private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
            [ProtoMember(9, Name = @"awards", DataFormat = DataFormat.Default)]
            public List<role.SimpleItem> awards
            {
                get { return _awards; }
            }

            private uint _weight;
            /// <summary>
            /// weight is required here but optional in TaskConfig, so GiftConfig always writes it
            /// as the key byte 0x50 followed by a varint, even when it is zero.
            /// </summary>
            [ProtoMember(10, IsRequired = true, Name = @"weight", DataFormat = DataFormat.TwosComplement)]
            public uint weight
            {
                get { return _weight; }
                set { _weight = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// Pairs a day with a goalList of uints, and each goalList value goes out unpacked under
        /// the key byte 0x10. For example, day 3 with goals {5, 9} encodes as 08 03 10 05 10 09.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name = @"ScheduleConfig")]
        public class ScheduleConfig : global::ProtoBuf.IExtensible
        {
            private uint _day = default(uint);
            [ProtoMember(1, IsRequired = false, Name = @"day", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint day
            {
                get { return _day; }
                set { _day = value; }
            }
            private readonly List<uint> _goalList = new List<uint>();
            [ProtoMember(2, Name = @"goalList", DataFormat = DataFormat.TwosComplement)]
            public List<uint> goalList
            {
                get { return _goalList; }
            }

            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// An entry under Config field 9 made of round, index, costCount and an awards list. A
        /// costCount of 200 encodes as 18 C8 01. Nothing here sorts entries or rejects two that
        /// share the same round and index.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name = @"CostAwardsConfig")]
        public class CostAwardsConfig : global::ProtoBuf.IExtensible
        {
            private uint _round = default(uint);
            [ProtoMember(1, IsRequired = false, Name = @"round", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint round
            {
                get { return _round; }
                set { _round = value; }
            }
            private uint _index = default(uint);
            [ProtoMember(2, IsRequired = false, Name = @"index", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint index
            {
                get { return _index; }
                set { _index = value; }
            }
            private uint _costCount = default(uint);
            [ProtoMember(3, IsRequired = false, Name = @"costCount", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint costCount
            {
                get { return _costCount; }
                set { _costCount = value; }
            }
            private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
            [ProtoMember(4, Name = @"awards", DataFormat = DataFormat.Default)]
            public List<role.SimpleItem> awards
            {
                get { return _awards; }
            }

            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// This store belongs to Config alone, and each nested instance keeps its own. protobuf-net
        /// fills it by calling GetExtensionObject with createIfMissing true when it meets a field
        /// number the class does not declare.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
