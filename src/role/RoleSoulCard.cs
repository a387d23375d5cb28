/*
 * Carries a character's soul-card state to and from the server as a protobuf-net message: two
 * index lists, a list of nested card arrays that each hold indexes and items, three workshop
 * lists, a history list, one required unlock index and a list of per-suit star records. Every
 * collection is a read-only field behind a getter, so protobuf-net fills the existing list while
 * reading, and callers change the message by editing those lists in place. Nothing in the contract
 * links entries across lists, so any pairing by position is kept only by the code that fills and
 * reads them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace role
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleSoulCard")]
    public partial class RoleSoulCard : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is created with the object and never replaced, so decoding appends to it;
        /// merging a second message into the same instance adds to the entries already there rather
        /// than replacing them, as protobuf merge rules require for repeated fields.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _arrayIndexes = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// Not marked IsPacked, so each entry is written as its own tag-1 varint with a one-byte
        /// key: an entry of 3 costs 2 bytes and an entry of 300 costs 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"arrayIndexes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> arrayIndexes
        {
            get { return _arrayIndexes; }
        }

        /// <summary>
        /// Each OneSoulCardArray is written as a length-prefixed sub-message under tag 2, in list
        /// order, and read back in that same order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<OneSoulCardArray> _arrays = new global::System.Collections.Generic.List<OneSoulCardArray>();
        [global::ProtoBuf.ProtoMember(2, Name=@"arrays", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<OneSoulCardArray> arrays
        {
            get { return _arrays; }
        }

        /// <summary>
        /// workshopIndex, workshopTypeID and workshopTime are three independent repeated fields
        /// under tags 5, 6 and 7; nothing here checks that they have equal lengths.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _workshopIndex = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(5, Name=@"workshopIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> workshopIndex
        {
            get { return _workshopIndex; }
        }

        private readonly global::System.Collections.Generic.List<uint> _workshopTypeID = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(6, Name=@"workshopTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> workshopTypeID
        {
            get { return _workshopTypeID; }
        }

        private readonly global::System.Collections.Generic.List<uint> _workshopTime = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(7, Name=@"workshopTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> workshopTime
        {
            get { return _workshopTime; }
        }

        private readonly global::System.Collections.Generic.List<uint> _soulCardHistory = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(8, Name=@"soulCardHistory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> soulCardHistory
        {
            get { return _soulCardHistory; }
        }

        /// <summary>
        /// IsRequired, so protobuf-net writes it even when it is 0: key 72, from (9 &lt;&lt; 3) |
        /// 0, plus one value byte, for 2 bytes in all.
        /// </summary>
        private uint _unlockArrayIndex;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"unlockArrayIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint unlockArrayIndex
        {
            get { return _unlockArrayIndex; }
            set { _unlockArrayIndex = value; }
        }
        /// <summary>
        /// Tag 10 is length-delimited, so its key is (10 &lt;&lt; 3) | 2 = 82, still one byte,
        /// since every tag in this message is below 16.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SoulCardSuitStar> _suitStar = new global::System.Collections.Generic.List<SoulCardSuitStar>();
        [global::ProtoBuf.ProtoMember(10, Name=@"suitStar", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SoulCardSuitStar> suitStar
        {
            get { return _suitStar; }
        }

        /// <summary>
        /// Stores fields read under tags this class does not declare, so they survive and are
        /// written back when the message is serialized again; the store is created only when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OneSoulCardArray")]
        public partial class OneSoulCardArray : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// indexes and items are separate repeated fields; nothing here keeps their counts
            /// equal or matches an index to an item.
            /// </summary>
            private readonly global::System.Collections.Generic.List<uint> _indexes = new global::System.Collections.Generic.List<uint>();
            [global::ProtoBuf.ProtoMember(1, Name=@"indexes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<uint> indexes
            {
                get { return _indexes; }
            }

            private readonly global::System.Collections.Generic.List<global::role.Item> _items = new global::System.Collections.Generic.List<global::role.Item>();
            [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::role.Item> items
            {
                get { return _items; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SoulCardSuitStar")]
        public partial class SoulCardSuitStar : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// suitID and star are both IsRequired, so a record with both values at 0 still holds 4
            /// bytes of content, and 6 once the outer tag-10 key and length byte are added.
            /// </summary>
            private uint _suitID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"suitID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint suitID
            {
                get { return _suitID; }
                set { _suitID = value; }
            }
            private uint _star;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
