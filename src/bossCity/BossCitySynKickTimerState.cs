/*
 * Defines one message that pushes a timer state together with details of a kill: a required state
 * number, two optional time values, and the killer's name, faction name and hero flag. Each
 * optional member is left off the wire when it equals its declared default. The field initialisers
 * match those defaults, so a receiver sees zero or empty whether the sender set that value or left
 * the field out.
 */
using ProtoBuf;
using System.ComponentModel;

namespace bossCity
{
    [global::ProtoBuf.ProtoContractAttribute(Name=@"BossCitySynKickTimerState")]
    [global::System.Serializable]
    public class BossCitySynKickTimerState : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so protobuf-net writes it even when it is 0. For example, state 0 goes out as
        /// the two bytes 0x08 0x00 rather than being dropped.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint state
        {
            get => _state;
            set => _state = value;
        }
        private uint _state;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint beginTime
        {
            get => _beginTime;
            set => _beginTime = value;
        }
        private uint _beginTime;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"bossCityRaidTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint bossCityRaidTime
        {
            get => _bossCityRaidTime;
            set => _bossCityRaidTime = value;
        }
        private uint _bossCityRaidTime;

        /// <summary>
        /// The empty string is both the declared default and the initial value. An empty faction
        /// name is therefore not sent, and an absent one reads back as "" rather than null.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"killerFactionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string killerFactionName
        {
            get => _killerFactionName;
            set => _killerFactionName = value;
        }
        private string _killerFactionName = "";

        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"killerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string killerName
        {
            get => _killerName;
            set => _killerName = value;
        }
        private string _killerName = "";

        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"isKillerHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isKillerHero
        {
            get => _isKillerHero;
            set => _isKillerHero = value;
        }
        private bool _isKillerHero;

        /// <summary>
        /// Holds fields read from the wire whose tag numbers this class does not declare, so they
        /// survive a read followed by a re-write. It is created only when GetExtensionObject is
        /// called with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
