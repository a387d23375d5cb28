/*
 * Request naming a workshop slot by index for the open action; the single required field is always
 * written. WorkshopUnlock and WorkshopSpeedUp have the same layout, so equal indexes give
 * identical bytes. The message type must therefore be known from outside the payload.
 */
using System;
using ProtoBuf;

namespace soulCard
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WorkshopOpen")]
    public class WorkshopOpen : global::ProtoBuf.IExtensible
    {
        public WorkshopOpen() {}
        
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
