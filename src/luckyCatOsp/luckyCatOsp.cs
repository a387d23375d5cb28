/*
 * Contracts for a lucky-draw event. Config holds the schedule in days, a level gate, a log cap,
 * the cost item type, recharge thresholds, the draw tiers (DrawData) and display cells
 * (Config.LatticeData). RoleData carries the player's draw and recharge counters, and
 * SendLuckyListRet lists winners by name, multiplier and award count. Two different nested classes
 * share the contract name LatticeData: one inside Config, with id and icon, and one inside
 * DrawData, with multiple, weight and isShow. C# scoping picks which one each list uses. The float
 * multipliers are sent as fixed 4-byte values; all counters are varints.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace luckyCatOsp
{
    [global::System.Serializable, ProtoContract(Name = @"Config")]
    public partial class Config : global::ProtoBuf.IExtensible
    {
        public Config() { }

        private uint _partyType = default(uint);
        /// <summary>
        /// Optional with default 0; as with the other scalar fields below marked IsRequired =
        /// false, a 0 value is omitted and reads back as 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"partyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint partyType
        {
            get { return _partyType; }
            set { _partyType = value; }
        }
        private uint _startDay = default(uint);
        /// <summary>
        /// startDay, lastingDay and extraShowDay are plain unsigned day counts; nothing here checks
        /// them against each other.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"startDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint startDay
        {
            get { return _startDay; }
            set { _startDay = value; }
        }
        private uint _lastingDay = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"lastingDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint lastingDay
        {
            get { return _lastingDay; }
            set { _lastingDay = value; }
        }
        private uint _extraShowDay = default(uint);
        [ProtoMember(4, IsRequired = false, Name = @"extraShowDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint extraShowDay
        {
            get { return _extraShowDay; }
            set { _extraShowDay = value; }
        }
        private uint _openLevel = default(uint);
        [ProtoMember(5, IsRequired = false, Name = @"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }
        private uint _maxLogCount;
        /// <summary>
        /// Required, so maxLogCount is always written, even when 0 (0x30 0x00).
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"maxLogCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint maxLogCount
        {
            get { return _maxLogCount; }
            set { _maxLogCount = value; }
        }
        private uint _costItemType;
        /// <summary>
        /// Required as well; it is written under field 7 even at 0.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name = @"costItemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint costItemType
        {
            get { return _costItemType; }
            set { _costItemType = value; }
        }
        private readonly List<DrawData> _drawCfg = new List<DrawData>();
        /// <summary>
        /// Repeated DrawData messages, one per entry, in list order; the read-only list is filled
        /// by appending.
        /// </summary>
        [ProtoMember(8, Name = @"drawCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<DrawData> drawCfg
        {
            get { return _drawCfg; }
        }
        private readonly List<uint> _rechargeCfg = new List<uint>();
        /// <summary>
        /// Unpacked repeated uints: each threshold gets its own tag 0x48, so values 10 and 200
        /// encode as 0x48 0x0A 0x48 0xC8 0x01, five bytes.
        /// </summary>
        [ProtoMember(9, Name = @"rechargeCfg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> rechargeCfg
        {
            get { return _rechargeCfg; }
        }
        private readonly List<LatticeData> _latticeCfg = new List<LatticeData>();
        /// <summary>
        /// Inside Config the name LatticeData resolves to Config.LatticeData (id and icon), not the
        /// DrawData one.
        /// </summary>
        [ProtoMember(10, Name = @"latticeCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<LatticeData> latticeCfg
        {
            get { return _latticeCfg; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::System.Serializable, ProtoContract(Name = @"DrawData")]
        public partial class DrawData : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// One draw tier: how many draws it covers, what they cost and its own weighted cells.
            /// </summary>
            public DrawData() { }

            private uint _times;
            /// <summary>
            /// Both times and costCount are required and always written, even when 0.
            /// </summary>
            [ProtoMember(1, IsRequired = true, Name = @"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint times
            {
                get { return _times; }
                set { _times = value; }
            }
            private uint _costCount;
            [ProtoMember(2, IsRequired = true, Name = @"costCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint costCount
            {
                get { return _costCount; }
                set { _costCount = value; }
            }
            private readonly List<LatticeData> _latticeList = new List<LatticeData>();
            /// <summary>
            /// Name lookup starts in DrawData, so this list holds DrawData.LatticeData (multiple,
            /// weight, isShow), which has a different shape from the Config cells despite the
            /// shared contract name.
            /// </summary>
            [ProtoMember(3, Name = @"latticeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<LatticeData> latticeList
            {
                get { return _latticeList; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

            [global::System.Serializable, ProtoContract(Name = @"LatticeData")]
            public partial class LatticeData : global::ProtoBuf.IExtensible
            {
                public LatticeData() { }

                private float _multiple;
                /// <summary>
                /// FixedSize writes the float as 4 little-endian bytes after tag 0x0D, so 1.5 costs
                /// five bytes and round-trips exactly, while values like 0.1 keep only single
                /// precision.
                /// </summary>
                [ProtoMember(1, IsRequired = true, Name = @"multiple", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float multiple
                {
                    get { return _multiple; }
                    set { _multiple = value; }
                }
                private uint _weight;
                /// <summary>
                /// A required unsigned weight, sent as a varint; this contract does not normalise
                /// or total the weights across a list.
                /// </summary>
                [ProtoMember(2, IsRequired = true, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public uint weight
                {
                    get { return _weight; }
                    set { _weight = value; }
                }
                private uint _isShow = default(uint);
                /// <summary>
                /// Optional with default 0, so only a nonzero isShow appears on the wire.
                /// </summary>
                [ProtoMember(3, IsRequired = false, Name = @"isShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
                public uint isShow
                {
                    get { return _isShow; }
                    set { _isShow = value; }
                }
                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            }
        }

        [global::System.Serializable, ProtoContract(Name = @"LatticeData")]
        public partial class LatticeData : global::ProtoBuf.IExtensible
        {
            public LatticeData() { }

            private uint _id;
            /// <summary>
            /// Required and always written, even when 0.
            /// </summary>
            [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            private string _icon;
            /// <summary>
            /// Written as length-prefixed UTF-8 under field 2 and required.
            /// </summary>
            [ProtoMember(2, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string icon
            {
                get { return _icon; }
                set { _icon = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    [global::System.Serializable, ProtoContract(Name = @"RoleData")]
    public partial class RoleData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Player counters for the draw; each is omitted when 0, so a fresh player encodes as an
        /// empty message.
        /// </summary>
        public RoleData() { }

        private uint _drawCount = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"drawCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint drawCount
        {
            get { return _drawCount; }
            set { _drawCount = value; }
        }
        private uint _drawTimes = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"drawTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint drawTimes
        {
            get { return _drawTimes; }
            set { _drawTimes = value; }
        }
        private uint _rechargeCount = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"rechargeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint rechargeCount
        {
            get { return _rechargeCount; }
            set { _rechargeCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, ProtoContract(Name = @"SendLuckyListRet")]
    public partial class SendLuckyListRet : global::ProtoBuf.IExtensible
    {
        public SendLuckyListRet() { }

        private readonly List<LuckyData> _luckyList = new List<LuckyData>();
        /// <summary>
        /// Repeated LuckyData messages under field 1; an empty list gives a zero-byte message.
        /// </summary>
        [ProtoMember(1, Name = @"luckyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<LuckyData> luckyList
        {
            get { return _luckyList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::System.Serializable, ProtoContract(Name = @"LuckyData")]
        public partial class LuckyData : global::ProtoBuf.IExtensible
        {
            public LuckyData() { }

            private string _roleName;
            /// <summary>
            /// The player's display name as UTF-8 text, required in every entry.
            /// </summary>
            [ProtoMember(1, IsRequired = true, Name = @"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string roleName
            {
                get { return _roleName; }
                set { _roleName = value; }
            }
            private float _multiple;
            /// <summary>
            /// Same fixed 4-byte float encoding as the cell multiplier, tag 0x15 for field 2.
            /// </summary>
            [ProtoMember(2, IsRequired = true, Name = @"multiple", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float multiple
            {
                get { return _multiple; }
                set { _multiple = value; }
            }
            private uint _awardsCount;
            /// <summary>
            /// Required varint; an awardsCount of 0 is still written.
            /// </summary>
            [ProtoMember(3, IsRequired = true, Name = @"awardsCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint awardsCount
            {
                get { return _awardsCount; }
                set { _awardsCount = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

}
