/*
 * Message contracts for a timed boss-challenge event. Config describes the event window, cheer
 * settings, the bosses and rank award bands, and RoleData lists the player's per-boss progress.
 * Request and reply pairs cover entering a fight (Go/GoRet), cheering (Cheer/CheerRet) and
 * claiming awards (GetAwards/GetAwardsRet), and SyncRaidInfo carries a single boss's time and
 * rank. The classes hold data only. Bosses are tied together across messages by the bossID value
 * carried by Config entries, award bands, RoleData rows and the requests. Config fields are all
 * optional, while requests mark their fields required.
 */
using ProtoBuf;
using System;
namespace bossChallengeOsp
{
    /// <summary>
    /// Every scalar is optional with default 0, so a Config read from empty input has zeros
    /// everywhere and three empty lists. Code reading it cannot tell a field set to 0 from one the
    /// sender left out.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Config")]
    public class Config : IExtensible
    {
        private uint _partyType = default;
        private uint _startDay = default;
        private uint _lastingDay = default;
        private uint _extraShowDay = default;
        private uint _openLevel = default;
        /// <summary>
        /// Repeated uint, not packed: each value is written with its own key 0x30 ((6 &lt;&lt; 3) |
        /// 0) followed by its varint.
        /// </summary>
        private readonly System.Collections.Generic.List<uint> _cheerBuffs = new System.Collections.Generic.List<uint>();
        private uint _cheerActivityValue = default;
        /// <summary>
        /// Both lists are get-only and appended to on read. Bosses use key 0x42 ((8 &lt;&lt; 3) | 2
        /// = 66) and awards key 0x4A (74), each entry a length-delimited sub-message.
        /// </summary>
        private readonly System.Collections.Generic.List<OneBoss> _bosses = new System.Collections.Generic.List<OneBoss>();
        private readonly System.Collections.Generic.List<OneAward> _awards = new System.Collections.Generic.List<OneAward>();
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired = false, Name=@"partyType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint partyType
        {
            get { return _partyType; }
            set { _partyType = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"startDay", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint startDay
        {
            get { return _startDay; }
            set { _startDay = value; }
        }
        [ProtoMember(3, IsRequired = false, Name=@"lastingDay", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint lastingDay
        {
            get { return _lastingDay; }
            set { _lastingDay = value; }
        }
        [ProtoMember(4, IsRequired = false, Name=@"extraShowDay", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint extraShowDay
        {
            get { return _extraShowDay; }
            set { _extraShowDay = value; }
        }
        [ProtoMember(5, IsRequired = false, Name=@"openLevel", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }
        [ProtoMember(6, Name=@"cheerBuffs", DataFormat = DataFormat.TwosComplement)]
        public System.Collections.Generic.List<uint> cheerBuffs
        {
            get { return _cheerBuffs; }
        }

        [ProtoMember(7, IsRequired = false, Name=@"cheerActivityValue", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint cheerActivityValue
        {
            get { return _cheerActivityValue; }
            set { _cheerActivityValue = value; }
        }
        [ProtoMember(8, Name=@"bosses", DataFormat = DataFormat.Default)]
        public System.Collections.Generic.List<OneBoss> bosses
        {
            get { return _bosses; }
        }

        [ProtoMember(9, Name=@"awards", DataFormat = DataFormat.Default)]
        public System.Collections.Generic.List<OneAward> awards
        {
            get { return _awards; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

          /// <summary>
          /// Tags run 1, 2, then 5 to 13. Numbers 3 and 4 are not declared here, so if incoming
          /// data carries them they are held in the extension object rather than mapped to any
          /// property.
          /// </summary>
          [Serializable, ProtoContract(Name=@"OneBoss")]
          public class OneBoss : IExtensible
          {
            private uint _bossID = default;
            private uint _startDay = default;
            /// <summary>
            /// awards (field 5) and speedRunAwards (field 8) are independent lists of the same item
            /// type; filling one never touches the other.
            /// </summary>
            private readonly System.Collections.Generic.List<role.SimpleItem> _awards = new System.Collections.Generic.List<role.SimpleItem>();
            private uint _endDay = default;
            /// <summary>
            /// ulong written as a varint, from one byte up to ten: for example 300 becomes 0xAC
            /// 0x02, the low seven bits with the continuation bit set, then the rest.
            /// </summary>
            private ulong _totalGrade = default;
            private readonly System.Collections.Generic.List<role.SimpleItem> _speedRunAwards = new System.Collections.Generic.List<role.SimpleItem>();
            /// <summary>
            /// Optional uint like the other scalars here: 0 is omitted on write and an absent field
            /// reads back as 0.
            /// </summary>
            private uint _speedRunTime = default;
            private uint _rankType = default;
            /// <summary>
            /// Floats use FixedSize, so each takes four little-endian IEEE bytes behind a one-byte
            /// key; modelScale's key is 0x5D ((11 &lt;&lt; 3) | 5 = 93). An absent field reads as
            /// 0.0f.
            /// </summary>
            private float _modelScale = default;
            private float _modelPosY = default;
            /// <summary>
            /// A signed int with TwosComplement is sign-extended to 64 bits before varint encoding,
            /// so 90 takes one byte (0x5A) but -90 takes ten.
            /// </summary>
            private int _modelRotateY = default;
            private IExtension extensionObject;
            [ProtoMember(1, IsRequired = false, Name=@"bossID", DataFormat = DataFormat.TwosComplement)]
            [System.ComponentModel.DefaultValue(default(uint))]
            public uint bossID
            {
              get { return _bossID; }
              set { _bossID = value; }
            }
            [ProtoMember(2, IsRequired = false, Name=@"startDay", DataFormat = DataFormat.TwosComplement)]
            [System.ComponentModel.DefaultValue(default(uint))]
            public uint startDay
            {
              get { return _startDay; }
              set { _startDay = value; }
            }
            [ProtoMember(5, Name=@"awards", DataFormat = DataFormat.Default)]
            public System.Collections.Generic.List<role.SimpleItem> awards
            {
              get { return _awards; }
            }

            [ProtoMember(6, IsRequired = false, Name=@"endDay", DataFormat = DataFormat.TwosComplement)]
            [System.ComponentModel.DefaultValue(default(uint))]
            public uint endDay
            {
              get { return _endDay; }
              set { _endDay = value; }
            }
            [ProtoMember(7, IsRequired = false, Name=@"totalGrade", DataFormat = DataFormat.TwosComplement)]
            [System.ComponentModel.DefaultValue(default(ulong))]
            public ulong totalGrade
            {
              get { return _totalGrade; }
              set { _totalGrade = value; }
            }
            [ProtoMember(8, Name=@"speedRunAwards", DataFormat = DataFormat.Default)]
            public System.Collections.Generic.List<role.SimpleItem> speedRunAwards
            {
              get { return _speedRunAwards; }
            }

            [ProtoMember(9, IsRequired = false, Name=@"speedRunTime", DataFormat = DataFormat.TwosComplement)]
            [System.ComponentModel.DefaultValue(default(uint))]
            public uint speedRunTime
            {
              get { return _speedRunTime; }
              set { _speedRunTime = value; }
            }
            [ProtoMember(10, IsRequired = false, Name=@"rankType", DataFormat = DataFormat.TwosComplement)]
            [System.ComponentModel.DefaultValue(default(uint))]
            public uint rankType
            {
              get { return _rankType; }
              set { _rankType = value; }
            }
            [ProtoMember(11, IsRequired = false, Name=@"modelScale", DataFormat = DataFormat.FixedSize)]
            [System.ComponentModel.DefaultValue(default(float))]
            public float modelScale
            {
              get { return _modelScale; }
              set { _modelScale = value; }
            }
            [ProtoMember(12, IsRequired = false, Name=@"modelPosY", DataFormat = DataFormat.FixedSize)]
            [System.ComponentModel.DefaultValue(default(float))]
            public float modelPosY
            {
              get { return _modelPosY; }
              set { _modelPosY = value; }
            }
            [ProtoMember(13, IsRequired = false, Name=@"modelRotateY", DataFormat = DataFormat.TwosComplement)]
            [System.ComponentModel.DefaultValue(default(int))]
            public int modelRotateY
            {
              get { return _modelRotateY; }
              set { _modelRotateY = value; }
            }
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
          }

          /// <summary>
          /// One rank band's rewards for one boss. The tags are startRank 2, endRank 3 and awards
          /// 4, so endRank is written before awards despite being declared after it. The class does
          /// not order or validate the pair of ranks, and both default to 0.
          /// </summary>
          [Serializable, ProtoContract(Name=@"OneAward")]
          public class OneAward : IExtensible
          {
            private uint _bossID = default;
            private uint _startRank = default;
            private readonly System.Collections.Generic.List<role.SimpleItem> _awards = new System.Collections.Generic.List<role.SimpleItem>();
            private uint _endRank = default;
            private IExtension extensionObject;
            [ProtoMember(1, IsRequired = false, Name=@"bossID", DataFormat = DataFormat.TwosComplement)]
            [System.ComponentModel.DefaultValue(default(uint))]
            public uint bossID
            {
              get { return _bossID; }
              set { _bossID = value; }
            }
            [ProtoMember(2, IsRequired = false, Name=@"startRank", DataFormat = DataFormat.TwosComplement)]
            [System.ComponentModel.DefaultValue(default(uint))]
            public uint startRank
            {
              get { return _startRank; }
              set { _startRank = value; }
            }
            [ProtoMember(4, Name=@"awards", DataFormat = DataFormat.Default)]
            public System.Collections.Generic.List<role.SimpleItem> awards
            {
              get { return _awards; }
            }

            [ProtoMember(3, IsRequired = false, Name=@"endRank", DataFormat = DataFormat.TwosComplement)]
            [System.ComponentModel.DefaultValue(default(uint))]
            public uint endRank
            {
              get { return _endRank; }
              set { _endRank = value; }
            }
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
          }

    }

    /// <summary>
    /// The player's per-boss records; an empty list writes nothing, and reading appends into the
    /// existing list.
    /// </summary>
    [Serializable, ProtoContract(Name=@"RoleData")]
    public class RoleData : IExtensible
    {
        private readonly System.Collections.Generic.List<OneBossInfo> _bossChallenge = new System.Collections.Generic.List<OneBossInfo>();
        private IExtension extensionObject;
        [ProtoMember(1, Name=@"bossChallenge", DataFormat = DataFormat.Default)]
        public System.Collections.Generic.List<OneBossInfo> bossChallenge
        {
            get { return _bossChallenge; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

          /// <summary>
          /// All four fields are required, so every row is fully written. Even bossID 0, time 0,
          /// false and false cost eight bytes: keys 0x08, 0x10, 0x18 and 0x20, each followed by
          /// 0x00.
          /// </summary>
          [Serializable, ProtoContract(Name=@"OneBossInfo")]
          public class OneBossInfo : IExtensible
          {
            private uint _bossID;
            private uint _time;
            private bool _isGet;
            private bool _isSpeedRunGet;
            private IExtension extensionObject;
            [ProtoMember(1, IsRequired = true, Name=@"bossID", DataFormat = DataFormat.TwosComplement)]
            public uint bossID
            {
              get { return _bossID; }
              set { _bossID = value; }
            }
            [ProtoMember(2, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
            public uint time
            {
              get { return _time; }
              set { _time = value; }
            }
            [ProtoMember(3, IsRequired = true, Name=@"isGet", DataFormat = DataFormat.Default)]
            public bool isGet
            {
              get { return _isGet; }
              set { _isGet = value; }
            }
            [ProtoMember(4, IsRequired = true, Name=@"isSpeedRunGet", DataFormat = DataFormat.Default)]
            public bool isSpeedRunGet
            {
              get { return _isSpeedRunGet; }
              set { _isSpeedRunGet = value; }
            }
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
          }

    }

    /// <summary>
    /// Request carrying only a required bossID, written even when it is 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Go")]
    public class Go : IExtensible
    {
        private uint _bossID;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired = true, Name=@"bossID", DataFormat = DataFormat.TwosComplement)]
        public uint bossID
        {
            get { return _bossID; }
            set { _bossID = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reply to Go with one required return code.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GoRet")]
    public class GoRet : IExtensible
    {
        private uint _returnCode;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries no fields: with no extension data it serializes to zero bytes, and the message name
    /// alone distinguishes it.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Cheer")]
    public class Cheer : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name=@"CheerRet")]
    public class CheerRet : IExtensible
    {
        private uint _returnCode;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Both fields are required, so isSpeedRun is sent even when false and the receiver always gets
    /// an explicit value for it.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GetAwards")]
    public class GetAwards : IExtensible
    {
        private uint _bossID;
        private bool _isSpeedRun;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired = true, Name=@"bossID", DataFormat = DataFormat.TwosComplement)]
        public uint bossID
        {
            get { return _bossID; }
            set { _bossID = value; }
        }
        [ProtoMember(2, IsRequired = true, Name=@"isSpeedRun", DataFormat = DataFormat.Default)]
        public bool isSpeedRun
        {
            get { return _isSpeedRun; }
            set { _isSpeedRun = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Only returnCode is required. bossID and isSpeedRun are optional, so 0 and false are omitted
    /// and read back as 0 and false.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GetAwardsRet")]
    public class GetAwardsRet : IExtensible
    {
        private uint _returnCode;
        private uint _bossID = default;
        private bool _isSpeedRun = default;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"bossID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint bossID
        {
            get { return _bossID; }
            set { _bossID = value; }
        }
        [ProtoMember(3, IsRequired = false, Name=@"isSpeedRun", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool isSpeedRun
        {
            get { return _isSpeedRun; }
            set { _isSpeedRun = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// bossID is required. time and rank are optional with default 0, so a push with only a bossID
    /// reads back with both at 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SyncRaidInfo")]
    public class SyncRaidInfo : IExtensible
    {
        private uint _bossID;
        private uint _time = default;
        private uint _rank = default;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired = true, Name=@"bossID", DataFormat = DataFormat.TwosComplement)]
        public uint bossID
        {
            get { return _bossID; }
            set { _bossID = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }
        [ProtoMember(3, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
