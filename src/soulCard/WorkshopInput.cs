/*
 * Request that puts the item itemID into workshop slot index. Both fields are required and encoded
 * as unsigned varints. WorkshopInputRet does not echo itemID and returns a typeID instead, so the
 * index is the only field a request and its reply share.
 */
using System;
using ProtoBuf;

namespace soulCard
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WorkshopInput")]
    public class WorkshopInput : global::ProtoBuf.IExtensible
    {
        public WorkshopInput() {}
        
        private uint _itemID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }
        private uint _index;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
