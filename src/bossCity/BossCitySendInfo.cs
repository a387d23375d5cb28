/*
 * Defines the battle record sent for one floor: the floor, a pass time, two uint lists of kill
 * counts and scores, two lists of named kill entries and an optional Awards block.
 * BossCityKillInfo pairs a name with a count and serves both kill lists. MessageName declares no
 * members, so it serializes to nothing beyond any stored unknown fields.
 */
using ProtoBuf;
using System.Collections.Generic;
using role;
using System.ComponentModel;

namespace bossCity
{
    [global::ProtoBuf.ProtoContractAttribute(Name=@"MessageName")]
    [global::System.Serializable]
    public class MessageName : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContractAttribute(Name=@"BossCityKillInfo")]
    [global::System.Serializable]
    public class BossCityKillInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required and without an initialiser, so it stays null until it is assigned or read.
        /// Unlike the other strings in this namespace, it has no empty-string default.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get => _name;
            set => _name = value;
        }
        private string _name;

        /// <summary>
        /// A count of 0 matches the default and is not written, so an entry can arrive carrying
        /// only its name.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint count
        {
            get => _count;
            set => _count = value;
        }
        private uint _count;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContractAttribute(Name=@"BossCitySendRecordData")]
    [global::System.Serializable]
    public class BossCitySendRecordData : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint floor
        {
            get => _floor;
            set => _floor = value;
        }
        private uint _floor;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"passTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint passTime
        {
            get => _passTime;
            set => _passTime = value;
        }
        private uint _passTime;

        /// <summary>
        /// killCount and killScore are separate unpacked lists, and nothing ties their lengths
        /// together. Code that reads them as pairs has to check both counts.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"killCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> killCount { get; } = new List<uint>();

        [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"killScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> killScore { get; } = new List<uint>();

        /// <summary>
        /// Each BossCityKillInfo is written as its own length-delimited item under tag 5 or tag 6,
        /// so the same type can appear in both lists without being confused.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"killRoles", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<BossCityKillInfo> killRoles { get; } = new List<BossCityKillInfo>();

        [global::ProtoBuf.ProtoMemberAttribute(6, Name=@"beKillRoles", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<BossCityKillInfo> beKillRoles { get; } = new List<BossCityKillInfo>();

        /// <summary>
        /// The declared default is null, so the block is omitted when unset, and a record without
        /// tag 7 reads back with awards null.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Awards awards
        {
            get => _awards;
            set => _awards = value;
        }
        private Awards _awards;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
