/*
 * Describes, as protobuf-net contracts, a carnival event. Config describes the event, RoleData
 * holds the player's state, and taskInfoNtf is a notice carrying one task's count. Config nests
 * four repeated sections: TaskConfig tasks, GiftConfig packs, ScheduleConfig days and
 * CostAwardsConfig tiers. The serializer fills each section in place through getter-only lists.
 * RoleData holds round and cost totals, several uint lists and one TaskList per task; a TaskList's
 * typeID and count pair has the same shape as taskInfoNtf. No code here links the pieces together,
 * so matching IDs across sections is left to whatever reads them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace daElfCarnival
{
    /// <summary>
    /// Every scalar here is optional with a default of 0. A zero value is never written, and a
    /// missing value reads as 0, so a Config that sends no openLevel cannot be told apart from one
    /// that sends 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Config")]
    public class Config : global::ProtoBuf.IExtensible
    {
        private uint _startTime;
        private uint _finishTime;
        private uint _showTime;
        /// <summary>
        /// extraShowDay sits between showTime and openLevel as field 4. The numbers, not the names,
        /// must match the sender, so a new member needs an unused number; shifting the existing
        /// numbers breaks compatibility.
        /// </summary>
        private uint _extraShowDay;
        private uint _openLevel;
        /// <summary>
        /// The four section lists are readonly and start empty. Decoding appends each repeated
        /// sub-message in the order it arrives. A Config with no tasks has an empty taskCfg, never
        /// a null one.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TaskConfig> _taskCfg = new global::System.Collections.Generic.List<TaskConfig>();
        private readonly global::System.Collections.Generic.List<GiftConfig> _giftCfg = new global::System.Collections.Generic.List<GiftConfig>();
        private readonly global::System.Collections.Generic.List<ScheduleConfig> _scheduleCfg = new global::System.Collections.Generic.List<ScheduleConfig>();
        private readonly global::System.Collections.Generic.List<CostAwardsConfig> _costAwardsCfg = new global::System.Collections.Generic.List<CostAwardsConfig>();
        /// <summary>
        /// TwosComplement stores the uint as a plain varint, seven bits per byte. A startTime of
        /// 300 takes two bytes (0xAC 0x02) after its one-byte key, and the largest uint takes five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"finishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint finishTime
        {
            get { return _finishTime; }
            set { _finishTime = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"showTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint showTime
        {
            get { return _showTime; }
            set { _showTime = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"extraShowDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint extraShowDay
        {
            get { return _extraShowDay; }
            set { _extraShowDay = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }
        /// <summary>
        /// DataFormat.Default writes each TaskConfig as a length-prefixed nested message under key
        /// 6, one entry per task.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"taskCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskConfig> taskCfg
        {
            get { return _taskCfg; }
        }

        [global::ProtoBuf.ProtoMember(7, Name = @"giftCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GiftConfig> giftCfg
        {
            get { return _giftCfg; }
        }

        [global::ProtoBuf.ProtoMember(8, Name = @"scheduleCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ScheduleConfig> scheduleCfg
        {
            get { return _scheduleCfg; }
        }

        [global::ProtoBuf.ProtoMember(9, Name = @"costAwardsCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CostAwardsConfig> costAwardsCfg
        {
            get { return _costAwardsCfg; }
        }

        /// <summary>
        /// Stores fields this contract does not declare so they can be written back out unchanged.
        /// It is created only when GetExtensionObject is called with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// One task definition. taskName and content start as "" and stay "" when absent. The three
        /// uint numbers default to 0 and are skipped when they are 0.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TaskConfig")]
        public class TaskConfig : global::ProtoBuf.IExtensible
        {
            private uint _typeID;
            private uint _goalType;
            private uint _taskType;
            private string _taskName = "";
            private string _content = "";
            /// <summary>
            /// Both lists are unpacked repeated fields, so each uint or item is a separate keyed
            /// entry. Entries go onto the wire in list order, and decoding keeps that order.
            /// </summary>
            private readonly global::System.Collections.Generic.List<uint> _params = new global::System.Collections.Generic.List<uint>();
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint typeID
            {
                get { return _typeID; }
                set { _typeID = value; }
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"goalType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint goalType
            {
                get { return _goalType; }
                set { _goalType = value; }
            }
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"taskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint taskType
            {
                get { return _taskType; }
                set { _taskType = value; }
            }
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"taskName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValueAttribute("")]
            public string taskName
            {
                get { return _taskName; }
                set { _taskName = value; }
            }
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValueAttribute("")]
            public string content
            {
                get { return _content; }
                set { _content = value; }
            }
            [global::ProtoBuf.ProtoMember(6, Name = @"params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<uint> @params
            {
                get { return _params; }
            }

            [global::ProtoBuf.ProtoMember(7, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }

            /// <summary>
            /// isShowGoFinishLab is declared after the lists and numbered 8, so it also follows
            /// them on the wire. Because it is required, it is written even when it is 0.
            /// </summary>
            private uint _isShowGoFinishLab;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"isShowGoFinishLab", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint isShowGoFinishLab
            {
                get { return _isShowGoFinishLab; }
                set { _isShowGoFinishLab = value; }
            }
            /// <summary>
            /// weight is optional with a default of 0, so a task whose weight is 0 writes nothing
            /// for field 9.
            /// </summary>
            private uint _weight;
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint weight
            {
                get { return _weight; }
                set { _weight = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// One gift pack. Every member except weight is optional. cost and awards are two
        /// independent item lists: nothing in this class keeps them the same length or pairs them
        /// by index.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GiftConfig")]
        public class GiftConfig : global::ProtoBuf.IExtensible
        {
            private uint _id;
            private string _name = "";
            /// <summary>
            /// percent, freshType, limit, itemType and itemIndex are plain uints with a default of
            /// 0. No range is enforced here, so percent can hold any value from 0 to 4294967295.
            /// </summary>
            private uint _percent;
            private uint _freshType;
            private uint _limit;
            private uint _itemType;
            private uint _itemIndex;
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _cost = new global::System.Collections.Generic.List<role.SimpleItem>();
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValueAttribute("")]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint percent
            {
                get { return _percent; }
                set { _percent = value; }
            }
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"freshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint freshType
            {
                get { return _freshType; }
                set { _freshType = value; }
            }
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint limit
            {
                get { return _limit; }
                set { _limit = value; }
            }
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"itemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint itemType
            {
                get { return _itemType; }
                set { _itemType = value; }
            }
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint itemIndex
            {
                get { return _itemIndex; }
                set { _itemIndex = value; }
            }
            [global::ProtoBuf.ProtoMember(8, Name = @"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> cost
            {
                get { return _cost; }
            }

            [global::ProtoBuf.ProtoMember(9, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }

            /// <summary>
            /// Unlike TaskConfig.weight, this weight is required (field 10), so a GiftConfig always
            /// writes it, even at 0. A weight of 0 costs two bytes here (key 0x50, value 0x00) and
            /// nothing in TaskConfig.
            /// </summary>
            private uint _weight;
            [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint weight
            {
                get { return _weight; }
                set { _weight = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// One day's entry: day is an optional uint and goalList is an unpacked list of uints.
        /// Nothing here stops two entries from carrying the same day or the same goal value.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ScheduleConfig")]
        public class ScheduleConfig : global::ProtoBuf.IExtensible
        {
            private uint _day;
            private readonly global::System.Collections.Generic.List<uint> _goalList = new global::System.Collections.Generic.List<uint>();
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint day
            {
                get { return _day; }
                set { _day = value; }
            }
            [global::ProtoBuf.ProtoMember(2, Name = @"goalList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<uint> goalList
            {
                get { return _goalList; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// Three optional uints plus an item list. An entry whose round or index is 0 looks the
        /// same on the wire as one that omits it, because zero values are not written.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CostAwardsConfig")]
        public class CostAwardsConfig : global::ProtoBuf.IExtensible
        {
            private uint _round;
            private uint _index;
            private uint _costCount;
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint round
            {
                get { return _round; }
                set { _round = value; }
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint index
            {
                get { return _index; }
                set { _index = value; }
            }
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"costCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint costCount
            {
                get { return _costCount; }
                set { _costCount = value; }
            }
            [global::ProtoBuf.ProtoMember(4, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }

            /// <summary>
            /// Keeps unknown fields per spending entry so that re-serializing the entry does not
            /// drop them.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }


    /// <summary>
    /// The player's carnival state. round and costCount are required and always written, even at 0.
    /// Decoding into an existing RoleData overwrites these two when they are present and appends to
    /// every list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleData")]
    public class RoleData : global::ProtoBuf.IExtensible
    {
        private uint _round;
        private uint _costCount;
        /// <summary>
        /// curRoundGet, like the other uint lists here, is unpacked: three entries write the
        /// field-3 key three times.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _curRoundGet = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// idList and countList are separate repeated fields, and nothing in this class keeps their
        /// lengths equal. Code that pairs them by index needs to check both counts.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _idList = new global::System.Collections.Generic.List<uint>();
        private readonly global::System.Collections.Generic.List<uint> _countList = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// progressTask holds TaskList sub-messages (field 6), each carrying a typeID and a count
        /// together. gainTask is only a plain list of uints (field 7).
        /// </summary>
        private readonly global::System.Collections.Generic.List<TaskList> _progressTask = new global::System.Collections.Generic.List<TaskList>();
        private readonly global::System.Collections.Generic.List<uint> _gainTask = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint round
        {
            get { return _round; }
            set { _round = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"costCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint costCount
        {
            get { return _costCount; }
            set { _costCount = value; }
        }
        [global::ProtoBuf.ProtoMember(3, Name = @"curRoundGet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> curRoundGet
        {
            get { return _curRoundGet; }
        }

        [global::ProtoBuf.ProtoMember(4, Name = @"idList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> idList
        {
            get { return _idList; }
        }

        [global::ProtoBuf.ProtoMember(5, Name = @"countList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> countList
        {
            get { return _countList; }
        }

        [global::ProtoBuf.ProtoMember(6, Name = @"progressTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskList> progressTask
        {
            get { return _progressTask; }
        }

        [global::ProtoBuf.ProtoMember(7, Name = @"gainTask", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> gainTask
        {
            get { return _gainTask; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// typeID is required, but count is optional with a default of 0. A task with count 0 is
        /// therefore written as its typeID alone: typeID 5 with count 0 encodes as two bytes, key
        /// 0x08 then value 0x05.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TaskList")]
        public class TaskList : global::ProtoBuf.IExtensible
        {
            private uint _typeID;
            private uint _count;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint typeID
            {
                get { return _typeID; }
                set { _typeID = value; }
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint count
            {
                get { return _count; }
                set { _count = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    /// <summary>
    /// Carries the same two numbers as RoleData.TaskList, but here both are required, so count is
    /// written even at 0. typeID 5 with count 0 encodes as four bytes (0x08 0x05 0x10 0x00), two
    /// more than the same pair in a TaskList.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"taskInfoNtf")]
    public class taskInfoNtf : global::ProtoBuf.IExtensible
    {
        private uint _typeID;
        private uint _count;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }
        /// <summary>
        /// As in the other contracts, fields this class does not declare are kept here and can be
        /// written back out on the next serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
