/*
 * Request carrying a batch of item IDs in one repeated field, itemIDList.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace soulCard
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ReturnBatch")]
    public class ReturnBatch : global::ProtoBuf.IExtensible
    {
        public ReturnBatch() {}
        
        /// <summary>
        /// The list exists from construction and has no setter, so it is never null, and
        /// protobuf-net adds decoded entries to it. An empty list encodes nothing, and order and
        /// duplicates are kept as given.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _itemIDList = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"itemIDList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> itemIDList
        {
            get { return _itemIDList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
