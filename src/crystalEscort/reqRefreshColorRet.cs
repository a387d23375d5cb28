/*
 * Server reply to a color refresh, carrying a single returnCode that is always written even when
 * zero, plus an extension slot that keeps any undeclared fields across a read and a later write.
 */
using System;
using ProtoBuf;

namespace crystalEscort
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"reqRefreshColorRet")]
    public class reqRefreshColorRet : global::ProtoBuf.IExtensible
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
