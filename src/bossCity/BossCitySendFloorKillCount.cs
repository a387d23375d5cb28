/*
 * Defines a small message naming a floor and a monster type; both are required, so both numbers
 * are written on every send even when 0.
 */
using ProtoBuf;

namespace bossCity
{
    [global::ProtoBuf.ProtoContractAttribute(Name=@"BossCitySendFloorKillCount")]
    [global::System.Serializable]
    public class BossCitySendFloorKillCount : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint floor
        {
            get => _floor;
            set => _floor = value;
        }
        private uint _floor;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"monsterType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint monsterType
        {
            get => _monsterType;
            set => _monsterType = value;
        }
        private uint _monsterType;

        /// <summary>
        /// The same unknown-field store as in the other messages; it stays null until protobuf-net
        /// or a caller asks for it with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
