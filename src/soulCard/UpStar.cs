/*
 * Request to raise the star of the item itemID. The single field is required and always encoded,
 * so an ID of zero is still sent.
 */
using System;
using ProtoBuf;

namespace soulCard
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UpStar")]
    public class UpStar : global::ProtoBuf.IExtensible
    {
        public UpStar() {}
        
        private uint _itemID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
