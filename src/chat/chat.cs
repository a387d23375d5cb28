/*
 * Declares protobuf-net message classes for chat send results, world-chat cleanup, system notices,
 * and boss kill and drop logs. Each log request carries one required selector, monsterType or
 * logType, and its reply repeats that selector. The reply also carries two lists of entries,
 * logInfos and cslogInfos, which share an element type and are kept apart only by tags 2 and 3.
 * Entry types are nested in their reply classes and go on the wire as length-delimited
 * sub-messages. Optional scalars at their default are not written, and getter-only lists are never
 * null and are filled in place by the serializer.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace chat
{
    /// <summary>
    /// Reply to a chat send. cdtime is optional, so a value of 0 is never written and reads the
    /// same as a reply that lacks the field.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ChatSendRet")]
    public class ChatSendRet : IExtensible
    {
        private uint _returnCode;
        [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _cdtime;
        [ProtoMember(2, IsRequired = false, Name = @"cdtime", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint cdtime
        {
            get { return _cdtime; }
            set { _cdtime = value; }
        }
        private IExtension extensionObject;
          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Both fields are required, so a roleID or cleanType of 0 is still written explicitly rather
    /// than omitted.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CleanUpWorldChat")]
    public class CleanUpWorldChat : IExtensible
    {
        private uint _roleID;
        [ProtoMember(1, IsRequired = true, Name = @"roleID", DataFormat = DataFormat.TwosComplement)]
        public uint roleID
        {
            get { return _roleID; }
            set { _roleID = value; }
        }
        private uint _cleanType;
        [ProtoMember(2, IsRequired = true, Name = @"cleanType", DataFormat = DataFormat.TwosComplement)]
        public uint cleanType
        {
            get { return _cleanType; }
            set { _cleanType = value; }
        }
        private IExtension extensionObject;
          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Tag numbers, not declaration order, identify the fields. params is declared before msgId but
    /// uses tag 4 while msgId uses 3, and protobuf-net writes fields in tag order.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ChatSystemInfo")]
    public class ChatSystemInfo : IExtensible
    {
        private uint _channel;
        [ProtoMember(1, IsRequired = true, Name = @"channel", DataFormat = DataFormat.TwosComplement)]
        public uint channel
        {
            get { return _channel; }
            set { _channel = value; }
        }
        private bool _showTip;
        /// <summary>
        /// The fully qualified System.ComponentModel.DefaultValue is the same attribute as the
        /// short form used elsewhere. It tells the serializer that false means the field is
        /// omitted.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"showTip", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool showTip
        {
            get { return _showTip; }
            set { _showTip = value; }
        }
        private readonly List<string> _params = new List<string>();
        [ProtoMember(4, Name = @"params", DataFormat = DataFormat.Default)]
        public List<string> @params
        {
            get { return _params; }
        }

        private uint _msgId;
        [ProtoMember(3, IsRequired = false, Name = @"msgId", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint msgId
        {
            get { return _msgId; }
            set { _msgId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    /// <summary>
    /// Request with a single required monsterType, which requireKillBossLogRet returns under the
    /// same tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"requireKillBossLog")]
    public class requireKillBossLog : IExtensible
    {
        private uint _monsterType;
        [ProtoMember(1, IsRequired = true, Name = @"monsterType", DataFormat = DataFormat.TwosComplement)]
        public uint monsterType
        {
            get { return _monsterType; }
            set { _monsterType = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"requireKillBossLogRet")]
    public class requireKillBossLogRet : IExtensible
    {
        private uint _monsterType;
        [ProtoMember(1, IsRequired = true, Name = @"monsterType", DataFormat = DataFormat.TwosComplement)]
        public uint monsterType
        {
            get { return _monsterType; }
            set { _monsterType = value; }
        }
        /// <summary>
        /// logInfos and cslogInfos hold the same entry type and differ only by tag 2 versus 3.
        /// Swapping the tags would silently swap which list the entries land in.
        /// </summary>
        private readonly List<killBossLogInfo> _logInfos = new List<killBossLogInfo>();
        [ProtoMember(2, Name = @"logInfos", DataFormat = DataFormat.Default)]
        public List<killBossLogInfo> logInfos
        {
            get { return _logInfos; }
        }

        private readonly List<killBossLogInfo> _cslogInfos = new List<killBossLogInfo>();
        [ProtoMember(3, Name = @"cslogInfos", DataFormat = DataFormat.Default)]
        public List<killBossLogInfo> cslogInfos
        {
            get { return _cslogInfos; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        /// <summary>
        /// One log entry. Every field is optional, so an entry left at its defaults is written as
        /// an empty sub-message and still counts as one list element.
        /// </summary>
        [Serializable, ProtoContract(Name = @"killBossLogInfo")]
        public class killBossLogInfo : IExtensible
        {
            private string _roleName = "";
            [ProtoMember(1, IsRequired = false, Name = @"roleName", DataFormat = DataFormat.Default), DefaultValue("")]
            public string roleName
            {
                get { return _roleName; }
                set { _roleName = value; }
            }
            private uint _monsterLevel;
            [ProtoMember(2, IsRequired = false, Name = @"monsterLevel", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint monsterLevel
            {
                get { return _monsterLevel; }
                set { _monsterLevel = value; }
            }
            private uint _monsterType;
            [ProtoMember(3, IsRequired = false, Name = @"monsterType", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint monsterType
            {
                get { return _monsterType; }
                set { _monsterType = value; }
            }
            /// <summary>
            /// time is a plain uint varint, and this class applies no conversion or unit to it.
            /// </summary>
            private uint _time;
            [ProtoMember(4, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint time
            {
                get { return _time; }
                set { _time = value; }
            }
            private IExtension extensionObject;
          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


    /// <summary>
    /// Same request and reply shape as the kill log, keyed by logType instead of monsterType.
    /// </summary>
    [Serializable, ProtoContract(Name = @"requireBossDropLog")]
    public class requireBossDropLog : IExtensible
    {
        private uint _logType;
        [ProtoMember(1, IsRequired = true, Name = @"logType", DataFormat = DataFormat.TwosComplement)]
        public uint logType
        {
            get { return _logType; }
            set { _logType = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Mirrors requireKillBossLogRet: the selector sits at tag 1 and the two entry lists at tags 2
    /// and 3.
    /// </summary>
    [Serializable, ProtoContract(Name = @"requireBossDropLogRet")]
    public class requireBossDropLogRet : IExtensible
    {
        private uint _logType;
        [ProtoMember(1, IsRequired = true, Name = @"logType", DataFormat = DataFormat.TwosComplement)]
        public uint logType
        {
            get { return _logType; }
            set { _logType = value; }
        }
        private readonly List<bossDropLogInfo> _logInfos = new List<bossDropLogInfo>();
        [ProtoMember(2, Name = @"logInfos", DataFormat = DataFormat.Default)]
        public List<bossDropLogInfo> logInfos
        {
            get { return _logInfos; }
        }

        private readonly List<bossDropLogInfo> _cslogInfos = new List<bossDropLogInfo>();
        [ProtoMember(3, Name = @"cslogInfos", DataFormat = DataFormat.Default)]
        public List<bossDropLogInfo> cslogInfos
        {
            get { return _cslogInfos; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        /// <summary>
        /// Has the kill-log entry's first three fields plus mapTypeID and an item. time moves to
        /// tag 6 here, where killBossLogInfo uses tag 4 for it.
        /// </summary>
        [Serializable, ProtoContract(Name = @"bossDropLogInfo")]
        public class bossDropLogInfo : IExtensible
        {
            private string _roleName = "";
            [ProtoMember(1, IsRequired = false, Name = @"roleName", DataFormat = DataFormat.Default), DefaultValue("")]
            public string roleName
            {
                get { return _roleName; }
                set { _roleName = value; }
            }
            private uint _monsterLevel;
            [ProtoMember(2, IsRequired = false, Name = @"monsterLevel", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint monsterLevel
            {
                get { return _monsterLevel; }
                set { _monsterLevel = value; }
            }
            private uint _monsterType;
            [ProtoMember(3, IsRequired = false, Name = @"monsterType", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint monsterType
            {
                get { return _monsterType; }
                set { _monsterType = value; }
            }
            private uint _mapTypeID;
            [ProtoMember(4, IsRequired = false, Name = @"mapTypeID", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint mapTypeID
            {
                get { return _mapTypeID; }
                set { _mapTypeID = value; }
            }
            /// <summary>
            /// roleItem is a nested role.Item message. With DefaultValue(null), a null item is not
            /// written, and an entry read without tag 5 leaves it null, so readers must check for
            /// null before use.
            /// </summary>
            private role.Item _roleItem;
            [ProtoMember(5, IsRequired = false, Name = @"roleItem", DataFormat = DataFormat.Default), DefaultValue(null)]
            public role.Item roleItem
            {
                get { return _roleItem; }
                set { _roleItem = value; }
            }
            private uint _time;
            [ProtoMember(6, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint time
            {
                get { return _time; }
                set { _time = value; }
            }
            private IExtension extensionObject;
          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
