/*
 * Describes one event configuration as a single Config message: eight optional scalar settings
 * followed by seven repeated lists of nested records for grid cells, purchase offers, consume
 * tiers, round rewards, medal tiers, tasks and per-day goal lists. The serializer fills Config in
 * one pass, creating each nested record when it meets that record's tag and appending it to the
 * matching get-only list, so list order always follows the payload. Nothing here checks that ids
 * are unique, that lists are non-empty or that a schedule's goal values match any task; these
 * records carry values as sent and enforce none of those rules.
 */
namespace ruinsExploreOsp
{
    /// <summary>
    /// Every scalar here is optional with a default of 0, so a zero setting is never written and a
    /// missing one reads back as 0; all fifteen tags are 15 or below, so each field key fits in one
    /// byte, for example tag 9 with the length-delimited wire type gives (9 &lt;&lt; 3) | 2 = 74.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Config")]
    public class Config : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Written as a varint only when non-zero; a payload without it and a payload with 0
        /// produce the same object.
        /// </summary>
        private uint _partyType = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"partyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint partyType
        {
            get { return _partyType; }
            set { _partyType = value; }
        }

        /// <summary>
        /// startDay, lastingDay and extraShowDay are independent varints; no end day or other value
        /// is derived from them here.
        /// </summary>
        private uint _startDay = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"startDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint startDay
        {
            get { return _startDay; }
            set { _startDay = value; }
        }
        private uint _lastingDay = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"lastingDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint lastingDay
        {
            get { return _lastingDay; }
            set { _lastingDay = value; }
        }
        private uint _extraShowDay = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"extraShowDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint extraShowDay
        {
            get { return _extraShowDay; }
            set { _extraShowDay = value; }
        }
        private uint _openLevel = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }
        /// <summary>
        /// diceCount and diceCount2 share a format but sit under tags 6 and 7, so exchanging the
        /// tag numbers would silently swap the two values between sender and receiver.
        /// </summary>
        private uint _diceCount = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"diceCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint diceCount
        {
            get { return _diceCount; }
            set { _diceCount = value; }
        }
        private uint _diceCount2 = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"diceCount2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint diceCount2
        {
            get { return _diceCount2; }
            set { _diceCount2 = value; }
        }
        /// <summary>
        /// A value of 300 is written as two varint bytes after its one-byte key, since 300 needs
        /// nine bits and each varint byte carries seven.
        /// </summary>
        private uint _gameTimes = default(uint);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"gameTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint gameTimes
        {
            get { return _gameTimes; }
            set { _gameTimes = value; }
        }
        /// <summary>
        /// Created empty and never replaced, so a payload with no cells reads as a count of zero
        /// rather than null; each GridsData arrives as its own tag-9 element and is appended in
        /// payload order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Config.GridsData> _grids = new global::System.Collections.Generic.List<Config.GridsData>();
        [global::ProtoBuf.ProtoMember(9, Name = @"grids", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Config.GridsData> grids
        {
            get { return _grids; }
        }

        /// <summary>
        /// Offers are kept in the order sent and are not keyed by id, so finding one means a scan,
        /// and a repeated id yields two entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Config.RechargeData> _recharge = new global::System.Collections.Generic.List<Config.RechargeData>();
        [global::ProtoBuf.ProtoMember(10, Name = @"recharge", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Config.RechargeData> recharge
        {
            get { return _recharge; }
        }

        private readonly global::System.Collections.Generic.List<Config.ConsumeData> _consume = new global::System.Collections.Generic.List<Config.ConsumeData>();
        [global::ProtoBuf.ProtoMember(11, Name = @"consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Config.ConsumeData> consume
        {
            get { return _consume; }
        }

        private readonly global::System.Collections.Generic.List<Config.RoundData> _round = new global::System.Collections.Generic.List<Config.RoundData>();
        [global::ProtoBuf.ProtoMember(12, Name = @"round", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Config.RoundData> round
        {
            get { return _round; }
        }

        private readonly global::System.Collections.Generic.List<Config.MedalData> _medal = new global::System.Collections.Generic.List<Config.MedalData>();
        [global::ProtoBuf.ProtoMember(13, Name = @"medal", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Config.MedalData> medal
        {
            get { return _medal; }
        }

        private readonly global::System.Collections.Generic.List<Config.TaskConfig> _taskCfg = new global::System.Collections.Generic.List<Config.TaskConfig>();
        [global::ProtoBuf.ProtoMember(14, Name = @"taskCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Config.TaskConfig> taskCfg
        {
            get { return _taskCfg; }
        }

        /// <summary>
        /// Entries are neither sorted nor keyed by day, so two entries for the same day both
        /// survive in payload order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Config.ScheduleConfig> _scheduleCfg = new global::System.Collections.Generic.List<Config.ScheduleConfig>();
        [global::ProtoBuf.ProtoMember(15, Name = @"scheduleCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Config.ScheduleConfig> scheduleCfg
        {
            get { return _scheduleCfg; }
        }

        /// <summary>
        /// Keeps tags that this contract does not list, so fields present in a payload survive a
        /// read and re-write of Config.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// One board cell: id and type are required and always written, while the award list and
        /// the three numeric fields after it are optional.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GridsData")]
        public class GridsData : global::ProtoBuf.IExtensible
        {
            private uint _id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            private uint _type;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint type
            {
                get { return _type; }
                set { _type = value; }
            }
            /// <summary>
            /// Each award is a nested role.SimpleItem under tag 3; an empty list writes nothing,
            /// and a cell read without awards still has a non-null empty list.
            /// </summary>
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(3, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }

            /// <summary>
            /// isRare and isExtra are uints rather than bools, so any non-zero value passes through
            /// unchanged and only 0 is dropped on write.
            /// </summary>
            private uint _isRare = default(uint);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isRare", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint isRare
            {
                get { return _isRare; }
                set { _isRare = value; }
            }
            private uint _isExtra = default(uint);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"isExtra", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint isExtra
            {
                get { return _isExtra; }
                set { _isExtra = value; }
            }
            /// <summary>
            /// Optional varint with default 0, so a cell cannot send a value of 0 that is
            /// distinguishable from not sending the field.
            /// </summary>
            private uint _to = default(uint);
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"to", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint to
            {
                get { return _to; }
                set { _to = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Eight of the ten fields are required and written even when zero; awards and cost are the
        /// only repeated members.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RechargeData")]
        public class RechargeData : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// itemIndex is tag 1 while id is tag 9, and the serializer writes in tag order, so
            /// itemIndex always precedes id on the wire whatever order the properties were set.
            /// </summary>
            private uint _itemIndex;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint itemIndex
            {
                get { return _itemIndex; }
                set { _itemIndex = value; }
            }
            /// <summary>
            /// Has no initializer, so a record built in code, rather than read from a payload,
            /// starts with this field null.
            /// </summary>
            private string _name;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(3, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }

            /// <summary>
            /// price and percent are plain whole-number varints; no scaling happens here, so a
            /// percent of 80 is stored and sent as 80.
            /// </summary>
            private uint _price;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint price
            {
                get { return _price; }
                set { _price = value; }
            }
            private uint _percent;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint percent
            {
                get { return _percent; }
                set { _percent = value; }
            }
            /// <summary>
            /// Carried as a bare number with no enum or range check.
            /// </summary>
            private uint _freshType;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"freshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint freshType
            {
                get { return _freshType; }
                set { _freshType = value; }
            }
            /// <summary>
            /// Cost items sit under tag 7, apart from the awards under tag 3, so the two lists
            /// never mix on the wire although both hold role.SimpleItem.
            /// </summary>
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _cost = new global::System.Collections.Generic.List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(7, Name = @"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> cost
            {
                get { return _cost; }
            }

            /// <summary>
            /// Required, so a limit of 0 is still written.
            /// </summary>
            private uint _limit;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint limit
            {
                get { return _limit; }
                set { _limit = value; }
            }
            private uint _id;
            [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            private uint _itemType;
            [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"itemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint itemType
            {
                get { return _itemType; }
                set { _itemType = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Same layout as MedalData, an award list at tag 1 and a required count at tag 2, so the
        /// bytes of one parse as the other.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ConsumeData")]
        public class ConsumeData : global::ProtoBuf.IExtensible
        {
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(1, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }

            /// <summary>
            /// Required count, always written even when 0.
            /// </summary>
            private uint _count;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint count
            {
                get { return _count; }
                set { _count = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Uses tags 1, 8 and 10 with gaps between them; the gaps are legal, and the numbers must
        /// match the sender's, so they cannot be renumbered to close the gaps.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoundData")]
        public class RoundData : global::ProtoBuf.IExtensible
        {
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(1, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }

            /// <summary>
            /// Optional with default 0, so a round numbered 0 cannot be told apart from a record
            /// with no round.
            /// </summary>
            private uint _round = default(uint);
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint round
            {
                get { return _round; }
                set { _round = value; }
            }
            /// <summary>
            /// Optional varint; absent and 0 read the same.
            /// </summary>
            private uint _showRare = default(uint);
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"showRare", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint showRare
            {
                get { return _showRare; }
                set { _showRare = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Same layout as ConsumeData; a medal tier with an empty award list still writes its
        /// required count.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MedalData")]
        public class MedalData : global::ProtoBuf.IExtensible
        {
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(1, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }

            /// <summary>
            /// Required count, always written even when 0.
            /// </summary>
            private uint _count;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint count
            {
                get { return _count; }
                set { _count = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Only isShowGoFinishLab is required; every other scalar and string here is optional and
        /// falls back to its initializer when absent.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TaskConfig")]
        public class TaskConfig : global::ProtoBuf.IExtensible
        {
            private uint _typeID = default(uint);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint typeID
            {
                get { return _typeID; }
                set { _typeID = value; }
            }

            private uint _goalType = default(uint);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"goalType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint goalType
            {
                get { return _goalType; }
                set { _goalType = value; }
            }

            private uint _taskType = default(uint);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"taskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint taskType
            {
                get { return _taskType; }
                set { _taskType = value; }
            }

            private string _content = "";
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string content
            {
                get { return _content; }
                set { _content = value; }
            }
            /// <summary>
            /// Not packed, so every element carries its own key: the list [3, 10, 200] costs 1+1,
            /// 1+1 and 1+2 bytes, 7 in all, since 200 needs eight bits and so two varint bytes.
            /// </summary>
            private readonly global::System.Collections.Generic.List<uint> _params = new global::System.Collections.Generic.List<uint>();

            /// <summary>
            /// The @ prefix only lets the property use the C# keyword as its name; the contract
            /// name stays "params".
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, Name = @"params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<uint> @params
            {
                get { return _params; }
            }

            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(6, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }

            /// <summary>
            /// Unlike its optional siblings this field is required, so it is written even when 0
            /// and every task on the wire carries it.
            /// </summary>
            private uint _isShowGoFinishLab;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"isShowGoFinishLab", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint isShowGoFinishLab
            {
                get { return _isShowGoFinishLab; }
                set { _isShowGoFinishLab = value; }
            }
            /// <summary>
            /// Carried as sent; nothing here sums or normalises weights across tasks.
            /// </summary>
            private uint _weight = default(uint);
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint weight
            {
                get { return _weight; }
                set { _weight = value; }
            }
            /// <summary>
            /// content and taskTitle are optional strings left off when they equal their initial
            /// value, so a task with neither set sends no text fields.
            /// </summary>
            private string _taskTitle = "";
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"taskTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string taskTitle
            {
                get { return _taskTitle; }
                set { _taskTitle = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// One schedule entry: a day number and the list of goal values for it.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ScheduleConfig")]
        public class ScheduleConfig : global::ProtoBuf.IExtensible
        {
            private uint _day = default(uint);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint day
            {
                get { return _day; }
                set { _day = value; }
            }
            /// <summary>
            /// Repeated unpacked varints like params: kept in payload order, with duplicates kept.
            /// </summary>
            private readonly global::System.Collections.Generic.List<uint> _goalList = new global::System.Collections.Generic.List<uint>();

            [global::ProtoBuf.ProtoMember(2, Name = @"goalList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<uint> goalList
            {
                get { return _goalList; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
