/*
 * Reply to a star upgrade. Unlike most replies here, returnCode, itemID and star are all required.
 * Every field is written on every reply, zeros included, so each one is present on the wire
 * whatever the result code.
 */
using System;
using ProtoBuf;

namespace soulCard
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UpStarRet")]
    public class UpStarRet : global::ProtoBuf.IExtensible
    {
        public UpStarRet() {}
        
        private uint _returnCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _itemID;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }
        /// <summary>
        /// A star of 0 is still encoded because the field is required. It is an unsigned varint, so
        /// the value cannot be negative.
        /// </summary>
        private uint _star;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint star
        {
            get { return _star; }
            set { _star = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
