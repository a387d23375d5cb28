/*
 * Names the role to rob in the crystal escort mode through robRoleID, a required uint written as a
 * varint even when zero; unknown fields read with it are kept in the extension slot.
 */
using System;
using ProtoBuf;

namespace crystalEscort
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"reqRobEscort")]
    public class reqRobEscort : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"robRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint robRoleID
        {
            get { return _robRoleID; }
            set { _robRoleID = value; }
        }
        private uint _robRoleID;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
