/*
 * Pairs a level with a count in a protobuf message, with both written as plain varints. Because
 * both are required, a count of 0 still goes on the wire. A value under 128 takes one byte and 300
 * takes two. Field numbers 1 and 2, not the property names, identify the values on the wire, so
 * renumbering them breaks compatibility.
 */
using System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::ProtoBuf;

namespace role
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "EequipStrongUpCount")]
    public class EequipStrongUpCount : global::ProtoBuf.IExtensible
    {
        private uint _level;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level { get { return _level; } set { _level = value; } }
        private uint _count;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint count { get { return _count; } set { _count = value; } }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
