/*
 * Describes a reply message with a return code, a version number, commander and appointment
 * fields, and a list of map blocks. Each block carries owner, attacker, defender, fight-state and
 * declaration-of-war data. protobuf-net reads and writes the class by its ProtoMember field
 * numbers, not by property names or declaration order, and the outer message and the nested Block
 * are linked only by field 3, which carries repeated Block entries. Required members are always
 * written, while optional members marked with DefaultValue are skipped when they equal their
 * default. Lists have no setter, so the deserializer fills the list instances created with the
 * object, and fields with unknown numbers are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace territorialWar
{
    /// <summary>
    /// The contract name and the field numbers are the wire identity: renaming a property changes
    /// nothing on the wire, but changing or reusing a number breaks compatibility with the other
    /// side of the connection.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TerritorialWarSendBlockInfosRet")]
    public class TerritorialWarSendBlockInfosRet : IExtensible
    {
        /// <summary>
        /// Fields with no initializer back required members. Fields initialized to default(uint)
        /// pair with a DefaultValue attribute of the same value, and the two must stay equal:
        /// otherwise a value matching the attribute is dropped on write while the reader keeps a
        /// different initial value.
        /// </summary>
        private uint _returnCode;
        private uint _verNum;
        private uint _commanderID;
        private uint _factionID = default(uint);
        private uint _appointTime;
        private uint _turnToZsTime = default(uint);
        /// <summary>
        /// Holds fields whose numbers this contract does not declare, so re-serializing a decoded
        /// instance keeps them. It stays null until GetExtensionObject is called with
        /// createIfMissing true.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// IsRequired forces the value onto the wire even when it is 0, so a zero return code is
        /// still sent explicitly.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"verNum", DataFormat = DataFormat.TwosComplement)]
        public uint verNum
        {
            get { return _verNum; }
            set { _verNum = value; }
        }
        /// <summary>
        /// Readonly and never null. protobuf-net appends decoded Block entries to this existing
        /// list, so deserializing into an instance that already holds blocks adds to them rather
        /// than replacing them.
        /// </summary>
        private readonly List<territorialWar.TerritorialWarSendBlockInfosRet.Block> _blockList = new List<territorialWar.TerritorialWarSendBlockInfosRet.Block>();
        /// <summary>
        /// Each Block is written as its own length-delimited field 3 entry. An empty list writes
        /// nothing and decodes as an empty list.
        /// </summary>
        [ProtoMember(3, Name = @"blockList", DataFormat = DataFormat.Default)]
        public List<territorialWar.TerritorialWarSendBlockInfosRet.Block> blockList
        {
            get { return _blockList; }
        }

        /// <summary>
        /// Required like appointTime, so both are sent even when 0, while factionID and
        /// turnToZsTime are optional.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"commanderID", DataFormat = DataFormat.TwosComplement)]
        public uint commanderID
        {
            get { return _commanderID; }
            set { _commanderID = value; }
        }
        /// <summary>
        /// Optional with default 0, so a 0 is never written and a receiver cannot tell an absent
        /// factionID from an explicit 0.
        /// </summary>
        [DefaultValue(default(uint))]
        [ProtoMember(5, IsRequired = false, Name = @"factionID", DataFormat = DataFormat.TwosComplement)]
        public uint factionID
        {
            get { return _factionID; }
            set { _factionID = value; }
        }
        [ProtoMember(6, IsRequired = true, Name = @"appointTime", DataFormat = DataFormat.TwosComplement)]
        public uint appointTime
        {
            get { return _appointTime; }
            set { _appointTime = value; }
        }
        /// <summary>
        /// Follows the same omission rule as factionID.
        /// </summary>
        [DefaultValue(default(uint))]
        [ProtoMember(7, IsRequired = false, Name = @"turnToZsTime", DataFormat = DataFormat.TwosComplement)]
        public uint turnToZsTime
        {
            get { return _turnToZsTime; }
            set { _turnToZsTime = value; }
        }
        /// <summary>
        /// Explicit interface implementation, so the extension object is reachable only through an
        /// IExtensible reference, not as a public member of the message.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Nested contract used as the element type of blockList. As a separate message it has its
        /// own field numbering starting at 1, independent of the outer class.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Block")]
        public class Block : IExtensible
        {
            /// <summary>
            /// blockID and attackerID are the only required members of a block. Everything else is
            /// optional and omitted from the wire when it equals its default.
            /// </summary>
            private uint _blockID;
            private uint _ownerID = default(uint);
            /// <summary>
            /// String members start as "" to match DefaultValue(""), so an empty string is not
            /// written and an absent field decodes back to "" rather than null.
            /// </summary>
            private string _ownerName = "";
            private uint _ownerTime = default(uint);
            private string _ownerLeaderName = "";
            private uint _ownerBackgroundID = default(uint);
            private uint _ownerPictureID = default(uint);
            private string _ownerServerName = "";
            private uint _occupyAwardTime = default(uint);
            private uint _attackerID;
            private uint _defenderID = default(uint);
            private string _attackerName = "";
            private string _defenderName = "";
            private string _attackerServerName = "";
            private string _defenderServerName = "";
            /// <summary>
            /// false is the default and is not written, so only true ever appears on the wire for
            /// isInFight.
            /// </summary>
            private bool _isInFight = default(bool);
            /// <summary>
            /// The six declareWar lists are independent repeated fields 17 to 22. Nothing in this
            /// class keeps their lengths equal or their entries aligned, so any pairing by index
            /// has to be kept by the code that fills and reads them.
            /// </summary>
            private readonly List<uint> _declareWarIDList = new List<uint>();
            private readonly List<string> _declareWarNameList = new List<string>();
            private readonly List<uint> _declareWarTimeList = new List<uint>();
            private readonly List<uint> _declareWarCostList = new List<uint>();
            private readonly List<uint> _declareWarAppendCostList = new List<uint>();
            private readonly List<string> _declareWarServerNameList = new List<string>();
            private uint _factionLeagueID = default(uint);
            private string _factionLeagueName = "";
            private IExtension extensionObject;

            [ProtoMember(1, IsRequired = true, Name = @"blockID", DataFormat = DataFormat.TwosComplement)]
            public uint blockID
            {
                get { return _blockID; }
                set { _blockID = value; }
            }
            [DefaultValue(default(uint))]
            [ProtoMember(2, IsRequired = false, Name = @"ownerID", DataFormat = DataFormat.TwosComplement)]
            public uint ownerID
            {
                get { return _ownerID; }
                set { _ownerID = value; }
            }
            [DefaultValue("")]
            [ProtoMember(3, IsRequired = false, Name = @"ownerName", DataFormat = DataFormat.Default)]
            public string ownerName
            {
                get { return _ownerName; }
                set { _ownerName = value; }
            }
            [DefaultValue(default(uint))]
            [ProtoMember(4, IsRequired = false, Name = @"ownerTime", DataFormat = DataFormat.TwosComplement)]
            public uint ownerTime
            {
                get { return _ownerTime; }
                set { _ownerTime = value; }
            }
            [DefaultValue("")]
            [ProtoMember(5, IsRequired = false, Name = @"ownerLeaderName", DataFormat = DataFormat.Default)]
            public string ownerLeaderName
            {
                get { return _ownerLeaderName; }
                set { _ownerLeaderName = value; }
            }
            [DefaultValue(default(uint))]
            [ProtoMember(6, IsRequired = false, Name = @"ownerBackgroundID", DataFormat = DataFormat.TwosComplement)]
            public uint ownerBackgroundID
            {
                get { return _ownerBackgroundID; }
                set { _ownerBackgroundID = value; }
            }
            [DefaultValue(default(uint))]
            [ProtoMember(7, IsRequired = false, Name = @"ownerPictureID", DataFormat = DataFormat.TwosComplement)]
            public uint ownerPictureID
            {
                get { return _ownerPictureID; }
                set { _ownerPictureID = value; }
            }
            [DefaultValue("")]
            [ProtoMember(8, IsRequired = false, Name = @"ownerServerName", DataFormat = DataFormat.Default)]
            public string ownerServerName
            {
                get { return _ownerServerName; }
                set { _ownerServerName = value; }
            }
            [DefaultValue(default(uint))]
            [ProtoMember(9, IsRequired = false, Name = @"occupyAwardTime", DataFormat = DataFormat.TwosComplement)]
            public uint occupyAwardTime
            {
                get { return _occupyAwardTime; }
                set { _occupyAwardTime = value; }
            }
            /// <summary>
            /// Required even though defenderID and both names are optional, so attackerID is
            /// written as 0 when left unset.
            /// </summary>
            [ProtoMember(10, IsRequired = true, Name = @"attackerID", DataFormat = DataFormat.TwosComplement)]
            public uint attackerID
            {
                get { return _attackerID; }
                set { _attackerID = value; }
            }
            [DefaultValue(default(uint))]
            [ProtoMember(11, IsRequired = false, Name = @"defenderID", DataFormat = DataFormat.TwosComplement)]
            public uint defenderID
            {
                get { return _defenderID; }
                set { _defenderID = value; }
            }
            [DefaultValue("")]
            [ProtoMember(12, IsRequired = false, Name = @"attackerName", DataFormat = DataFormat.Default)]
            public string attackerName
            {
                get { return _attackerName; }
                set { _attackerName = value; }
            }
            [DefaultValue("")]
            [ProtoMember(13, IsRequired = false, Name = @"defenderName", DataFormat = DataFormat.Default)]
            public string defenderName
            {
                get { return _defenderName; }
                set { _defenderName = value; }
            }
            [DefaultValue("")]
            [ProtoMember(14, IsRequired = false, Name = @"attackerServerName", DataFormat = DataFormat.Default)]
            public string attackerServerName
            {
                get { return _attackerServerName; }
                set { _attackerServerName = value; }
            }
            [DefaultValue("")]
            [ProtoMember(15, IsRequired = false, Name = @"defenderServerName", DataFormat = DataFormat.Default)]
            public string defenderServerName
            {
                get { return _defenderServerName; }
                set { _defenderServerName = value; }
            }
            [DefaultValue(default(bool))]
            [ProtoMember(16, IsRequired = false, Name = @"isInFight", DataFormat = DataFormat.Default)]
            public bool isInFight
            {
                get { return _isInFight; }
                set { _isInFight = value; }
            }
            /// <summary>
            /// A repeated uint without IsPacked is written as one tag and one varint per element,
            /// and decoded entries are appended in wire order.
            /// </summary>
            [ProtoMember(17, Name = @"declareWarIDList", DataFormat = DataFormat.TwosComplement)]
            public List<uint> declareWarIDList
            {
                get { return _declareWarIDList; }
            }

            [ProtoMember(18, Name = @"declareWarNameList", DataFormat = DataFormat.Default)]
            public List<string> declareWarNameList
            {
                get { return _declareWarNameList; }
            }

            [ProtoMember(19, Name = @"declareWarTimeList", DataFormat = DataFormat.TwosComplement)]
            public List<uint> declareWarTimeList
            {
                get { return _declareWarTimeList; }
            }

            [ProtoMember(20, Name = @"declareWarCostList", DataFormat = DataFormat.TwosComplement)]
            public List<uint> declareWarCostList
            {
                get { return _declareWarCostList; }
            }

            [ProtoMember(21, Name = @"declareWarAppendCostList", DataFormat = DataFormat.TwosComplement)]
            public List<uint> declareWarAppendCostList
            {
                get { return _declareWarAppendCostList; }
            }

            [ProtoMember(22, Name = @"declareWarServerNameList", DataFormat = DataFormat.Default)]
            public List<string> declareWarServerNameList
            {
                get { return _declareWarServerNameList; }
            }

            /// <summary>
            /// Fields 23 and 24 follow the declareWar lists, so any new member of Block needs a
            /// number not already taken here.
            /// </summary>
            [DefaultValue(default(uint))]
            [ProtoMember(23, IsRequired = false, Name = @"factionLeagueID", DataFormat = DataFormat.TwosComplement)]
            public uint factionLeagueID
            {
                get { return _factionLeagueID; }
                set { _factionLeagueID = value; }
            }
            [DefaultValue("")]
            [ProtoMember(24, IsRequired = false, Name = @"factionLeagueName", DataFormat = DataFormat.Default)]
            public string factionLeagueName
            {
                get { return _factionLeagueName; }
                set { _factionLeagueName = value; }
            }
            /// <summary>
            /// Each Block keeps its own extension store, separate from the outer message's, so
            /// unknown fields inside a block stay with that block.
            /// </summary>
            IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }
}
