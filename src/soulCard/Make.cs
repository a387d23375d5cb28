/*
 * Crafting request holding only the required itemTypeID. Being required, it is written even when
 * zero, and its field number 1 must match the receiving side's contract.
 */
using System;
using ProtoBuf;

namespace soulCard
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Make")]
    public class Make : global::ProtoBuf.IExtensible
    {
        public Make() {}
        
        private uint _itemTypeID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"itemTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemTypeID
        {
            get { return _itemTypeID; }
            set { _itemTypeID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
