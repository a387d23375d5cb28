/*
 * Request to take the item out of a slot. Unlike InArray it carries no item ID, only the group
 * arrayIndex and the position index. Both fields are required and therefore always encoded, zeros
 * included.
 */
using System;
using ProtoBuf;

namespace soulCard
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OutArray")]
    public class OutArray : global::ProtoBuf.IExtensible
    {
        public OutArray() {}
        
        private uint _arrayIndex;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"arrayIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint arrayIndex
        {
            get { return _arrayIndex; }
            set { _arrayIndex = value; }
        }
        /// <summary>
        /// Field number 2 here matches index in ChangeArray's layout only by coincidence; each
        /// message keeps its own numbering.
        /// </summary>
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
