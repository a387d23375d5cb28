/*
 * Carries a list of ruins records from the server, each naming a role, its target, a time, awarded
 * items and appearance data. protobuf-net fills the outer list through its getter, creating one
 * RuinsRecordData per repeated entry in wire order, and reads the nested award items into each
 * record's own list. Both levels keep a private extension slot, so fields not declared here
 * survive a read and a later write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace daAbyssRuins
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"sendRuinsRecords")]
    public class sendRuinsRecords : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Getter-only: protobuf-net appends into the existing list rather than assigning a new
        /// one, so the readonly initializer keeps it from ever being null; an empty list writes
        /// nothing and reads back empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"ruinsRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RuinsRecordData> ruinsRecords
        {
            get { return _ruinsRecords; }
        }
        private readonly global::System.Collections.Generic.List<RuinsRecordData> _ruinsRecords = new global:: System.Collections.Generic.List<RuinsRecordData>();

        /// <summary>
        /// Holds fields with unknown tags; GetExtensionObject creates it lazily, so it stays null
        /// until needed.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoContract(Name = @"RuinsRecordData")]
        [Serializable]
        public class RuinsRecordData : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Required fields are written even when zero, and tag numbers, not property names,
            /// identify fields on the wire, so a tag must not change while the server still uses
            /// it.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint roleID
            {
                get { return _roleID; }
                set { _roleID = value; }
            }
            private uint _roleID;

            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private string _name;

            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint pro
            {
                get { return _pro; }
                set { _pro = value; }
            }
            private uint _pro;

            /// <summary>
            /// Optional with a default: protobuf-net skips writing it when it equals the default,
            /// and an absent field keeps the initializer value.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"portrait", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
            public string portrait
            {
                get { return _portrait; }
                set { _portrait = value; }
            }
            private string _portrait = "";

            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"targetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string targetName
            {
                get { return _targetName; }
                set { _targetName = value; }
            }
            private string _targetName;

            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint time
            {
                get { return _time; }
                set { _time = value; }
            }
            private uint _time;

            /// <summary>
            /// Repeated awards, filled the same way as the outer list; each record owns its own
            /// list instance.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();

            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint sex
            {
                get { return _sex; }
                set { _sex = value; }
            }
            private uint _sex;

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
