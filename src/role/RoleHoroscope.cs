/*
 * Holds a character's star-chart state as one protobuf-net message: per-galaxy core records with
 * level, star and color, a list of rim items with two further uint lists, a list of bools, a list
 * of unlocked galaxy numbers and per-galaxy plate levels. All lists are read-only fields behind
 * getters, and protobuf-net fills them in place while reading. GalaxyCore and GalaxyPlate both key
 * on a galaxy number but sit in separate lists, and nothing in the contract allows only one entry
 * per galaxy or links entries across lists.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace role
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleHoroscope")]
    public partial class RoleHoroscope : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Cores are written in list order, and two cores with the same galaxy number are both
        /// kept.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GalaxyCore> _galaxyCores = new global::System.Collections.Generic.List<GalaxyCore>();
        [global::ProtoBuf.ProtoMember(1, Name=@"galaxyCores", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GalaxyCore> galaxyCores
        {
            get { return _galaxyCores; }
        }

        /// <summary>
        /// galaxyRims, galaxyRimGalaxies and galaxyRimIndexes are independent repeated fields under
        /// tags 2 to 4; the contract does not require equal lengths, so any pairing by position
        /// must be kept by the code that fills them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::role.Item> _galaxyRims = new global::System.Collections.Generic.List<global::role.Item>();
        [global::ProtoBuf.ProtoMember(2, Name=@"galaxyRims", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::role.Item> galaxyRims
        {
            get { return _galaxyRims; }
        }

        private readonly global::System.Collections.Generic.List<uint> _galaxyRimGalaxies = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(3, Name=@"galaxyRimGalaxies", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> galaxyRimGalaxies
        {
            get { return _galaxyRimGalaxies; }
        }

        private readonly global::System.Collections.Generic.List<uint> _galaxyRimIndexes = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(4, Name=@"galaxyRimIndexes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> galaxyRimIndexes
        {
            get { return _galaxyRimIndexes; }
        }

        /// <summary>
        /// Bools are unpacked varints, so each entry costs 2 bytes: key 40, from (5 &lt;&lt; 3) |
        /// 0, and a value of 0 or 1; three entries cost 6 bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<bool> _balls = new global::System.Collections.Generic.List<bool>();
        [global::ProtoBuf.ProtoMember(5, Name=@"balls", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<bool> balls
        {
            get { return _balls; }
        }

        /// <summary>
        /// An unlocked galaxy listed twice stays listed twice, because the list does no
        /// deduplication.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _galaxyUnlocks = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(6, Name=@"galaxyUnlocks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> galaxyUnlocks
        {
            get { return _galaxyUnlocks; }
        }

        /// <summary>
        /// Each plate is a length-prefixed sub-message under tag 7, with key (7 &lt;&lt; 3) | 2 =
        /// 58.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GalaxyPlate> _galaxyPlates = new global::System.Collections.Generic.List<GalaxyPlate>();
        [global::ProtoBuf.ProtoMember(7, Name=@"galaxyPlates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GalaxyPlate> galaxyPlates
        {
            get { return _galaxyPlates; }
        }

        /// <summary>
        /// Keeps fields read under tags this class does not declare, so they are written back
        /// unchanged; the store is created only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GalaxyCore")]
        public partial class GalaxyCore : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// All four fields are IsRequired, so a core with every value at 0 still carries 8
            /// bytes of content: one key byte and one value byte for each field.
            /// </summary>
            private uint _galaxy;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"galaxy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint galaxy
            {
                get { return _galaxy; }
                set { _galaxy = value; }
            }
            private uint _level;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint level
            {
                get { return _level; }
                set { _level = value; }
            }
            private uint _star;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint star
            {
                get { return _star; }
                set { _star = value; }
            }
            /// <summary>
            /// A color value above 127 needs a second varint byte; for example, 200 encodes in 2
            /// bytes.
            /// </summary>
            private uint _color;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint color
            {
                get { return _color; }
                set { _color = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GalaxyPlate")]
        public partial class GalaxyPlate : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// galaxy and level are required and always written, so a plate of (0, 0) takes 4 bytes
            /// of content, and 6 with its tag-7 key and length byte.
            /// </summary>
            private uint _galaxy;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"galaxy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint galaxy
            {
                get { return _galaxy; }
                set { _galaxy = value; }
            }
            private uint _level;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint level
            {
                get { return _level; }
                set { _level = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
