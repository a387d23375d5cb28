/*
 * Reply to claiming escort rewards; it carries just a required returnCode, always written as a
 * varint even when zero, and keeps undeclared fields from the wire in a lazily created extension
 * slot.
 */
using System;
using ProtoBuf;

namespace crystalEscort
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"reqGetEscortAwardsRet")]
    public class reqGetEscortAwardsRet : global::ProtoBuf.IExtensible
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
