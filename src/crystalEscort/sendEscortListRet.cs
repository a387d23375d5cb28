/*
 * Delivers the list of crystal escorts visible to the client, one EscortData per entry in wire
 * order. Each entry describes the escorting role (id, name, level, total grade, faction,
 * appearance), the escort's color and finish time, flags for rob, rob back and assist, and a
 * second set of appearance and grade fields for the rob side. Only targetID, name and level are
 * required; every other field may be missing and then keeps its initializer or zero, so a reader
 * cannot tell an absent value from a written default.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace crystalEscort
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"sendEscortListRet")]
    public class sendEscortListRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Getter-only repeated field: deserialization adds entries to this readonly list, so it is
        /// never null and a message with no entries yields an empty list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"escortList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EscortData> escortList
        {
            get { return _escortList; }
        }
        private readonly global::System.Collections.Generic.List<EscortData> _escortList = new global:: System.Collections.Generic.List<EscortData>();

        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoContract(Name = @"EscortData")]
        [Serializable]
        public class EscortData : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// The three required fields are always written, even at zero; name has no initializer,
            /// so it is null on a new instance until it is set or read.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"targetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint targetID
            {
                get { return _targetID; }
                set { _targetID = value; }
            }
            private uint _targetID;

            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private string _name;

            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint level
            {
                get { return _level; }
                set { _level = value; }
            }
            private uint _level;

            /// <summary>
            /// A ulong varint: values above the uint range still fit, because TwosComplement
            /// encodes the full 64 bits as a variable-length integer.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, Name = @"totalGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public ulong totalGrade
            {
                get { return _totalGrade; }
                set { _totalGrade = value; }
            }
            private ulong _totalGrade;

            /// <summary>
            /// Optional strings start as empty rather than null, so an absent faction reads back as
            /// empty and needs no null check.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"factionID", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
            public string factionID
            {
                get { return _factionID; }
                set { _factionID = value; }
            }
            private string _factionID = "";

            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"factionName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
            public string factionName
            {
                get { return _factionName; }
                set { _factionName = value; }
            }
            private string _factionName = "";

            /// <summary>
            /// No IsRequired and no DefaultValue: protobuf-net's implicit zero default applies, so
            /// a zero color is omitted and an absent one reads as zero.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, Name = @"color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint color
            {
                get { return _color; }
                set { _color = value; }
            }
            private uint _color;

            /// <summary>
            /// Sent as an unsigned varint; like color, it is omitted when zero.
            /// </summary>
            [global::ProtoBuf.ProtoMember(8, Name = @"finishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint finishTime
            {
                get { return _finishTime; }
                set { _finishTime = value; }
            }
            private uint _finishTime;

            /// <summary>
            /// isRob, isRobBack and isAssist are independent flags; false is not written, so only
            /// the flags that are set appear on the wire.
            /// </summary>
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"isRob", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
            public bool isRob
            {
                get { return _isRob; }
                set { _isRob = value; }
            }
            private bool _isRob;

            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"isRobBack", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
            public bool isRobBack
            {
                get { return _isRobBack; }
                set { _isRobBack = value; }
            }
            /// <summary>
            /// The explicit false initializer matches the attribute default, so a fresh instance
            /// and a decoded one without this field agree.
            /// </summary>
            private bool _isRobBack = false;

            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"isAssist", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
            public bool isAssist
            {
                get { return _isAssist; }
                set { _isAssist = value; }
            }
            private bool _isAssist = false;

            /// <summary>
            /// pro and sex have no default attribute either, so zeros are dropped on write and come
            /// back as zero on read.
            /// </summary>
            [global::ProtoBuf.ProtoMember(12, Name = @"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint pro
            {
                get { return _pro; }
                set { _pro = value; }
            }
            private uint _pro;

            [global::ProtoBuf.ProtoMember(13, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint sex
            {
                get { return _sex; }
                set { _sex = value; }
            }
            private uint _sex;

            [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"portrait", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
            public string portrait
            {
                get { return _portrait; }
                set { _portrait = value; }
            }
            private string _portrait = "";

            /// <summary>
            /// Fields 15 to 20 mirror the role's level, pro, sex, portrait, name and grade for the
            /// rob side, and default to zero or empty when no such data is sent.
            /// </summary>
            [global::ProtoBuf.ProtoMember(15, Name = @"robLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint robLevel
            {
                get { return _robLevel; }
                set { _robLevel = value; }
            }
            private uint _robLevel;

            [global::ProtoBuf.ProtoMember(16, Name = @"robPro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint robPro
            {
                get { return _robPro; }
                set { _robPro = value; }
            }
            private uint _robPro;

            [global::ProtoBuf.ProtoMember(17, Name = @"robSex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint robSex
            {
                get { return _robSex; }
                set { _robSex = value; }
            }
            private uint _robSex;

            /// <summary>
            /// robPortrait and robName use the same empty default as portrait, so checks for rob
            /// data should test for empty rather than null.
            /// </summary>
            [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"robPortrait", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
            public string robPortrait
            {
                get { return _robPortrait; }
                set { _robPortrait = value; }
            }
            private string _robPortrait = "";

            [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"robName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
            public string robName
            {
                get { return _robName; }
                set { _robName = value; }
            }
            private string _robName = "";

            /// <summary>
            /// Same 64-bit encoding as totalGrade; zero is left off the wire.
            /// </summary>
            [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"robGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(ulong))]
            public ulong robGrade
            {
                get { return _robGrade; }
                set { _robGrade = value; }
            }
            private ulong _robGrade;

            /// <summary>
            /// Each EscortData keeps its own unknown-field slot, separate from the outer message's.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Explicit interface implementation: reachable only through IExtensible, which
        /// protobuf-net uses to store fields whose tags are not declared above.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
