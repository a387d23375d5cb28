/*
 * Defines the protobuf-net messages that carry one event's settings. Config is the root message.
 * It holds scalars for timing, open level and draw costs, plus lists of ShowConfig previews,
 * PoolConfig draw entries, TotalDrawConfig cumulative-draw rewards, TaskConfig tasks, GiftConfig
 * packs and ScheduleConfig day goals. ShowConfig and PoolConfig share positionInfo for placement,
 * and ShowConfig also nests sizeInfo. Almost every scalar is optional with a zero or empty
 * default, so an absent field reads back as that default. Only TaskConfig.isShowGoFinishLab and
 * GiftConfig.weight are required and always written. Nothing in these classes validates, sorts or
 * cross-checks the entries it carries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace demonContractOsp
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"positionInfo")]
    public partial class positionInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// FixedSize floats are written as four little-endian bytes after their tag: 0x0D for x,
        /// 0x15 for y and 0x1D for z. Because the DefaultValue is 0, a coordinate equal to 0 is
        /// left out on write and reads back as 0. An explicit zero and a missing coordinate
        /// therefore look the same to the reader.
        /// </summary>
        private float _x = default(float);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float x
        {
            get { return _x; }
            set { _x = value; }
        }
        private float _y = default(float);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float y
        {
            get { return _y; }
            set { _y = value; }
        }
        private float _z = default(float);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float z
        {
            get { return _z; }
            set { _z = value; }
        }
        /// <summary>
        /// Keeps wire fields that match no member, so they survive a read-and-write round trip.
        /// Every message in this file uses the same pattern.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Config")]
    public partial class Config : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Every optional scalar in Config follows one rule. Its initializer and its DefaultValue
        /// are both 0, so a 0 is never written and a missing field reads as 0. A sender cannot tell
        /// the client "0" apart from "not set".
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
        /// startDay, lastingDay and extraShowDay are plain counts. Nothing here turns them into
        /// dates, adds them together or checks that they fall in any range.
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
        /// Repeated message field 6. Each ShowConfig is written as its own length-delimited entry
        /// under tag byte 0x32, in list order, and it is read back in that same order. Like every
        /// list in this file, it is created once without a setter. Reading into an instance that
        /// already has entries appends to them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ShowConfig> _showCfg = new global::System.Collections.Generic.List<ShowConfig>();
        [global::ProtoBuf.ProtoMember(6, Name = @"showCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ShowConfig> showCfg
        {
            get { return _showCfg; }
        }

        /// <summary>
        /// Field 7 uses tag byte 0x3A for each entry. The list is not keyed by drawID, so entries
        /// with duplicate drawIDs are kept side by side in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PoolConfig> _poolCfg = new global::System.Collections.Generic.List<PoolConfig>();
        [global::ProtoBuf.ProtoMember(7, Name = @"poolCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PoolConfig> poolCfg
        {
            get { return _poolCfg; }
        }

        /// <summary>
        /// Field 8 uses tag byte 0x42 for each entry. Entries are stored as sent and are not
        /// ordered by index or drawTimes here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TotalDrawConfig> _totalDrawCfg = new global::System.Collections.Generic.List<TotalDrawConfig>();
        [global::ProtoBuf.ProtoMember(8, Name = @"totalDrawCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TotalDrawConfig> totalDrawCfg
        {
            get { return _totalDrawCfg; }
        }

        /// <summary>
        /// Field 9 uses tag byte 0x4A for each TaskConfig. Duplicate typeIDs are kept, and the list
        /// is not indexed.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TaskConfig> _taskCfg = new global::System.Collections.Generic.List<TaskConfig>();
        [global::ProtoBuf.ProtoMember(9, Name = @"taskCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskConfig> taskCfg
        {
            get { return _taskCfg; }
        }

        /// <summary>
        /// Field 10 uses tag byte 0x52 for each GiftConfig, and the entries keep their wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GiftConfig> _giftCfg = new global::System.Collections.Generic.List<GiftConfig>();
        [global::ProtoBuf.ProtoMember(10, Name = @"giftCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GiftConfig> giftCfg
        {
            get { return _giftCfg; }
        }

        /// <summary>
        /// costValueType, singleItemCost and tenItemCost are three independent values. tenItemCost
        /// is taken as sent and is not derived from singleItemCost anywhere in this class.
        /// </summary>
        private uint _costValueType = default(uint);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"costValueType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint costValueType
        {
            get { return _costValueType; }
            set { _costValueType = value; }
        }
        private uint _singleItemCost = default(uint);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"singleItemCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint singleItemCost
        {
            get { return _singleItemCost; }
            set { _singleItemCost = value; }
        }
        private uint _tenItemCost = default(uint);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"tenItemCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint tenItemCost
        {
            get { return _tenItemCost; }
            set { _tenItemCost = value; }
        }

        /// <summary>
        /// Field 14 uses tag byte 0x72. The wire layout is decided by tag numbers, not by
        /// declaration order. A member can move within the class without changing the bytes, but
        /// changing its number breaks older data.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ScheduleConfig> _scheduleCfg = new global::System.Collections.Generic.List<ScheduleConfig>();
        [global::ProtoBuf.ProtoMember(14, Name = @"scheduleCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ScheduleConfig> scheduleCfg
        {
            get { return _scheduleCfg; }
        }

        /// <summary>
        /// Unknown-field holder for Config. It also keeps any fields above 14 that a newer sender
        /// adds.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ShowConfig")]
        public partial class ShowConfig : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// previewType, previewParam and previewParam2 are independent varints, and no meaning
            /// is attached to them in this code. previewParam3 is the only text slot among the
            /// preview fields.
            /// </summary>
            private uint _previewType = default(uint);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"previewType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint previewType
            {
                get { return _previewType; }
                set { _previewType = value; }
            }
            private uint _previewParam = default(uint);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"previewParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint previewParam
            {
                get { return _previewParam; }
                set { _previewParam = value; }
            }
            private uint _previewParam2 = default(uint);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"previewParam2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint previewParam2
            {
                get { return _previewParam2; }
                set { _previewParam2 = value; }
            }
            /// <summary>
            /// The default is an empty string, not null, so an unset value reads as "". An empty
            /// string is also skipped on write because it matches the DefaultValue.
            /// </summary>
            private string _previewParam3 = "";
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"previewParam3", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string previewParam3
            {
                get { return _previewParam3; }
                set { _previewParam3 = value; }
            }
            /// <summary>
            /// Starts as null with DefaultValue null. A ShowConfig sent without a position reads
            /// back with position null, so any access such as position.x must check for null first.
            /// </summary>
            private positionInfo _position = null;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public positionInfo position
            {
                get { return _position; }
                set { _position = value; }
            }

            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"sizeInfo")]
            public partial class sizeInfo : global::ProtoBuf.IExtensible
            {
                /// <summary>
                /// girl and boy are independent fixed 32-bit floats under tags 0x0D and 0x15. A
                /// zero is omitted on write and reads back as 0.
                /// </summary>
                private float _girl = default(float);
                [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"girl", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                [global::System.ComponentModel.DefaultValue(default(float))]
                public float girl
                {
                    get { return _girl; }
                    set { _girl = value; }
                }
                private float _boy = default(float);
                [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"boy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                [global::System.ComponentModel.DefaultValue(default(float))]
                public float boy
                {
                    get { return _boy; }
                    set { _boy = value; }
                }
                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            }

            /// <summary>
            /// Also null by default, like position, so check it before reading girl or boy. It is
            /// declared after the nested type, but tag 6 places it after position on the wire.
            /// </summary>
            private sizeInfo _size = null;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"size", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public sizeInfo size
            {
                get { return _size; }
                set { _size = value; }
            }
            /// <summary>
            /// A fixed 32-bit float under tag byte 0x3D. A rotation of 0 is not written.
            /// </summary>
            private float _rotation = default(float);
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"rotation", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            [global::System.ComponentModel.DefaultValue(default(float))]
            public float rotation
            {
                get { return _rotation; }
                set { _rotation = value; }
            }
            /// <summary>
            /// Unknown-field holder for ShowConfig. It is separate from the holders in its nested
            /// positionInfo and sizeInfo.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PoolConfig")]
        public partial class PoolConfig : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Every PoolConfig scalar is a plain varint with 0 as its default. weight,
            /// guaranteeTimes, limitTimes and superAward are carried as sent, with no summing,
            /// normalizing or bound checks in this class.
            /// </summary>
            private uint _drawID = default(uint);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"drawID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint drawID
            {
                get { return _drawID; }
                set { _drawID = value; }
            }
            private uint _typeID = default(uint);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint typeID
            {
                get { return _typeID; }
                set { _typeID = value; }
            }
            /// <summary>
            /// count and bind are stored independently. A count of 0 and a missing count read back
            /// the same.
            /// </summary>
            private uint _count = default(uint);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint count
            {
                get { return _count; }
                set { _count = value; }
            }
            private uint _bind = default(uint);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"bind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint bind
            {
                get { return _bind; }
                set { _bind = value; }
            }
            private uint _weight = default(uint);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint weight
            {
                get { return _weight; }
                set { _weight = value; }
            }
            private uint _guaranteeTimes = default(uint);
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"guaranteeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint guaranteeTimes
            {
                get { return _guaranteeTimes; }
                set { _guaranteeTimes = value; }
            }
            private uint _limitTimes = default(uint);
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"limitTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint limitTimes
            {
                get { return _limitTimes; }
                set { _limitTimes = value; }
            }
            private uint _superAward = default(uint);
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"superAward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint superAward
            {
                get { return _superAward; }
                set { _superAward = value; }
            }
            /// <summary>
            /// Empty by default, so an unset note reads as "" rather than null.
            /// </summary>
            private string _note_text = "";
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"note_text", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string note_text
            {
                get { return _note_text; }
                set { _note_text = value; }
            }
            /// <summary>
            /// Null unless sent, just like ShowConfig.position, so callers must check it before
            /// reading its coordinates.
            /// </summary>
            private positionInfo _tipPosition = null;
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"tipPosition", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public positionInfo tipPosition
            {
                get { return _tipPosition; }
                set { _tipPosition = value; }
            }
            /// <summary>
            /// tipRotation is a fixed 32-bit float under tag byte 0x5D.
            /// </summary>
            private float _tipRotation = default(float);
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"tipRotation", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            [global::System.ComponentModel.DefaultValue(default(float))]
            public float tipRotation
            {
                get { return _tipRotation; }
                set { _tipRotation = value; }
            }
            /// <summary>
            /// tipScale is an unsigned integer, unlike the float tipRotation above it, so this
            /// field cannot carry a fractional scale.
            /// </summary>
            private uint _tipScale = default(uint);
            [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"tipScale", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint tipScale
            {
                get { return _tipScale; }
                set { _tipScale = value; }
            }
            /// <summary>
            /// modelID is a plain varint under tag byte 0x68. Its default of 0 is omitted on write.
            /// </summary>
            private uint _modelID = default(uint);
            [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"modelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint modelID
            {
                get { return _modelID; }
                set { _modelID = value; }
            }
            /// <summary>
            /// Unknown-field holder for PoolConfig, so any extra fields on pool entries are
            /// preserved.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TotalDrawConfig")]
        public partial class TotalDrawConfig : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// index and drawTimes are independent fields. Nothing here requires index values to be
            /// unique or drawTimes values to increase along the list.
            /// </summary>
            private uint _index = default(uint);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint index
            {
                get { return _index; }
                set { _index = value; }
            }
            private uint _drawTimes = default(uint);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"drawTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint drawTimes
            {
                get { return _drawTimes; }
                set { _drawTimes = value; }
            }
            /// <summary>
            /// typeID and count describe the reward for one entry. Both default to 0 and are
            /// omitted when 0.
            /// </summary>
            private uint _typeID = default(uint);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint typeID
            {
                get { return _typeID; }
                set { _typeID = value; }
            }
            private uint _count = default(uint);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint count
            {
                get { return _count; }
                set { _count = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        //配置
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TaskConfig")]
        public partial class TaskConfig : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// typeID, goalType and taskType are plain varints with 0 defaults. No combination of
            /// them is checked here.
            /// </summary>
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
            /// <summary>
            /// An empty default, so a task sent without content reads as "".
            /// </summary>
            private string _content = "";
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string content
            {
                get { return _content; }
                set { _content = value; }
            }
            private readonly global::System.Collections.Generic.List<uint> _params = new global::System.Collections.Generic.List<uint>();
            [global::ProtoBuf.ProtoMember(5, Name = @"params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<uint> @params
            {
                get { return _params; }
            }

            /// <summary>
            /// Each reward item is its own length-delimited entry under tag byte 0x32. The list
            /// keeps wire order, and an empty list writes nothing.
            /// </summary>
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(6, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }

            /// <summary>
            /// The only required field in TaskConfig, and it has no DefaultValue. It is always
            /// written, so a value of 0 still emits 0x38 0x00.
            /// </summary>
            private uint _isShowGoFinishLab = default(uint);
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"isShowGoFinishLab", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint isShowGoFinishLab
            {
                get { return _isShowGoFinishLab; }
                set { _isShowGoFinishLab = value; }
            }

            /// <summary>
            /// weight is optional, and a weight of 0 is omitted on write. Nothing here relates it
            /// to other tasks' weights.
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
            /// An empty default, so a missing title reads as "".
            /// </summary>
            private string _taskTitle = "";
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"taskTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string taskTitle
            {
                get { return _taskTitle; }
                set { _taskTitle = value; }
            }
            /// <summary>
            /// Unknown-field holder for TaskConfig. Fields above 9 from a newer sender are kept
            /// here.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        //配置
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GiftConfig")]
        public partial class GiftConfig : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// id is not checked for uniqueness across giftCfg. Duplicate ids are kept as separate
            /// entries.
            /// </summary>
            private uint _id = default(uint);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            private string _name = "";
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            /// <summary>
            /// percent is a plain uint, stored as sent. No cap at 100 or other bound is applied
            /// here.
            /// </summary>
            private uint _percent = default(uint);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint percent
            {
                get { return _percent; }
                set { _percent = value; }
            }
            /// <summary>
            /// limitType and limitCount are independent. A limitCount of 0 is omitted on write and
            /// reads back as 0.
            /// </summary>
            private uint _limitType = default(uint);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"limitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint limitType
            {
                get { return _limitType; }
                set { _limitType = value; }
            }
            private uint _limitCount = default(uint);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"limitCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint limitCount
            {
                get { return _limitCount; }
                set { _limitCount = value; }
            }
            /// <summary>
            /// itemType and itemIndex are plain varints with 0 defaults.
            /// </summary>
            private uint _itemType = default(uint);
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"itemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint itemType
            {
                get { return _itemType; }
                set { _itemType = value; }
            }
            private uint _itemIndex = default(uint);
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint itemIndex
            {
                get { return _itemIndex; }
                set { _itemIndex = value; }
            }

            /// <summary>
            /// cost and awards are separate lists of the same element type, under fields 8 and 9
            /// with tag bytes 0x42 and 0x4A. An empty cost list writes nothing for field 8.
            /// </summary>
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _cost = new global::System.Collections.Generic.List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(8, Name = @"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> cost
            {
                get { return _cost; }
            }

            /// <summary>
            /// Created once without a setter, like cost. Reading into an existing GiftConfig
            /// appends awards instead of replacing them.
            /// </summary>
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(9, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }

            /// <summary>
            /// Required, with no DefaultValue, so weight is always written. 0 emits 0x50 0x00 and 5
            /// emits 0x50 0x05.
            /// </summary>
            private uint _weight = default(uint);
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

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ScheduleConfig")]
        public partial class ScheduleConfig : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// day is a plain varint and is omitted when 0. Nothing here checks that days are
            /// unique across scheduleCfg.
            /// </summary>
            private uint _day = default(uint);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint day
            {
                get { return _day; }
                set { _day = value; }
            }
            /// <summary>
            /// Unpacked varints under tag byte 0x10, one per value, so [3, 5] becomes 0x10 0x03
            /// 0x10 0x05. Order and duplicates are preserved.
            /// </summary>
            private readonly global::System.Collections.Generic.List<uint> _goalList = new global::System.Collections.Generic.List<uint>();
            [global::ProtoBuf.ProtoMember(2, Name = @"goalList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<uint> goalList
            {
                get { return _goalList; }
            }
            /// <summary>
            /// Unknown-field holder for ScheduleConfig, the last nested message in Config.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

    }
}
