/*
 * Request that names a source position and a destination position inside one slot group.
 * arrayIndex picks the group, and srcIndex and desIndex pick the two positions. Each field is
 * required and encoded as a plain unsigned varint, so values under 128 take one byte.
 */
using System;
using ProtoBuf;

namespace soulCard
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChangeArray")]
    public class ChangeArray : global::ProtoBuf.IExtensible
    {
        public ChangeArray() {}
        
        private uint _arrayIndex;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"arrayIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint arrayIndex
        {
            get { return _arrayIndex; }
            set { _arrayIndex = value; }
        }
        private uint _srcIndex;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"srcIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint srcIndex
        {
            get { return _srcIndex; }
            set { _srcIndex = value; }
        }
        /// <summary>
        /// No check here makes srcIndex and desIndex differ or fall inside the group. Equal or
        /// out-of-range values are encoded unchanged.
        /// </summary>
        private uint _desIndex;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"desIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint desIndex
        {
            get { return _desIndex; }
            set { _desIndex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
