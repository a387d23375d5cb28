/*
 * Defines a request naming a floor and a target ID, and a reply that returns a code together with
 * the same floor and target ID. Every member of both messages is required, so all of them are
 * written even when zero. Because the reply repeats the request's pair, a receiver can match a
 * reply to the target it answers without keeping extra state.
 */
using ProtoBuf;

namespace bossCity
{
    [global::ProtoBuf.ProtoContractAttribute(Name=@"BossCityFinishTarget")]
    [global::System.Serializable]
    public class BossCityFinishTarget : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint floor
        {
            get => _floor;
            set => _floor = value;
        }
        private uint _floor;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"targetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint targetID
        {
            get => _targetID;
            set => _targetID = value;
        }
        private uint _targetID;

        /// <summary>
        /// Unknown-field store; it fills only when incoming bytes carry tags other than 1 and 2.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContractAttribute(Name=@"BossCityFinishTargetRet")]
    [global::System.Serializable]
    public class BossCityFinishTargetRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// returnCode takes tag 1, which pushes floor and targetID to tags 2 and 3 in the reply,
        /// not the 1 and 2 they use in the request. The two messages therefore do not share a wire
        /// layout.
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

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"targetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint targetID
        {
            get => _targetID;
            set => _targetID = value;
        }
        private uint _targetID;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
