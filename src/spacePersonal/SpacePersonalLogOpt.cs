/*
 * Carries two kinds of log entries in one message, observeLog records in observeLogs and
 * operateLog records in operateLogs, with a required opt on the outer message. Both nested types
 * start with the same five fields (idx, name, pro, level, portrait) and add a time. operateLog
 * also carries its own opt, an optional photo, voiceTime, content, id and transferID, while
 * observeLog carries svrID. protobuf-net decodes each list element as a separate sub-message, so
 * either list can hold any number of entries, including none.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace spacePersonal {
    [Serializable, ProtoContract(Name=@"SpacePersonalLogOpt")]
    public class SpacePersonalLogOpt : IExtensible
    {
        private uint _opt;
        [ProtoMember(1, IsRequired = true, Name=@"opt", DataFormat = DataFormat.TwosComplement)]
        public uint opt
        {
            get { return _opt; }
            set { _opt = value; }
        }
        /// <summary>
        /// Nested message for one observe record. Tag numbers are scoped to each message, so its
        /// tags 1 onward do not clash with the outer message's tags.
        /// </summary>
        [ProtoContract(Name=@"observeLog")]
        [Serializable]
        public class observeLog : IExtensible
        {
            /// <summary>
            /// Fields 1 to 7 are all required, so they are written on every entry even when 0. The
            /// later fields are optional and are left out when they equal their defaults.
            /// </summary>
            private uint _idx;
            [ProtoMember(1, IsRequired = true, Name=@"idx", DataFormat = DataFormat.TwosComplement)]
            public uint idx
            {
                get { return _idx; }
                set { _idx = value; }
            }
            /// <summary>
            /// There is no initializer here, so a name that never arrives stays null, unlike
            /// factionName, which starts as an empty string.
            /// </summary>
            private string _name;
            [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private uint _pro;
            [ProtoMember(3, IsRequired = true, Name=@"pro", DataFormat = DataFormat.TwosComplement)]
            public uint pro
            {
                get { return _pro; }
                set { _pro = value; }
            }
            /// <summary>
            /// level is a uint varint like the other numbers; a level of 100 fits in one byte.
            /// </summary>
            private uint _level;
            [ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
            public uint level
            {
                get { return _level; }
                set { _level = value; }
            }
            private string _portrait;
            [ProtoMember(5, IsRequired = true, Name=@"portrait", DataFormat = DataFormat.Default)]
            public string portrait
            {
                get { return _portrait; }
                set { _portrait = value; }
            }
            /// <summary>
            /// time is a uint varint, so a value near the uint maximum takes five bytes.
            /// </summary>
            private uint _time;
            [ProtoMember(6, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
            public uint time
            {
                get { return _time; }
                set { _time = value; }
            }
            private uint _svrID;
            [ProtoMember(7, IsRequired = true, Name=@"svrID", DataFormat = DataFormat.TwosComplement)]
            public uint svrID
            {
                get { return _svrID; }
                set { _svrID = value; }
            }
            /// <summary>
            /// factionName starts as an empty string to match its DefaultValue, so an absent tag 8
            /// decodes to an empty string, not null.
            /// </summary>
            private string _factionName = "";
            [ProtoMember(8, IsRequired = false, Name=@"factionName", DataFormat = DataFormat.Default)]
            [DefaultValue("")]
            public string factionName
            {
                get { return _factionName; }
                set { _factionName = value; }
            }
            private uint _sex;
            [ProtoMember(9, IsRequired = false, Name=@"sex", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(uint))]
            public uint sex
            {
                get { return _sex; }
                set { _sex = value; }
            }
            /// <summary>
            /// totalGrade is a ulong varint, so large values are not cut to 32 bits. 5,000,000,000
            /// would not fit in a uint and takes five bytes here.
            /// </summary>
            private ulong _totalGrade;
            [ProtoMember(10, IsRequired = false, Name=@"totalGrade", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(ulong))]
            public ulong totalGrade
            {
                get { return _totalGrade; }
                set { _totalGrade = value; }
            }
            private uint _advancePro;
            [ProtoMember(11, IsRequired = false, Name=@"advancePro", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(uint))]
            public uint advancePro
            {
                get { return _advancePro; }
                set { _advancePro = value; }
            }
            /// <summary>
            /// Each nested type keeps its own extension object, so unknown fields inside one entry
            /// stay with that entry.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
        /// <summary>
        /// Nested message for one operate record. It repeats observeLog's first five tags with the
        /// same types, then puts opt at 6 and time at 7, where observeLog has time at 6 and svrID
        /// at 7. Bytes from one type read as the other would therefore move time into opt and svrID
        /// into time.
        /// </summary>
        [ProtoContract(Name=@"operateLog")]
        [Serializable]
        public class operateLog : IExtensible
        {
            private uint _idx;
            [ProtoMember(1, IsRequired = true, Name=@"idx", DataFormat = DataFormat.TwosComplement)]
            public uint idx
            {
                get { return _idx; }
                set { _idx = value; }
            }
            private string _name;
            [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private uint _pro;
            [ProtoMember(3, IsRequired = true, Name=@"pro", DataFormat = DataFormat.TwosComplement)]
            public uint pro
            {
                get { return _pro; }
                set { _pro = value; }
            }
            private uint _level;
            [ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
            public uint level
            {
                get { return _level; }
                set { _level = value; }
            }
            private string _portrait;
            [ProtoMember(5, IsRequired = true, Name=@"portrait", DataFormat = DataFormat.Default)]
            public string portrait
            {
                get { return _portrait; }
                set { _portrait = value; }
            }
            /// <summary>
            /// This opt belongs to each entry and is independent of the outer
            /// SpacePersonalLogOpt.opt.
            /// </summary>
            private uint _opt;
            [ProtoMember(6, IsRequired = true, Name=@"opt", DataFormat = DataFormat.TwosComplement)]
            public uint opt
            {
                get { return _opt; }
                set { _opt = value; }
            }
            private uint _time;
            [ProtoMember(7, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
            public uint time
            {
                get { return _time; }
                set { _time = value; }
            }
            /// <summary>
            /// photo, voiceTime and content are all optional, so an entry that sets none of them
            /// writes no bytes for these tags.
            /// </summary>
            private string _photo = "";
            [ProtoMember(8, IsRequired = false, Name=@"photo", DataFormat = DataFormat.Default)]
            [DefaultValue("")]
            public string photo
            {
                get { return _photo; }
                set { _photo = value; }
            }
            /// <summary>
            /// _content is declared before _voiceTime but takes tag 10, while voiceTime takes 9.
            /// Declaration order has no effect, because only the tag numbers decide how fields are
            /// matched.
            /// </summary>
            private string _content = "";
            private uint _voiceTime;
            [ProtoMember(9, IsRequired = false, Name=@"voiceTime", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(uint))]
            public uint voiceTime
            {
                get { return _voiceTime; }
                set { _voiceTime = value; }
            }
            [ProtoMember(10, IsRequired = false, Name=@"content", DataFormat = DataFormat.Default)]
            [DefaultValue("")]
            public string content
            {
                get { return _content; }
                set { _content = value; }
            }
            private string _factionName = "";
            [ProtoMember(11, IsRequired = false, Name=@"factionName", DataFormat = DataFormat.Default)]
            [DefaultValue("")]
            public string factionName
            {
                get { return _factionName; }
                set { _factionName = value; }
            }
            private uint _sex;
            [ProtoMember(12, IsRequired = false, Name=@"sex", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(uint))]
            public uint sex
            {
                get { return _sex; }
                set { _sex = value; }
            }
            /// <summary>
            /// id and transferID default to 0 and are not written at 0, so a reader cannot tell a 0
            /// from an absent value.
            /// </summary>
            private uint _id;
            [ProtoMember(13, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(uint))]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            private uint _transferID;
            [ProtoMember(14, IsRequired = false, Name=@"transferID", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(uint))]
            public uint transferID
            {
                get { return _transferID; }
                set { _transferID = value; }
            }
            private ulong _totalGrade;
            [ProtoMember(15, IsRequired = false, Name=@"totalGrade", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(ulong))]
            public ulong totalGrade
            {
                get { return _totalGrade; }
                set { _totalGrade = value; }
            }
            private uint _advancePro;
            [ProtoMember(16, IsRequired = false, Name=@"advancePro", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(uint))]
            public uint advancePro
            {
                get { return _advancePro; }
                set { _advancePro = value; }
            }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
        /// <summary>
        /// observeLogs and operateLogs are independent repeated fields under tags 2 and 3, and
        /// entries in each keep their order. Decoding appends to the lists created here, so neither
        /// list ever becomes null.
        /// </summary>
        private readonly List<SpacePersonalLogOpt.observeLog> _observeLogs = new List<SpacePersonalLogOpt.observeLog>();
        [ProtoMember(2, Name=@"observeLogs", DataFormat = DataFormat.Default)]
        public List<SpacePersonalLogOpt.observeLog> observeLogs
        {
            get { return _observeLogs; }
        }

        /// <summary>
        /// Even if tag-2 and tag-3 entries are interleaved on the wire, protobuf-net still sorts
        /// each entry into its own list by tag.
        /// </summary>
        private readonly List<SpacePersonalLogOpt.operateLog> _operateLogs = new List<SpacePersonalLogOpt.operateLog>();
        [ProtoMember(3, Name=@"operateLogs", DataFormat = DataFormat.Default)]
        public List<SpacePersonalLogOpt.operateLog> operateLogs
        {
            get { return _operateLogs; }
        }

        /// <summary>
        /// Extension object for the outer message. Unknown fields at this level are kept here,
        /// apart from those the nested types keep.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
