/*
 * Carries one equipment part and its awake level as a two-field protobuf message, with part at
 * field 1 and awakeLevel at field 2. Both fields are required, so protobuf-net always writes them,
 * even when they are zero. Unknown fields from the sender are kept in the extension object, so
 * they are written back on re-serialization.
 */
using System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::ProtoBuf;

namespace role
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EquipAwakeParts")]
    public class EquipAwakeParts : global::ProtoBuf.IExtensible
    {
        private uint _part;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "part", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint part { get { return _part; } set { _part = value; } }
        private uint _awakeLevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "awakeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint awakeLevel { get { return _awakeLevel; } set { _awakeLevel = value; } }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
