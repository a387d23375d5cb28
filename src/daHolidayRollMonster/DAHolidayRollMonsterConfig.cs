/*
 * Declares four protobuf-net message contracts: a large Config message holding schedule numbers,
 * many strings, item lists, one nested position and a list of 64-bit values, plus three small
 * messages. sendRollRecords nests a list of updateRollRecords entries together with two scalars,
 * and sendRollResult carries a single string. protobuf-net encodes and decodes every message from
 * its attribute tags alone, so the tag numbers must stay identical on both sides. Every class
 * keeps unrecognised fields in an extension object so they survive being read and written again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace daHolidayRollMonster
{
    /// <summary>
    /// Scalars and strings in this message are marked required and are written even when they are
    /// zero, whereas the repeated lists and pos are optional. None of the required fields has an
    /// initializer, so each stays 0 or null until it is assigned or deserialized.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"Config")]
    public class Config : global::ProtoBuf.IExtensible
    {
        private uint _startTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        private uint _finishTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"finishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint finishTime
        {
            get { return _finishTime; }
            set { _finishTime = value; }
        }

        private uint _showTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"showTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint showTime
        {
            get { return _showTime; }
            set { _showTime = value; }
        }

        private uint _openLevel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }

        /// <summary>
        /// Get-only lists like this one are filled by protobuf-net through Add on the instance
        /// built by the initializer, so they are never null, and an empty list writes no bytes.
        /// Merging into an existing object appends to the list rather than replacing it.
        /// </summary>
        private readonly List<role.SimpleItem> _previewAwards = new List<role.SimpleItem>();
        [global::ProtoBuf.ProtoMember(5, Name=@"previewAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<role.SimpleItem> previewAwards
        {
            get { return _previewAwards; }
        }

        /// <summary>
        /// Repeated uint without IsPacked: each value is written with its own key, so a reader
        /// accepts any number of entries and keeps their order.
        /// </summary>
        private readonly List<uint> _activeType = new List<uint>();
        [global::ProtoBuf.ProtoMember(6, Name=@"activeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> activeType
        {
            get { return _activeType; }
        }

        private string _icon;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        private string _iconBg;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"iconBg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string iconBg
        {
            get { return _iconBg; }
            set { _iconBg = value; }
        }

        private string _selectSpr;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"selectSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string selectSpr
        {
            get { return _selectSpr; }
            set { _selectSpr = value; }
        }

        private string _selectIcon;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"selectIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string selectIcon
        {
            get { return _selectIcon; }
            set { _selectIcon = value; }
        }

        private string _selectIconBg;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"selectIconBg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string selectIconBg
        {
            get { return _selectIconBg; }
            set { _selectIconBg = value; }
        }

        private string _normalNameLab;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"normalNameLab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string normalNameLab
        {
            get { return _normalNameLab; }
            set { _normalNameLab = value; }
        }

        private string _activityThemeSpr;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"activityThemeSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string activityThemeSpr
        {
            get { return _activityThemeSpr; }
            set { _activityThemeSpr = value; }
        }

        private string _titleSpr;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"titleSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string titleSpr
        {
            get { return _titleSpr; }
            set { _titleSpr = value; }
        }

        private string _activitySpr;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"activitySpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string activitySpr
        {
            get { return _activitySpr; }
            set { _activitySpr = value; }
        }

        private string _awardPreviewSpr;
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"awardPreviewSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string awardPreviewSpr
        {
            get { return _awardPreviewSpr; }
            set { _awardPreviewSpr = value; }
        }

        private string _goBtnSpr;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"goBtnSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string goBtnSpr
        {
            get { return _goBtnSpr; }
            set { _goBtnSpr = value; }
        }

        private string _describeLab;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"describeLab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string describeLab
        {
            get { return _describeLab; }
            set { _describeLab = value; }
        }

        private string _activityThemeBg;
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"activityThemeBg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string activityThemeBg
        {
            get { return _activityThemeBg; }
            set { _activityThemeBg = value; }
        }

        private string _activityThemeTitle;
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"activityThemeTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string activityThemeTitle
        {
            get { return _activityThemeTitle; }
            set { _activityThemeTitle = value; }
        }

        private string _holidayNoticeMainBg;
        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"holidayNoticeMainBg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string holidayNoticeMainBg
        {
            get { return _holidayNoticeMainBg; }
            set { _holidayNoticeMainBg = value; }
        }

        private string _goHolidayBtnSpr;
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"goHolidayBtnSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string goHolidayBtnSpr
        {
            get { return _goHolidayBtnSpr; }
            set { _goHolidayBtnSpr = value; }
        }

        private string _holidayNameSpr;
        [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"holidayNameSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string holidayNameSpr
        {
            get { return _holidayNameSpr; }
            set { _holidayNameSpr = value; }
        }

        private string _holidayDescribeSpr;
        [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"holidayDescribeSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string holidayDescribeSpr
        {
            get { return _holidayDescribeSpr; }
            set { _holidayDescribeSpr = value; }
        }

        private string _goHolidayBtnLab;
        [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"goHolidayBtnLab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string goHolidayBtnLab
        {
            get { return _goHolidayBtnLab; }
            set { _goHolidayBtnLab = value; }
        }

        private string _selectedNameLab;
        [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"selectedNameLab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string selectedNameLab
        {
            get { return _selectedNameLab; }
            set { _selectedNameLab = value; }
        }

        private string _createMonsterCron;
        /// <summary>
        /// The value is stored and transmitted as an opaque string. Nothing in this class parses or
        /// checks it, so a malformed value only surfaces in whatever code reads it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"createMonsterCron", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string createMonsterCron
        {
            get { return _createMonsterCron; }
            set { _createMonsterCron = value; }
        }

        private uint _mapTypeID;
        [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"mapTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint mapTypeID
        {
            get { return _mapTypeID; }
            set { _mapTypeID = value; }
        }

        private uint _monsterTypeID;
        [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"monsterTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint monsterTypeID
        {
            get { return _monsterTypeID; }
            set { _monsterTypeID = value; }
        }

        /// <summary>
        /// This is the only nested single message in Config and the only optional non-list member.
        /// A null value is skipped when writing, and if the field is absent on read the property
        /// stays null, so readers must check for null. If the field appears more than once,
        /// protobuf-net merges the later occurrence into the same object.
        /// </summary>
        private role.Position _pos = null;
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public role.Position pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        private readonly List<role.SimpleItem> _hurtAwards = new List<role.SimpleItem>();
        [global::ProtoBuf.ProtoMember(31, Name=@"hurtAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<role.SimpleItem> hurtAwards
        {
            get { return _hurtAwards; }
        }

        private uint _hurtMailID;
        [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"hurtMailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint hurtMailID
        {
            get { return _hurtMailID; }
            set { _hurtMailID = value; }
        }

        private readonly List<role.SimpleItem> _KillAwards = new List<role.SimpleItem>();
        /// <summary>
        /// The contract name is spelled with a capital K, unlike its neighbours. Binary encoding
        /// uses only tag 33, so the casing matters only where names are emitted, such as in a
        /// generated schema.
        /// </summary>
        [global::ProtoBuf.ProtoMember(33, Name=@"KillAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<role.SimpleItem> KillAwards
        {
            get { return _KillAwards; }
        }

        private uint _killMailID;
        [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"killMailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint killMailID
        {
            get { return _killMailID; }
            set { _killMailID = value; }
        }

        private readonly List<ulong> _rollHpList = new List<ulong>();
        /// <summary>
        /// Unsigned 64-bit values are written as varints carrying seven payload bits per byte. For
        /// example, 1000 takes two bytes, 2^35 (34359738368) needs 36 bits and so six bytes, and
        /// the largest ulong takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(35, Name=@"rollHpList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<ulong> rollHpList
        {
            get { return _rollHpList; }
        }

        private uint _bossInvincibleBuffID;
        [global::ProtoBuf.ProtoMember(36, IsRequired = true, Name=@"bossInvincibleBuffID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint bossInvincibleBuffID
        {
            get { return _bossInvincibleBuffID; }
            set { _bossInvincibleBuffID = value; }
        }

        private uint _rollAwardsTime;
        [global::ProtoBuf.ProtoMember(37, IsRequired = true, Name=@"rollAwardsTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint rollAwardsTime
        {
            get { return _rollAwardsTime; }
            set { _rollAwardsTime = value; }
        }

        private uint _maxRollPoint;
        [global::ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"maxRollPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint maxRollPoint
        {
            get { return _maxRollPoint; }
            set { _maxRollPoint = value; }
        }

        private uint _rollMailID;
        [global::ProtoBuf.ProtoMember(39, IsRequired = true, Name=@"rollMailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint rollMailID
        {
            get { return _rollMailID; }
            set { _rollMailID = value; }
        }

        private readonly List<role.SimpleItem> _rollAwards = new List<role.SimpleItem>();
        [global::ProtoBuf.ProtoMember(40, Name=@"rollAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<role.SimpleItem> rollAwards
        {
            get { return _rollAwards; }
        }

        private uint _sendRollRecordsCount;
        [global::ProtoBuf.ProtoMember(41, IsRequired = true, Name=@"sendRollRecordsCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sendRollRecordsCount
        {
            get { return _sendRollRecordsCount; }
            set { _sendRollRecordsCount = value; }
        }

        private string _timeBgSpr;
        [global::ProtoBuf.ProtoMember(42, IsRequired = true, Name=@"timeBgSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string timeBgSpr
        {
            get { return _timeBgSpr; }
            set { _timeBgSpr = value; }
        }

        private uint _addTimesTypeID;
        [global::ProtoBuf.ProtoMember(43, IsRequired = true, Name=@"addTimesTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint addTimesTypeID
        {
            get { return _addTimesTypeID; }
            set { _addTimesTypeID = value; }
        }

        private string _addAttendSpr;
        [global::ProtoBuf.ProtoMember(44, IsRequired = true, Name=@"addAttendSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string addAttendSpr
        {
            get { return _addAttendSpr; }
            set { _addAttendSpr = value; }
        }
        /// <summary>
        /// Unknown tags read into Config are kept here and written back on reserialization. The
        /// object is created only when a caller asks with createIfMissing true, so it stays null
        /// while every tag read is known.
        /// </summary>
        private IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
          return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// One record entry. All four members are optional with defaults, so zero numbers and the empty
    /// name are omitted when writing and restored from the initializers when absent. A record with
    /// every field at its default encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"updateRollRecords")]
    public class updateRollRecords : global::ProtoBuf.IExtensible
    {
        private uint _roleID;
        /// <summary>
        /// A roleID of 0 is skipped on write because it equals the declared default. Ids below 128
        /// take one varint byte, and larger ones take up to five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint roleID
        {
            get { return _roleID; }
            set { _roleID = value; }
        }

        private uint _point;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint point
        {
            get { return _point; }
            set { _point = value; }
        }

        /// <summary>
        /// The field starts as the empty string rather than null, matching the DefaultValue
        /// attribute, so a record read from a payload without tag 3 still has a non-null name.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private uint _time;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }
        private IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Bundles a list of record entries with two scalars. The records go under tag 1 as
    /// length-delimited sub-messages, each prefixed by its byte length, so a reader can parse or
    /// skip them one by one, and their order on the wire matches the list order in memory.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"sendRollRecords")]
    public class sendRollRecords : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each element is an updateRollRecords instance serialized as its own sub-message. Because
        /// the list is get-only, reading a second payload into the same object appends its entries
        /// after the existing ones instead of replacing them.
        /// </summary>
        private readonly List<updateRollRecords> _records = new List<updateRollRecords>();
        [global::ProtoBuf.ProtoMember(1, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<updateRollRecords> records
        {
            get { return _records; }
        }

        private uint _selfPoint;
        /// <summary>
        /// With a zero default and IsRequired false, a selfPoint of 0 is not written, so receivers
        /// cannot tell zero from a missing value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"selfPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint selfPoint
        {
            get { return _selfPoint; }
            set { _selfPoint = value; }
        }

        private uint _openRollTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"openRollTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint openRollTime
        {
            get { return _openRollTime; }
            set { _openRollTime = value; }
        }
        private IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries a single optional string. When it is empty, nothing is written, so the whole message
    /// can serialize to zero bytes and still read back with the empty-string default.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"sendRollResult")]
    public class sendRollResult : global::ProtoBuf.IExtensible
    {
        private string _bestRollName = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bestRollName", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string bestRollName
        {
            get { return _bestRollName; }
            set { _bestRollName = value; }
        }
        /// <summary>
        /// This is an instance field, so each message object owns its own extension slot and
        /// unknown fields are never shared between objects.
        /// </summary>
        private IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
