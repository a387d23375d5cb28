/*
 * Delivers the escort history as a repeated list of EscortRecordData, each holding a record type,
 * the escort's color, whether it was robbed, the robber and assister names, and a time.
 * protobuf-net appends one record per repeated entry in wire order through the getter-only list,
 * and each record and the outer message keep separate unknown-field slots.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace crystalEscort
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"sendEscortRecordRet")]
    public class sendEscortRecordRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and filled in place, so the list is never null; an empty history serializes to
        /// nothing and reads back as an empty list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"escortRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EscortRecordData> escortRecords
        {
            get { return _escortRecords; }
        }
        private readonly global::System.Collections.Generic.List<EscortRecordData> _escortRecords = new global:: System.Collections.Generic.List<EscortRecordData>();

        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoContract(Name = @"EscortRecordData")]
        [Serializable]
        public class EscortRecordData : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Not required and without a default attribute, so a zero recordType is dropped on
            /// write and an absent one reads as zero.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, Name = @"recordType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint recordType
            {
                get { return _recordType; }
                set { _recordType = value; }
            }
            private uint _recordType;

            /// <summary>
            /// color and time are required and always written, even when zero.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint color
            {
                get { return _color; }
                set { _color = value; }
            }
            private uint _color;

            /// <summary>
            /// Defaults to false, so only a robbed record puts this flag on the wire.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isRob", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
            public bool isRob
            {
                get { return _isRob; }
                set { _isRob = value; }
            }
            private bool _isRob;

            /// <summary>
            /// robberName and assisterName start as empty rather than null, so records without a
            /// robber or assister read back with empty names.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"robberName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
            public string robberName
            {
                get { return _robberName; }
                set { _robberName = value; }
            }
            private string _robberName = "";

            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"assisterName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
            public string assisterName
            {
                get { return _assisterName; }
                set { _assisterName = value; }
            }
            private string _assisterName = "";

            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint time
            {
                get { return _time; }
                set { _time = value; }
            }
            private uint _time;

            /// <summary>
            /// Created lazily by GetExtensionObject; null until an unknown field arrives or a
            /// caller requests it.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
