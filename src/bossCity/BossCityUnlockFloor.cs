/*
 * Defines a request to unlock a floor and its reply, which carries a return code and the floor
 * number. Both messages hold only required uint members, so every field is written even when 0. In
 * the reply, floor sits at tag 2 because returnCode takes tag 1.
 */
using ProtoBuf;

namespace bossCity
{
    [global::ProtoBuf.ProtoContractAttribute(Name=@"BossCityUnlockFloor")]
    [global::System.Serializable]
    public class BossCityUnlockFloor : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint floor
        {
            get => _floor;
            set => _floor = value;
        }
        private uint _floor;

        /// <summary>
        /// Unknown tags in the request are kept here rather than dropped.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContractAttribute(Name=@"BossCityUnlockFloorRet")]
    [global::System.Serializable]
    public class BossCityUnlockFloorRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The reply repeats the floor from the request, so a receiver can tell which unlock it
        /// answers from the message alone.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get => _returnCode;
            set => _returnCode = value;
        }
        private uint _returnCode;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint floor
        {
            get => _floor;
            set => _floor = value;
        }
        private uint _floor;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
