/*
 * Request to unlock the workshop slot at index. The one field is required and written as a varint
 * even when it is zero. Its reply, WorkshopUnlockRet, echoes this index under field number 2
 * instead of 1.
 */
using System;
using ProtoBuf;

namespace soulCard
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WorkshopUnlock")]
    public class WorkshopUnlock : global::ProtoBuf.IExtensible
    {
        public WorkshopUnlock() {}
        
        private uint _index;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
