/*
 * Groups the medal, star station, fund, blessing and mirror messages in one namespace.
 * AdventureMedalTargetRet pairs a return code with per-target counts. RoleAdventureMedal and
 * RoleStarStation share one layout: a flag plus two lists of received IDs. GrowthFund, SmithyFund,
 * GodBless and GodsBless record purchases and claimed levels, and FateMirrorNew lists slotted
 * attributes and a pool of attribute IDs. None of these types calls another; protobuf-net builds
 * and reads each one on its own, and nested classes are reached only through their parent's list.
 */
using System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::ProtoBuf;

namespace role
{
    /// <summary>
    /// Pairs a required returnCode, always written even when 0, with a repeated list of
    /// SingleTargetInfo entries at field 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"AdventureMedalTargetRet")]
    public class AdventureMedalTargetRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }

        /// <summary>
        /// Each entry is a length-delimited sub-message. An empty list writes nothing for field 2,
        /// so an absent list and an empty one read back the same.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SingleTargetInfo> _targetInfoList = new global::System.Collections.Generic.List<SingleTargetInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = "targetInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SingleTargetInfo> targetInfoList
        {
            get { return _targetInfoList; }
        }

        /// <summary>
        /// Unknown fields are kept per instance, and AdventureMedalTargetRet and each
        /// SingleTargetInfo have separate stores.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// targetID and count are required plain varints, so a count of 0 is still written.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SingleTargetInfo")]
        public class SingleTargetInfo : global::ProtoBuf.IExtensible
        {
            private uint _targetID;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "targetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint targetID
            {
                get { return _targetID; }
                set { _targetID = value; }
            }

            private uint _count;
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint count
            {
                get { return _count; }
                set { _count = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// isHeroMedal is required, so false is written as a varint 0 rather than left out.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "RoleAdventureMedal")]
    public class RoleAdventureMedal : global::ProtoBuf.IExtensible
    {
        private bool _isHeroMedal;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "isHeroMedal", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isHeroMedal
        {
            get { return _isHeroMedal; }
            set { _isHeroMedal = value; }
        }

        /// <summary>
        /// Unpacked repeated uint, so each received ID costs one tag byte plus its varint. For
        /// example, ID 300 takes three bytes in total.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _heroReceiveList = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = "heroReceiveList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> heroReceiveList
        {
            get { return _heroReceiveList; }
        }

        /// <summary>
        /// Kept separate from heroReceiveList at field 3. The type does not check for duplicates
        /// within or across the two lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _eliteReceiveList = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = "eliteReceiveList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> eliteReceiveList
        {
            get { return _eliteReceiveList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Uses the same field numbers and types as RoleAdventureMedal, so either class can decode the
    /// other's bytes. They are still distinct C# types and do not convert into each other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "RoleStarStation")]
    public class RoleStarStation : global::ProtoBuf.IExtensible
    {
        private bool _isHeroQuality;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "isHeroQuality", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isHeroQuality
        {
            get { return _isHeroQuality; }
            set { _isHeroQuality = value; }
        }

        /// <summary>
        /// Filled by protobuf-net adding to the fixed list, so a merge into a reused instance
        /// appends to the IDs already there.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _heroReceiveList = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = "heroReceiveList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> heroReceiveList
        {
            get { return _heroReceiveList; }
        }

        private readonly global::System.Collections.Generic.List<uint> _eliteReceiveList = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = "eliteReceiveList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> eliteReceiveList
        {
            get { return _eliteReceiveList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Wraps a single repeated field of GrowthFundData. The nested class's field numbers belong to
    /// its own message, so both using field 1 does not clash.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GrowthFund")]
    public class GrowthFund : global::ProtoBuf.IExtensible
    {
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GrowthFundData")]
        public class GrowthFundData : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// level and fundType are both required, so an entry with level 0 is still written in
            /// full.
            /// </summary>
            private uint _level;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint level
            {
                get { return _level; }
                set { _level = value; }
            }

            private uint _fundType;
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "fundType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint fundType
            {
                get { return _fundType; }
                set { _fundType = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Entries keep their list order on the wire. Nothing here sorts them or removes repeated
        /// pairs of level and fundType.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GrowthFundData> _growthFundLevelList = new global::System.Collections.Generic.List<GrowthFundData>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = "growthFundLevelList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GrowthFundData> growthFundLevelList
        {
            get { return _growthFundLevelList; }
        }

        /// <summary>
        /// Holds unknown fields for the outer GrowthFund only; GrowthFundData keeps its own store.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Has three required fields, two uint levels and a bought flag, all written on every
    /// serialization even when 0 or false.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "SmithyFund")]
    public class SmithyFund : global::ProtoBuf.IExtensible
    {
        private uint _getLevel;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "getLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint getLevel
        {
            get { return _getLevel; }
            set { _getLevel = value; }
        }

        private uint _getExtraLevel;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "getExtraLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint getExtraLevel
        {
            get { return _getExtraLevel; }
            set { _getExtraLevel = value; }
        }

        /// <summary>
        /// hasBought is a required bool, written as 0 or 1 every time.
        /// </summary>
        private bool _hasBought;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "hasBought", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool hasBought
        {
            get { return _hasBought; }
            set { _hasBought = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GodBless")]
    public class GodBless : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// GodBless differs from SmithyFund in that getLevel here is a repeated list at field 2,
        /// not a single uint, so code that works with both must not treat the two alike.
        /// </summary>
        private uint _costCount;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "costCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint costCount
        {
            get { return _costCount; }
            set { _costCount = value; }
        }

        /// <summary>
        /// Unpacked repeated field. An empty list writes nothing, and reading adds to the existing
        /// list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _getLevel = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = "getLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> getLevel
        {
            get { return _getLevel; }
        }

        private bool _hasBought;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "hasBought", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool hasBought
        {
            get { return _hasBought; }
            set { _hasBought = value; }
        }

        /// <summary>
        /// Required and placed at field 4 after hasBought. Field numbers, not declaration order,
        /// decide the wire layout.
        /// </summary>
        private uint _getTimes;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "getTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint getTimes
        {
            get { return _getTimes; }
            set { _getTimes = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Distinct from GodBless despite the similar name, it holds only a repeated list of uint
    /// values at field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GodsBless")]
    public class GodsBless : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each element is written with its own field-1 tag, and reading appends them in order, so
        /// repeated values are kept rather than merged.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _godsBlessBuyGifts = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = "godsBlessBuyGifts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> godsBlessBuyGifts
        {
            get { return _godsBlessBuyGifts; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries a list of slotted attribute entries and a separate pool of attribute IDs. The type
    /// does not link pool IDs to entries.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "FateMirrorNew")]
    public class FateMirrorNew : global::ProtoBuf.IExtensible
    {
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "FateMirrorNewAttrData")]
        public class FateMirrorNewAttrData : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// slot, id and level are all required. Nothing here stops two entries from sharing a
            /// slot.
            /// </summary>
            private uint _slot;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint slot
            {
                get { return _slot; }
                set { _slot = value; }
            }

            private uint _id;
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }

            /// <summary>
            /// Required even when 0, so a level of 0 is written, not dropped.
            /// </summary>
            private uint _level;
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint level
            {
                get { return _level; }
                set { _level = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Entries are length-delimited sub-messages at field 1, kept in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FateMirrorNewAttrData> _fateMirrorNewAttrList = new global::System.Collections.Generic.List<FateMirrorNewAttrData>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = "fateMirrorNewAttrList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FateMirrorNewAttrData> fateMirrorNewAttrList
        {
            get { return _fateMirrorNewAttrList; }
        }

        /// <summary>
        /// A plain uint list at field 2, unpacked, so each value carries its own tag.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _fateMirrorNewAttrPool = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = "fateMirrorNewAttrPool", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> fateMirrorNewAttrPool
        {
            get { return _fateMirrorNewAttrPool; }
        }

        /// <summary>
        /// Lazily created store for unknown fields, so data in fields this class does not declare
        /// survives a read and rewrite.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
