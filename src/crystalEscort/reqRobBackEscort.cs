/*
 * Names the role to rob back, robBackRoleID, together with finishEscortTime; both fields are
 * required, so both are always written, even at zero, and the pair travels as tags 1 and 2 with no
 * nested types.
 */
using System;
using ProtoBuf;

namespace crystalEscort
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"reqRobBackEscort")]
    public class reqRobBackEscort : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"robBackRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint robBackRoleID
        {
            get { return _robBackRoleID; }
            set { _robBackRoleID = value; }
        }
        private uint _robBackRoleID;

        /// <summary>
        /// Has no initializer, so a new instance sends zero unless the caller sets it before
        /// serializing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"finishEscortTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint finishEscortTime
        {
            get { return _finishEscortTime; }
            set { _finishEscortTime = value; }
        }
        private uint _finishEscortTime;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
