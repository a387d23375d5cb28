/*
 * Carries a player's cleared-stage records for a timed event, serialized with protobuf-net.
 * RoleOnline holds the full list of FinishedInfo entries, and each entry is a landID, difficult
 * and index triple. SyncFinishInfo carries one such triple on its own. Both triples use field
 * numbers 1 to 3 with the same varint encoding. A serialized SyncFinishInfo therefore reads back
 * as a FinishedInfo, and its values can go into finishedInfoList without any change of layout.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace demonFieldCrusade
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleOnline")]
    public partial class RoleOnline : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is created once and has no setter, so protobuf-net fills this same instance
        /// when reading. Reading into an object that already holds entries adds to them instead of
        /// replacing them. An empty list writes nothing for field 1, and entries keep their wire
        /// order, duplicates included.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FinishedInfo> _finishedInfoList = new global::System.Collections.Generic.List<FinishedInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"finishedInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FinishedInfo> finishedInfoList
        {
            get { return _finishedInfoList; }
        }

        /// <summary>
        /// Holds wire fields that match no member here, so they are kept when a message is read and
        /// written again. Extensible only creates the holder when it is asked with createIfMissing
        /// set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FinishedInfo")]
        public partial class FinishedInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// IsRequired true means these three fields are always written, zeros included. landID
            /// 0 still emits tag byte 0x08 followed by 0x00, and landID 300 emits 0x08, 0xAC, 0x02.
            /// </summary>
            private uint _landID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"landID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint landID
            {
                get { return _landID; }
                set { _landID = value; }
            }
            private uint _difficult;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"difficult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint difficult
            {
                get { return _difficult; }
                set { _difficult = value; }
            }
            private uint _index;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint index
            {
                get { return _index; }
                set { _index = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SyncFinishInfo")]
    public partial class SyncFinishInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Uses the same tags and formats as FinishedInfo, which keeps the two types
        /// wire-compatible. Renumbering either side breaks that match.
        /// </summary>
        private uint _landID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"landID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint landID
        {
            get { return _landID; }
            set { _landID = value; }
        }
        private uint _difficult;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"difficult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint difficult
        {
            get { return _difficult; }
            set { _difficult = value; }
        }
        private uint _index;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        /// <summary>
        /// Same unknown-field holder as RoleOnline, so fields this type does not declare survive a
        /// read-and-write round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
