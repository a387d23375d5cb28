/*
 * Reply to a help request in the crystal escort mode, holding one required returnCode that is
 * written even when zero, plus an extension slot that preserves fields this type does not declare.
 */
using System;
using ProtoBuf;

namespace crystalEscort
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"helpRequestRet")]
    public class helpRequestRet : global::ProtoBuf.IExtensible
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
