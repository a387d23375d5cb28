/*
 * Reply to a rob back request, reduced to one required returnCode that is always serialized, even
 * when zero, with an extension slot created only when protobuf-net or a caller asks for it.
 */
using System;
using ProtoBuf;

namespace crystalEscort
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"reqRobBackEscortRet")]
    public class reqRobBackEscortRet : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _returnCode;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
