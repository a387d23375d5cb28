/*
 * Request to speed up the workshop slot at index. The one required field is always written. Its
 * bytes match WorkshopOpen and WorkshopUnlock for the same index, so only the known message type
 * distinguishes them.
 */
using System;
using ProtoBuf;

namespace soulCard
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WorkshopSpeedUp")]
    public class WorkshopSpeedUp : global::ProtoBuf.IExtensible
    {
        public WorkshopSpeedUp() {}
        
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
