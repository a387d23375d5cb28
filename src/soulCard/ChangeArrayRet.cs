/*
 * Reply to a slot change. It always carries returnCode and optionally echoes the group and both
 * positions. The echoes are shifted one field number above their places in ChangeArray. Because
 * each echo defaults to zero and zero values are not written, a zero echo does not show whether
 * the sender filled it in.
 */
using System;
using ProtoBuf;

namespace soulCard
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChangeArrayRet")]
    public class ChangeArrayRet : global::ProtoBuf.IExtensible
    {
        public ChangeArrayRet() {}
        
        private uint _returnCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _arrayIndex = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"arrayIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint arrayIndex
        {
            get { return _arrayIndex; }
            set { _arrayIndex = value; }
        }
        /// <summary>
        /// Example: a reply for group 1 with srcIndex 0 and desIndex 3 encodes returnCode,
        /// arrayIndex and desIndex. srcIndex is left out yet still reads back as 0.
        /// </summary>
        private uint _srcIndex = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"srcIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint srcIndex
        {
            get { return _srcIndex; }
            set { _srcIndex = value; }
        }
        private uint _desIndex = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"desIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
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
