/*
 * Lays out two protobuf-net message contracts for the daContinueLittleRecharge event. Config holds
 * timing and level numbers, a required recharge value and a flat award list. It also holds a list
 * of nested DailyCfg entries, each pairing a day number with its own award list. roleData holds a
 * list of uint states plus one totalGiftState. The classes keep no shared state and run no logic;
 * the serializer fills them from a received message, or a caller sets them before sending.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace daContinueLittleRecharge
{
    /// <summary>
    /// Tags 1 to 9 fix the binary layout; property names and declaration order do not, so a tag
    /// must match the other side's schema and must never be given to a different field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Config")]
    public class Config : global::ProtoBuf.IExtensible
    {
        private uint _partyType;
        private uint _startTime;
        private uint _finishTime;
        private uint _showTime;
        private uint _openLevel;
        /// <summary>
        /// Readonly and created up front, so the list is never null; deserialization appends into
        /// this same instance and callers add items rather than replace the list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Config.DailyCfg> _dailyCfg = new global::System.Collections.Generic.List<Config.DailyCfg>();
        private uint _day;
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
        private uint _recharge;
        /// <summary>
        /// Optional with DefaultValue 0, so protobuf-net skips the field while it holds 0, and a
        /// message without tag 1 leaves it at 0; a reader cannot tell 0 from absent. startTime,
        /// finishTime, showTime, openLevel and day follow the same rule.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"partyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint partyType
        {
            get { return _partyType; }
            set { _partyType = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"finishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint finishTime
        {
            get { return _finishTime; }
            set { _finishTime = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"showTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint showTime
        {
            get { return _showTime; }
            set { _showTime = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }
        /// <summary>
        /// Each element is written as its own tag-6 embedded message and read back in wire order;
        /// an empty list writes nothing, and the code enforces no sorting or uniqueness by day.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"dailyCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Config.DailyCfg> dailyCfg
        {
            get { return _dailyCfg; }
        }
      
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint day
        {
            get { return _day; }
            set { _day = value; }
        }
        [global::ProtoBuf.ProtoMember(8, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> awards
        {
            get { return _awards; }
        }
      
        /// <summary>
        /// Required, so unlike the optional fields above it is written even when it is 0, and
        /// messages this class produces always carry tag 9.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint recharge
        {
            get { return _recharge; }
            set { _recharge = value; }
        }
        /// <summary>
        /// Keeps fields whose tags this class does not know, so they survive a decode followed by a
        /// re-encode; the holder is created only when protobuf-net asks with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Its day (tag 2) follows the same skip-when-0 rule, so an entry with day 0 goes out with
        /// no day field, only its awards.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyCfg")]
        public class DailyCfg : global::ProtoBuf.IExtensible
        {
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
            private uint _day;
            [global::ProtoBuf.ProtoMember(1, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }
      
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint day
            {
                get { return _day; }
                set { _day = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"roleData")]
    public class roleData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Written unpacked, one varint entry at tag 1 per element; only list position ties a state
        /// to its slot, so states 2, 0, 1 are read back as indexes 0, 1 and 2.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _dayGiftState = new global::System.Collections.Generic.List<uint>();
        private uint _totalGiftState;
        [global::ProtoBuf.ProtoMember(1, Name=@"dayGiftState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> dayGiftState
        {
            get { return _dayGiftState; }
        }
      
        /// <summary>
        /// Required, so it is written even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalGiftState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint totalGiftState
        {
            get { return _totalGiftState; }
            set { _totalGiftState = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
