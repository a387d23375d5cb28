/*
 * Request to unlock the slot group arrayIndex, the same group number used by InArray, OutArray and
 * ChangeArray. The field is required and written even for group 0.
 */
using System;
using ProtoBuf;

namespace soulCard
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UnlockArray")]
    public class UnlockArray : global::ProtoBuf.IExtensible
    {
        public UnlockArray() {}
        
        private uint _arrayIndex;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"arrayIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint arrayIndex
        {
            get { return _arrayIndex; }
            set { _arrayIndex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
