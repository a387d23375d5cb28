/*
 * Defines a shop slot type, Lattice, and a message that bundles a player's per-floor state: kill
 * counts, finished targets, claimed award records and the shop slot list. Each per-floor nested
 * type pairs a required floor number with a repeated uint list, so every entry names its own
 * floor. Lattice is also used by the shop refresh reply in this namespace, so changing its tags
 * changes the layout of both messages.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace bossCity
{
    /// <summary>
    /// All three members are required, so a slot that has not been bought still sends isBuy false
    /// and goodsIndex 0 explicitly.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"Lattice")]
    [global::System.Serializable]
    public class Lattice : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"latticeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint latticeID
        {
            get => _latticeID;
            set => _latticeID = value;
        }
        private uint _latticeID;

        /// <summary>
        /// Sent as a varint; because it is required, a goodsIndex of 0 is written rather than
        /// omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"goodsIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint goodsIndex
        {
            get => _goodsIndex;
            set => _goodsIndex = value;
        }
        private uint _goodsIndex;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"isBuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isBuy
        {
            get => _isBuy;
            set => _isBuy = value;
        }
        private bool _isBuy;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContractAttribute(Name=@"BossCityRoleOnlineSynInfos")]
    [global::System.Serializable]
    public class BossCityRoleOnlineSynInfos : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Four independent repeated fields. Any of them may be empty, in which case nothing is
        /// written for it and the receiver gets an empty list, never null.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"killCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FloorKillCount> killCount { get; } = new List<FloorKillCount>();

        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"finishTarget", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FloorFinishTarget> finishTarget { get; } = new List<FloorFinishTarget>();

        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"getAwardRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FloorGetAwardRecord> getAwardRecord { get; } = new List<FloorGetAwardRecord>();

        [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"latticeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Lattice> latticeList { get; } = new List<Lattice>();

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Several entries with the same floor are kept as separate items; nothing here merges
        /// them.
        /// </summary>
        [global::ProtoBuf.ProtoContractAttribute(Name=@"FloorKillCount")]
        [global::System.Serializable]
        public class FloorKillCount : global::ProtoBuf.IExtensible
        {
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint floor
            {
                get => _floor;
                set => _floor = value;
            }
            private uint _floor;

            /// <summary>
            /// The list is not packed, so each value is written with its own key. For example, [3,
            /// 0] becomes 0x10 0x03 0x10 0x00.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"killCountList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<uint> killCountList { get; } = new List<uint>();

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoContractAttribute(Name=@"FloorFinishTarget")]
        [global::System.Serializable]
        public class FloorFinishTarget : global::ProtoBuf.IExtensible
        {
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint floor
            {
                get => _floor;
                set => _floor = value;
            }
            private uint _floor;

            /// <summary>
            /// Same shape as killCountList: one varint per ID, each with its own key, and
            /// duplicates are kept as they arrive.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"targetIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<uint> targetIDs { get; } = new List<uint>();

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoContractAttribute(Name=@"FloorGetAwardRecord")]
        [global::System.Serializable]
        public class FloorGetAwardRecord : global::ProtoBuf.IExtensible
        {
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint floor
            {
                get => _floor;
                set => _floor = value;
            }
            private uint _floor;

            /// <summary>
            /// Another unpacked uint list; its length is independent of the other two lists for the
            /// same floor.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<uint> records { get; } = new List<uint>();

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
