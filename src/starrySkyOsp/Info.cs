/*
 * Carries one repeated list of uint ids for protobuf-net. Because the list is not packed, each id
 * is written with its own tag, so [3, 7] becomes 08 03 08 07. Duplicates pass through unchanged,
 * since nothing checks for them.
 */
using global::System;
using global::System.Collections.Generic;

namespace starrySkyOsp
{
    [global::ProtoBuf.ProtoContract(Name = @"Info")]
    [global::System.Serializable]
    public partial class Info : global::ProtoBuf.IExtensible
    {
        public Info() { }

        private readonly List<uint> _gotIDs = new List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name = @"gotIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> gotIDs
        {
            get
            {
                return _gotIDs;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
