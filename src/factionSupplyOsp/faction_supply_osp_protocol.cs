/*
 * Defines the message contracts for a guild top-up reward event. The configuration holds timing,
 * opening level, recharge amount and reward tiers. Role data holds the counts of charges and the
 * records of rewards taken. A claim request names a charge count and its reply returns a code.
 * Most Config fields are optional with a zero default, so a zero is left off the wire and reads
 * back as zero, while recharge and the claim's chargeCount are required. AwardsData and RecordData
 * are nested in Config and roleData and carried in their repeated fields.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace factionSupplyOsp
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Config")]
    public partial class Config : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Optional with a default of 0, so protobuf-net omits it when it is 0, and a reader cannot
        /// tell an unset value from 0. The same holds for startDay, lastingDay, extraShowDay and
        /// openLevel below.
        /// </summary>
        private uint _partyType = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"partyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint partyType
        {
            get { return _partyType; }
            set { _partyType = value; }
        }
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
        /// Required, unlike the other scalar fields of Config, so it is written even when 0.
        /// </summary>
        private uint _recharge;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint recharge
        {
            get { return _recharge; }
            set { _recharge = value; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AwardsData")]
        public partial class AwardsData : global::ProtoBuf.IExtensible
        {
            private uint _chargeCount = default(uint);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"chargeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint chargeCount
            {
                get { return _chargeCount; }
                set { _chargeCount = value; }
            }
            private uint _awardCount = default(uint);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"awardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint awardCount
            {
                get { return _awardCount; }
                set { _awardCount = value; }
            }
            /// <summary>
            /// Read-only list created with its owner. Add role.SimpleItem entries in place rather
            /// than assigning a new list.
            /// </summary>
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _freeAward = new global::System.Collections.Generic.List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(3, Name = @"freeAward", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<role.SimpleItem> freeAward
            {
                get { return _freeAward; }
            }
            private IExtension extensionObject;
            IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Tag 8 follows tag 6 with no tag 7 declared in this class, so an incoming tag 7 would
        /// land in the extension object rather than in a property. Tiers are appended in wire
        /// order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AwardsData> _awardsCfg = new global::System.Collections.Generic.List<AwardsData>();
        [global::ProtoBuf.ProtoMember(8, Name = @"awardsCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<AwardsData> awardsCfg
        {
            get { return _awardsCfg; }
        }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"roleData")]
    public partial class roleData : global::ProtoBuf.IExtensible
    {

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RecordData")]
        public partial class RecordData : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Required, so each record always carries its charge count, even when it is 0.
            /// </summary>
            private uint _chargeCount;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"chargeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint chargeCount
            {
                get { return _chargeCount; }
                set { _chargeCount = value; }
            }
            /// <summary>
            /// Read-only list of strings, filled in place rather than replaced.
            /// </summary>
            private readonly global::System.Collections.Generic.List<string> _awardRecord = new global::System.Collections.Generic.List<string>();
            [global::ProtoBuf.ProtoMember(2, Name = @"awardRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<string> awardRecord
            {
                get { return _awardRecord; }
            }
            private IExtension extensionObject;
            IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Optional with a default of 0, so a count of 0 is not written and reads back as 0.
        /// </summary>
        private uint _chargeRoleCount = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"chargeRoleCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint chargeRoleCount
        {
            get { return _chargeRoleCount; }
            set { _chargeRoleCount = value; }
        }
        /// <summary>
        /// Repeated uint field: each value is its own tag-2 entry, decoded in wire order. No
        /// entries gives an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _roleGetRecord = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(2, Name = @"roleGetRecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> roleGetRecord
        {
            get { return _roleGetRecord; }
        }

        /// <summary>
        /// Each entry is a length-prefixed RecordData sub-message, decoded into a new instance and
        /// appended here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RecordData> _factionAwardRecord = new global::System.Collections.Generic.List<RecordData>();
        [global::ProtoBuf.ProtoMember(3, Name = @"factionAwardRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<RecordData> factionAwardRecord
        {
            get { return _factionAwardRecord; }
        }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"getAwards")]
    public partial class getAwards : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Required, so a claim for chargeCount 3 always sends tag 1 with value 3, and a value of 0
        /// is still written.
        /// </summary>
        private uint _chargeCount;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"chargeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint chargeCount
        {
            get { return _chargeCount; }
            set { _chargeCount = value; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"getAwardsRet")]
    public partial class getAwardsRet : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Required, so the reply always holds a code, even when it is 0.
        /// </summary>
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
