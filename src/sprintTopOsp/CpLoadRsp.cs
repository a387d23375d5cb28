/*
 * Defines protobuf-net messages for a ranking event. GetWelfare and GetWelfareRet form a
 * request/reply around a gotID; RankingGetByTypes and RankingGetByTypesRet do the same for a
 * ranking list. Config describes one event, including welfare and rank award tiers that each embed
 * a proAwards. Info lists gotIDs for a partyType. partyType is tag 1 in every message that carries
 * it. No type holds logic: every behaviour comes from protobuf-net reading the attributes, and
 * each nested object is owned by the message that holds it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace sprintTopOsp
{
    /// <summary>
    /// Both fields are required, so a request with partyType 0 and gotID 0 still writes four bytes:
    /// 0x08 0x00 0x10 0x00.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetWelfare")]
    public class GetWelfare : IExtensible
    {
        private uint _partyType;
        [ProtoMember(1, IsRequired = true, Name = @"partyType", DataFormat = DataFormat.TwosComplement)]
        public uint partyType
        {
            get { return _partyType; }
            set { _partyType = value; }
        }
        private uint _gotID;
        [ProtoMember(2, IsRequired = true, Name = @"gotID", DataFormat = DataFormat.TwosComplement)]
        public uint gotID
        {
            get { return _gotID; }
            set { _gotID = value; }
        }
        /// <summary>
        /// Holds fields whose tags this class does not declare, so they survive a read and rewrite.
        /// Extensible.GetExtensionObject only creates it when createIfMissing is true, so it stays
        /// null for messages without unknown fields.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Shares field names with GetWelfare but not their tags: gotID moves to tag 3 behind
    /// returnCode at tag 2. A GetWelfare payload read as GetWelfareRet would therefore put its
    /// gotID into returnCode.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetWelfareRet")]
    public class GetWelfareRet : IExtensible
    {
        private uint _partyType;
        [ProtoMember(1, IsRequired = true, Name = @"partyType", DataFormat = DataFormat.TwosComplement)]
        public uint partyType
        {
            get { return _partyType; }
            set { _partyType = value; }
        }
        /// <summary>
        /// Required, so a returnCode of 0 is written like any other value.
        /// </summary>
        private uint _returnCode;
        [ProtoMember(2, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Optional: a gotID of 0 is omitted, and an absent tag 3 leaves the initializer's 0, so
        /// the reader cannot tell the two cases apart.
        /// </summary>
        private uint _gotID = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"gotID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint gotID
        {
            get { return _gotID; }
            set { _gotID = value; }
        }
        /// <summary>
        /// Stays null unless the sender wrote tag 4, so code reading awards must check for null.
        /// When present it is a length-prefixed embedded message with key 0x22, which is 4&lt;&lt;3
        /// | 2.
        /// </summary>
        private role.Awards _awards = null;
        [ProtoMember(4, IsRequired = false, Name = @"awards", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public role.Awards awards
        {
            get { return _awards; }
            set { _awards = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds three independent item lists at tags 1, 2 and 3. Any of them may be empty, and an
    /// empty list writes nothing, so a proAwards with no items serializes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"proAwards")]
    public class proAwards : IExtensible
    {
        /// <summary>
        /// Get-only and readonly, so the list is never null. protobuf-net fills it by adding to
        /// this same instance, so reading into an existing object appends to what the list already
        /// holds.
        /// </summary>
        private readonly List<role.SimpleItem> _JIANSHI = new List<role.SimpleItem>();
        [ProtoMember(1, Name = @"JIANSHI", DataFormat = DataFormat.Default)]
        public List<role.SimpleItem> JIANSHI
        {
            get { return _JIANSHI; }
        }

        private readonly List<role.SimpleItem> _XIANZHI = new List<role.SimpleItem>();
        [ProtoMember(2, Name = @"XIANZHI", DataFormat = DataFormat.Default)]
        public List<role.SimpleItem> XIANZHI
        {
            get { return _XIANZHI; }
        }

        private readonly List<role.SimpleItem> _YOUXIA = new List<role.SimpleItem>();
        [ProtoMember(3, Name = @"YOUXIA", DataFormat = DataFormat.Default)]
        public List<role.SimpleItem> YOUXIA
        {
            get { return _YOUXIA; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Every scalar member here is required and is written even when it is 0. Only the two award
    /// lists and upGradeForm can be missing from the wire, and then they read back as empty lists.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Config")]
    public class Config : IExtensible
    {
        private uint _partyType;
        [ProtoMember(1, IsRequired = true, Name = @"partyType", DataFormat = DataFormat.TwosComplement)]
        public uint partyType
        {
            get { return _partyType; }
            set { _partyType = value; }
        }
        private uint _startDay;
        [ProtoMember(2, IsRequired = true, Name = @"startDay", DataFormat = DataFormat.TwosComplement)]
        public uint startDay
        {
            get { return _startDay; }
            set { _startDay = value; }
        }
        private uint _lastingDay;
        [ProtoMember(3, IsRequired = true, Name = @"lastingDay", DataFormat = DataFormat.TwosComplement)]
        public uint lastingDay
        {
            get { return _lastingDay; }
            set { _lastingDay = value; }
        }
        private uint _extraShowDay;
        [ProtoMember(4, IsRequired = true, Name = @"extraShowDay", DataFormat = DataFormat.TwosComplement)]
        public uint extraShowDay
        {
            get { return _extraShowDay; }
            set { _extraShowDay = value; }
        }
        private uint _openLevel;
        [ProtoMember(5, IsRequired = true, Name = @"openLevel", DataFormat = DataFormat.TwosComplement)]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }
        private uint _topType;
        [ProtoMember(6, IsRequired = true, Name = @"topType", DataFormat = DataFormat.TwosComplement)]
        public uint topType
        {
            get { return _topType; }
            set { _topType = value; }
        }
        private uint _saveTopType;
        [ProtoMember(7, IsRequired = true, Name = @"saveTopType", DataFormat = DataFormat.TwosComplement)]
        public uint saveTopType
        {
            get { return _saveTopType; }
            set { _saveTopType = value; }
        }
        /// <summary>
        /// Entries keep the order they arrived in; nothing here sorts them by limit or removes
        /// duplicates.
        /// </summary>
        private readonly List<welFareAward> _welfareAwards = new List<welFareAward>();
        [ProtoMember(8, Name = @"welfareAwards", DataFormat = DataFormat.Default)]
        public List<welFareAward> welfareAwards
        {
            get { return _welfareAwards; }
        }
        /// <summary>
        /// Entries are stored as sent; nothing here checks or orders their min and max values.
        /// </summary>
        private readonly List<rankAward> _rankAwards = new List<rankAward>();
        [ProtoMember(9, Name = @"rankAwards", DataFormat = DataFormat.Default)]
        public List<rankAward> rankAwards
        {
            get { return _rankAwards; }
        }
        private string _activityIcon;
        [ProtoMember(10, IsRequired = true, Name = @"activityIcon", DataFormat = DataFormat.Default)]
        public string activityIcon
        {
            get { return _activityIcon; }
            set { _activityIcon = value; }
        }
        private string _selectIcon;
        [ProtoMember(11, IsRequired = true, Name = @"selectIcon", DataFormat = DataFormat.Default)]
        public string selectIcon
        {
            get { return _selectIcon; }
            set { _selectIcon = value; }
        }
        private string _activityName;
        [ProtoMember(12, IsRequired = true, Name = @"activityName", DataFormat = DataFormat.Default)]
        public string activityName
        {
            get { return _activityName; }
            set { _activityName = value; }
        }
        /// <summary>
        /// Written unpacked: each value gets its own tag-13 key. For example, [1, 2, 3] becomes
        /// 0x68 0x01 0x68 0x02 0x68 0x03, since 13&lt;&lt;3 | 0 is 104.
        /// </summary>
        private readonly List<uint> _upGradeForm = new List<uint>();
        [ProtoMember(13, Name = @"upGradeForm", DataFormat = DataFormat.TwosComplement)]
        public List<uint> upGradeForm
        {
            get { return _upGradeForm; }
        }
        /// <summary>
        /// Sent as a length-delimited string rather than a varint, so its text reaches the reader
        /// exactly as written.
        /// </summary>
        private string _weight;
        [ProtoMember(14, IsRequired = true, Name = @"weight", DataFormat = DataFormat.Default)]
        public string weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
        /// <summary>
        /// Declared as a uint rather than a bool, so values other than 0 and 1 survive a round trip
        /// unchanged.
        /// </summary>
        private uint _isShowMall;
        [ProtoMember(15, IsRequired = true, Name = @"isShowMall", DataFormat = DataFormat.TwosComplement)]
        public uint isShowMall
        {
            get { return _isShowMall; }
            set { _isShowMall = value; }
        }
        private string _activityOriginalName;
        [ProtoMember(16, IsRequired = true, Name = @"activityOriginalName", DataFormat = DataFormat.Default)]
        public string activityOriginalName
        {
            get { return _activityOriginalName; }
            set { _activityOriginalName = value; }
        }
        private uint _valueID;
        [ProtoMember(17, IsRequired = true, Name = @"valueID", DataFormat = DataFormat.TwosComplement)]
        public uint valueID
        {
            get { return _valueID; }
            set { _valueID = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Nested only in C#. Its contract name is welFareAward, so the wire layout is the same as
        /// for a top-level type. Both limit and awards are required.
        /// </summary>
        [Serializable, ProtoContract(Name = @"welFareAward")]
        public class welFareAward : IExtensible
        {
            private uint _limit;
            [ProtoMember(1, IsRequired = true, Name = @"limit", DataFormat = DataFormat.TwosComplement)]
            public uint limit
            {
                get { return _limit; }
                set { _limit = value; }
            }
            /// <summary>
            /// Written as a length-prefixed proAwards under tag 2. A non-null proAwards with three
            /// empty lists still appears as key 0x12 followed by length 0.
            /// </summary>
            private proAwards _awards;
            [ProtoMember(2, IsRequired = true, Name = @"awards", DataFormat = DataFormat.Default)]
            public proAwards awards
            {
                get { return _awards; }
                set { _awards = value; }
            }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// All four members are required, so every entry carries min, max and limitValue even when
        /// they are 0, followed by its embedded proAwards.
        /// </summary>
        [Serializable, ProtoContract(Name = @"rankAward")]
        public class rankAward : IExtensible
        {
            private uint _min;
            [ProtoMember(1, IsRequired = true, Name = @"min", DataFormat = DataFormat.TwosComplement)]
            public uint min
            {
                get { return _min; }
                set { _min = value; }
            }
            private uint _max;
            [ProtoMember(2, IsRequired = true, Name = @"max", DataFormat = DataFormat.TwosComplement)]
            public uint max
            {
                get { return _max; }
                set { _max = value; }
            }
            private uint _limitValue;
            [ProtoMember(3, IsRequired = true, Name = @"limitValue", DataFormat = DataFormat.TwosComplement)]
            public uint limitValue
            {
                get { return _limitValue; }
                set { _limitValue = value; }
            }
            private proAwards _awards;
            [ProtoMember(4, IsRequired = true, Name = @"awards", DataFormat = DataFormat.Default)]
            public proAwards awards
            {
                get { return _awards; }
                set { _awards = value; }
            }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

    /// <summary>
    /// Pairs a partyType with a list of gotIDs. An Info with no ids writes only the partyType
    /// bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Info")]
    public class Info : IExtensible
    {
        private uint _partyType;
        [ProtoMember(1, IsRequired = true, Name = @"partyType", DataFormat = DataFormat.TwosComplement)]
        public uint partyType
        {
            get { return _partyType; }
            set { _partyType = value; }
        }
        /// <summary>
        /// Repeats unpacked under tag 2, so each id costs a 0x10 key byte plus its varint. Order
        /// and duplicates are kept as sent.
        /// </summary>
        private readonly List<uint> _gotIDs = new List<uint>();
        [ProtoMember(2, Name = @"gotIDs", DataFormat = DataFormat.TwosComplement)]
        public List<uint> gotIDs
        {
            get { return _gotIDs; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A one-field request: partyType 5 encodes as 0x08 0x05.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RankingGetByTypes")]
    public class RankingGetByTypes : IExtensible
    {
        private uint _partyType;
        [ProtoMember(1, IsRequired = true, Name = @"partyType", DataFormat = DataFormat.TwosComplement)]
        public uint partyType
        {
            get { return _partyType; }
            set { _partyType = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Returns the ranking entries and the caller's myScore together with the partyType. myScore is
    /// required, so it is sent even when it is 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RankingGetByTypesRet")]
    public class RankingGetByTypesRet : IExtensible
    {
        private uint _partyType;
        [ProtoMember(1, IsRequired = true, Name = @"partyType", DataFormat = DataFormat.TwosComplement)]
        public uint partyType
        {
            get { return _partyType; }
            set { _partyType = value; }
        }
        /// <summary>
        /// Entries keep wire order; nothing here sorts them by score or position.
        /// </summary>
        private readonly List<RankingInfo> _rankingList = new List<RankingInfo>();
        [ProtoMember(2, Name = @"rankingList", DataFormat = DataFormat.Default)]
        public List<RankingInfo> rankingList
        {
            get { return _rankingList; }
        }
        private uint _myScore;
        [ProtoMember(3, IsRequired = true, Name = @"myScore", DataFormat = DataFormat.TwosComplement)]
        public uint myScore
        {
            get { return _myScore; }
            set { _myScore = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"RankingInfo")]
    public class RankingInfo : IExtensible
    {
        /// <summary>
        /// Optional and null by default, so entries may arrive without baseData and code reading it
        /// must handle null.
        /// </summary>
        private rankingData _baseData = null;
        [ProtoMember(1, IsRequired = false, Name = @"baseData", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public rankingData baseData
        {
            get { return _baseData; }
            set { _baseData = value; }
        }
        /// <summary>
        /// Required, so even an all-default rankingData is written, as key 0x12 followed by length
        /// 0.
        /// </summary>
        private rankingData _keyData;
        [ProtoMember(2, IsRequired = true, Name = @"keyData", DataFormat = DataFormat.Default)]
        public rankingData keyData
        {
            get { return _keyData; }
            set { _keyData = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Generic slots: nine uints at tags 1 to 9 and three strings at tags 10 to 12, all
        /// optional. Each slot whose value equals its default (0 or the empty string) is skipped,
        /// so a fully default instance serializes to zero bytes.
        /// </summary>
        [Serializable, ProtoContract(Name = @"rankingData")]
        public class rankingData : IExtensible
        {
            private uint _iparam1 = default(uint);
            [ProtoMember(1, IsRequired = false, Name = @"iparam1", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(uint))]
            public uint iparam1
            {
                get { return _iparam1; }
                set { _iparam1 = value; }
            }
            private uint _iparam2 = default(uint);
            [ProtoMember(2, IsRequired = false, Name = @"iparam2", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(uint))]
            public uint iparam2
            {
                get { return _iparam2; }
                set { _iparam2 = value; }
            }
            private uint _iparam3 = default(uint);
            [ProtoMember(3, IsRequired = false, Name = @"iparam3", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(uint))]
            public uint iparam3
            {
                get { return _iparam3; }
                set { _iparam3 = value; }
            }
            private uint _iparam4 = default(uint);
            [ProtoMember(4, IsRequired = false, Name = @"iparam4", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(uint))]
            public uint iparam4
            {
                get { return _iparam4; }
                set { _iparam4 = value; }
            }
            private uint _iparam5 = default(uint);
            [ProtoMember(5, IsRequired = false, Name = @"iparam5", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(uint))]
            public uint iparam5
            {
                get { return _iparam5; }
                set { _iparam5 = value; }
            }
            private uint _iparam6 = default(uint);
            [ProtoMember(6, IsRequired = false, Name = @"iparam6", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(uint))]
            public uint iparam6
            {
                get { return _iparam6; }
                set { _iparam6 = value; }
            }
            private uint _iparam7 = default(uint);
            [ProtoMember(7, IsRequired = false, Name = @"iparam7", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(uint))]
            public uint iparam7
            {
                get { return _iparam7; }
                set { _iparam7 = value; }
            }
            private uint _iparam8 = default(uint);
            [ProtoMember(8, IsRequired = false, Name = @"iparam8", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(uint))]
            public uint iparam8
            {
                get { return _iparam8; }
                set { _iparam8 = value; }
            }
            private uint _iparam9 = default(uint);
            [ProtoMember(9, IsRequired = false, Name = @"iparam9", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(uint))]
            public uint iparam9
            {
                get { return _iparam9; }
                set { _iparam9 = value; }
            }
            /// <summary>
            /// Starts as the empty string rather than null, so a reader that receives no tag 10
            /// still sees "". An empty value is skipped on write because it equals the
            /// DefaultValue.
            /// </summary>
            private string _sparam1 = "";
            [ProtoMember(10, IsRequired = false, Name = @"sparam1", DataFormat = DataFormat.Default)]
            [DefaultValue("")]
            public string sparam1
            {
                get { return _sparam1; }
                set { _sparam1 = value; }
            }
            private string _sparam2 = "";
            [ProtoMember(11, IsRequired = false, Name = @"sparam2", DataFormat = DataFormat.Default)]
            [DefaultValue("")]
            public string sparam2
            {
                get { return _sparam2; }
                set { _sparam2 = value; }
            }
            private string _sparam3 = "";
            [ProtoMember(12, IsRequired = false, Name = @"sparam3", DataFormat = DataFormat.Default)]
            [DefaultValue("")]
            public string sparam3
            {
                get { return _sparam3; }
                set { _sparam3 = value; }
            }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }
}
