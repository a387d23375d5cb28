/*
 * Reply to a slot placement. returnCode is always written, while itemID, arrayIndex and index are
 * optional echoes of the request. Each echo sits one field number higher than in InArray, so the
 * two messages cannot be copied across by field number.
 */
using System;
using ProtoBuf;

namespace soulCard
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InArrayRet")]
    public class InArrayRet : global::ProtoBuf.IExtensible
    {
        public InArrayRet() {}
        
        private uint _returnCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Starts at zero, so a field missing from the wire still leaves a defined value.
        /// protobuf-net also skips writing a value equal to this default, so an echoed zero reads
        /// back the same as an absent one.
        /// </summary>
        private uint _itemID = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint itemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }
        private uint _arrayIndex = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"arrayIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint arrayIndex
        {
            get { return _arrayIndex; }
            set { _arrayIndex = value; }
        }
        private uint _index = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        /// <summary>
        /// Holds fields this contract does not declare. It is created only when GetExtensionObject
        /// is called with createIfMissing true, so unknown data from a peer with a larger contract
        /// survives a read and rewrite.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
