/*
 * Request that breaks down several items in one message by listing their IDs as a repeated field.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace soulCard
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Decompose")]
    public class Decompose : global::ProtoBuf.IExtensible
    {
        public Decompose() {}
        
        /// <summary>
        /// The list is created with the object and has no setter, so protobuf-net fills it by
        /// adding entries; it is never null. An empty list writes nothing, and duplicate IDs stay
        /// as separate entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _itemIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"itemIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> itemIDs
        {
            get { return _itemIDs; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
