/*
 * Defines a request and its reply for the per-index state of one floor. The request carries the
 * floor and a flag. The reply echoes both on the same tag numbers and adds, under tag 3, a list of
 * IndexInfo entries, each with an index, a fight flag and leader data including current and
 * maximum hit points. Because tags 1 and 2 mean the same thing in both messages, those two fields
 * share one wire layout.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace bossCity
{
    [global::ProtoBuf.ProtoContractAttribute(Name=@"BossCitySendFloorIndexInfos")]
    [global::System.Serializable]
    public class BossCitySendFloorIndexInfos : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint floor
        {
            get => _floor;
            set => _floor = value;
        }
        private uint _floor;

        /// <summary>
        /// Optional with default false: false is never written, while true costs two bytes (key
        /// 0x10 then value 0x01).
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"isOpenUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isOpenUI
        {
            get => _isOpenUI;
            set => _isOpenUI = value;
        }
        private bool _isOpenUI;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContractAttribute(Name=@"BossCitySendFloorIndexInfosRet")]
    [global::System.Serializable]
    public class BossCitySendFloorIndexInfosRet : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint floor
        {
            get => _floor;
            set => _floor = value;
        }
        private uint _floor;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"isOpenUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isOpenUI
        {
            get => _isOpenUI;
            set => _isOpenUI = value;
        }
        private bool _isOpenUI;

        /// <summary>
        /// A get-only list that protobuf-net fills by adding items, so it is never null. Each
        /// IndexInfo is written as its own length-delimited item under tag 3, and an empty list
        /// writes nothing. Reading into an instance that already holds entries appends to them
        /// instead of replacing them.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"indexInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<IndexInfo> indexInfos { get; } = new List<IndexInfo>();

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Only index is required, so an entry whose other members are all zero or false is sent as
        /// its index alone.
        /// </summary>
        [global::ProtoBuf.ProtoContractAttribute(Name=@"IndexInfo")]
        [global::System.Serializable]
        public class IndexInfo : global::ProtoBuf.IExtensible
        {
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint index
            {
                get => _index;
                set => _index = value;
            }
            private uint _index;

            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"isInFight", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool isInFight
            {
                get => _isInFight;
                set => _isInFight = value;
            }
            private bool _isInFight;

            /// <summary>
            /// Optional uint with default 0, so a leaderTypeID of 0 cannot be told apart from one
            /// that was never sent.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"leaderTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint leaderTypeID
            {
                get => _leaderTypeID;
                set => _leaderTypeID = value;
            }
            private uint _leaderTypeID;

            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"leaderTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint leaderTime
            {
                get => _leaderTime;
                set => _leaderTime = value;
            }
            private uint _leaderTime;

            /// <summary>
            /// Current and maximum hit points are ulong varints. A value of 300 takes two bytes
            /// (0xAC 0x02) and the largest values take up to ten, while 0 is omitted because it
            /// matches the default.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"leaderHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(ulong))]
            public ulong leaderHp
            {
                get => _leaderHp;
                set => _leaderHp = value;
            }
            private ulong _leaderHp;

            [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"leaderMaxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(ulong))]
            public ulong leaderMaxHp
            {
                get => _leaderMaxHp;
                set => _leaderMaxHp = value;
            }
            private ulong _leaderMaxHp;

            /// <summary>
            /// Each nested type keeps its own unknown-field store, so unknown tags inside an entry
            /// stay with that entry.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
