/*
 * Describes, as protobuf-net contracts, the configuration of a holiday daily-task event so it can
 * be read from and written to the protobuf wire format. Config carries the event's timing and
 * level numbers, a set of string fields and a list of DAHolidayGoalCfg goals. Each goal carries
 * its own numbers, a repeated uint params list and one proAwards object holding three item lists.
 * Data moves only through the serializer: it fills the getter-only lists in place and sets
 * everything else through the property setters. Each class keeps the fields it does not declare in
 * its own extension object, and the classes share no other state and contain no logic.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace daHolidayDailyTask
{
    /// <summary>
    /// Member numbers decide which value is which on the wire, not the order in which properties
    /// appear. That is why goalList is field 1 even though it is declared after the scalars.
    /// Renumbering or reusing a number breaks exchange with any peer that uses the old numbering.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"Config")]
    public class Config : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The four uint values are written as varints, and the key for fields 1 to 15 fits in one
        /// byte. A startTime of 1000 therefore costs a one-byte key plus two value bytes, three
        /// bytes in all.
        /// </summary>
        private uint _startTime;
        private uint _finishTime;
        private uint _showTime;
        private uint _openLevel;
        /// <summary>
        /// None of these string fields has an initializer. On a Config built in code they stay null
        /// until they are set or read from a message that carries them.
        /// </summary>
        private string _normalNameLab;
        private string _activityThemeBg;
        private string _activityThemeTitle;
        private string _icon;
        private string _iconBg;
        private string _selectSpr;
        private string _selectIcon;
        private string _selectIconBg;
        private string _taskBg;
        private string _taskItemBg;
        private string _getBtnSpr;
        private string _progressLab;
        private string _holidayNoticeMainBg;
        private string _goHolidayBtnSpr;
        private string _holidayNameSpr;
        private string _holidayDescribeSpr;
        private string _goHolidayBtnLab;
        private string _selectedNameLab;
        /// <summary>
        /// This list is created once and never replaced; the serializer adds decoded goals into
        /// this same instance. Deserializing into an existing Config therefore appends to the goals
        /// it already holds instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DAHolidayGoalCfg> _goalList = new global::System.Collections.Generic.List<DAHolidayGoalCfg>();
        [global::ProtoBuf.ProtoMember(1, Name = @"goalList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DAHolidayGoalCfg> goalList
        {
            get { return _goalList; }
        }

        /// <summary>
        /// IsRequired makes the serializer write startTime even when it is 0. An optional member
        /// with a default value would be left out in that case.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"finishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint finishTime
        {
            get { return _finishTime; }
            set { _finishTime = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"showTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint showTime
        {
            get { return _showTime; }
            set { _showTime = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"normalNameLab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string normalNameLab
        {
            get { return _normalNameLab; }
            set { _normalNameLab = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"activityThemeBg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string activityThemeBg
        {
            get { return _activityThemeBg; }
            set { _activityThemeBg = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"activityThemeTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string activityThemeTitle
        {
            get { return _activityThemeTitle; }
            set { _activityThemeTitle = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"iconBg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string iconBg
        {
            get { return _iconBg; }
            set { _iconBg = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"selectSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string selectSpr
        {
            get { return _selectSpr; }
            set { _selectSpr = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"selectIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string selectIcon
        {
            get { return _selectIcon; }
            set { _selectIcon = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"selectIconBg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string selectIconBg
        {
            get { return _selectIconBg; }
            set { _selectIconBg = value; }
        }
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"taskBg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string taskBg
        {
            get { return _taskBg; }
            set { _taskBg = value; }
        }
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"taskItemBg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string taskItemBg
        {
            get { return _taskItemBg; }
            set { _taskItemBg = value; }
        }
        /// <summary>
        /// From field 16 onward the key no longer fits in one byte: 16 shifted left by 3 is 128,
        /// which needs a two-byte varint. Each of the eight strings numbered 16 to 23 therefore
        /// carries a two-byte key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"getBtnSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string getBtnSpr
        {
            get { return _getBtnSpr; }
            set { _getBtnSpr = value; }
        }
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"progressLab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string progressLab
        {
            get { return _progressLab; }
            set { _progressLab = value; }
        }
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"holidayNoticeMainBg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string holidayNoticeMainBg
        {
            get { return _holidayNoticeMainBg; }
            set { _holidayNoticeMainBg = value; }
        }
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"goHolidayBtnSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string goHolidayBtnSpr
        {
            get { return _goHolidayBtnSpr; }
            set { _goHolidayBtnSpr = value; }
        }
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name = @"holidayNameSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string holidayNameSpr
        {
            get { return _holidayNameSpr; }
            set { _holidayNameSpr = value; }
        }
        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name = @"holidayDescribeSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string holidayDescribeSpr
        {
            get { return _holidayDescribeSpr; }
            set { _holidayDescribeSpr = value; }
        }
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name = @"goHolidayBtnLab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string goHolidayBtnLab
        {
            get { return _goHolidayBtnLab; }
            set { _goHolidayBtnLab = value; }
        }
        [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name = @"selectedNameLab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string selectedNameLab
        {
            get { return _selectedNameLab; }
            set { _selectedNameLab = value; }
        }
        /// <summary>
        /// Holds any fields in a received message that this contract does not declare.
        /// GetExtensionObject creates the holder lazily, and only when createIfMissing is true. The
        /// serializer can write these fields back out, so unknown data survives a read-then-write
        /// round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// One goal entry. The optional numbers and content are left off the wire when they equal
        /// their DefaultValue, which is 0 or an empty string. When one of them is absent on read,
        /// the field keeps its initial value, so content comes back as "" rather than null.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DAHolidayGoalCfg")]
        public class DAHolidayGoalCfg : global::ProtoBuf.IExtensible
        {
            private uint _typeID;
            private uint _goalType;
            private string _content = "";
            private readonly global::System.Collections.Generic.List<uint> _params = new global::System.Collections.Generic.List<uint>();
            /// <summary>
            /// Unlike the lists, awards starts as null and only becomes non-null after it is set or
            /// decoded. Reading awards.JIANSHI on a goal that was never filled throws a
            /// NullReferenceException.
            /// </summary>
            private proAwards _awards;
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
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValueAttribute("")]
            public string content
            {
                get { return _content; }
                set { _content = value; }
            }
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<uint> @params
            {
                get { return _params; }
            }
            /// <summary>
            /// This member is required and is written as a length-prefixed nested message holding
            /// the three item lists.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public proAwards awards
            {
                get { return _awards; }
                set { _awards = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Works the same way as the Config extension holder, but keeps unknown fields per goal
            /// entry.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

            /// <summary>
            /// Three repeated role.SimpleItem lists, numbered 1 to 3. Each list is read-only and
            /// starts empty, so any one of them can be empty while the others hold items. An empty
            /// list writes nothing at all.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"proAwards")]
            public class proAwards : global::ProtoBuf.IExtensible
            {
                private readonly global::System.Collections.Generic.List<role.SimpleItem> _JIANSHI = new global::System.Collections.Generic.List<role.SimpleItem>();
                [global::ProtoBuf.ProtoMember(1, Name = @"JIANSHI", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public global::System.Collections.Generic.List<role.SimpleItem> JIANSHI
                {
                    get { return _JIANSHI; }
                }

                private readonly global::System.Collections.Generic.List<role.SimpleItem> _XIANZHI = new global::System.Collections.Generic.List<role.SimpleItem>();
                [global::ProtoBuf.ProtoMember(2, Name = @"XIANZHI", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public global::System.Collections.Generic.List<role.SimpleItem> XIANZHI
                {
                    get { return _XIANZHI; }
                }

                private readonly global::System.Collections.Generic.List<role.SimpleItem> _YOUXIA = new global::System.Collections.Generic.List<role.SimpleItem>();
                [global::ProtoBuf.ProtoMember(3, Name = @"YOUXIA", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public global::System.Collections.Generic.List<role.SimpleItem> YOUXIA
                {
                    get { return _YOUXIA; }
                }

                private global::ProtoBuf.IExtension extensionObject;
                /// <summary>
                /// Keeps unknown fields found inside an awards message so that re-serializing the
                /// message does not drop them.
                /// </summary>
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            }

        }

    }
}
