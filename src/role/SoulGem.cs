/*
 * Describes a gem set as a protobuf-net message: a list of parts, each holding a sort key and a
 * list of type ids, plus a required suit level for the whole set.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace role
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SoulGem")]
    public partial class SoulGem : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Parts keep their list order on the wire; partSort is an ordinary field, and nothing here
        /// sorts the list by it or stops two parts from sharing a value.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SoulGemPart> _parts = new global::System.Collections.Generic.List<SoulGemPart>();
        [global::ProtoBuf.ProtoMember(1, Name=@"parts", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SoulGemPart> parts
        {
            get { return _parts; }
        }

        /// <summary>
        /// IsRequired, so suitLevel is written even at 0, taking 2 bytes: key 24, from (3 &lt;&lt;
        /// 3) | 0, and a value byte of 0.
        /// </summary>
        private uint _suitLevel;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"suitLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint suitLevel
        {
            get { return _suitLevel; }
            set { _suitLevel = value; }
        }
        /// <summary>
        /// Keeps fields read under undeclared tags so they are written back on re-serialization;
        /// the store is created only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SoulGemPart")]
        public partial class SoulGemPart : global::ProtoBuf.IExtensible
        {
            private uint _partSort;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"partSort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint partSort
            {
                get { return _partSort; }
                set { _partSort = value; }
            }
            /// <summary>
            /// typeIDList may be empty, and an empty list writes nothing, so a part with no type
            /// ids still serializes its partSort.
            /// </summary>
            private readonly global::System.Collections.Generic.List<uint> _typeIDList = new global::System.Collections.Generic.List<uint>();
            [global::ProtoBuf.ProtoMember(2, Name=@"typeIDList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<uint> typeIDList
            {
                get { return _typeIDList; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
