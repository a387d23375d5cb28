/*
 * Describes one line of dialog as a protobuf-net message: a required type and text, optional
 * speaker fields, title and note strings, and a fade flag. Optional values equal to their zero or
 * empty defaults are not written, and they read back as those defaults. Field numbers jump from 7
 * to 9, so a field 8 in the input matches no property and is kept in the extension object with the
 * other unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.zalrivia.proto
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"DialogProto")]
    public class DialogProto : global::ProtoBuf.IExtensible
    {
        public DialogProto() {}
        
        /// <summary>
        /// Required, so it is always written as a varint, even when it is 0.
        /// </summary>
        private int _dialogType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"dialogType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dialogType
        {
            get { return _dialogType; }
            set { _dialogType = value; }
        }
        /// <summary>
        /// Required string with no initializer, so it is null on a fresh instance until it is set
        /// or read.
        /// </summary>
        private string _content;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        /// <summary>
        /// speakerID, speakerType and speakeTime are optional integers with default 0. A 0 is
        /// omitted and reads back as 0.
        /// </summary>
        private int _speakerID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"speakerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int speakerID
        {
            get { return _speakerID; }
            set { _speakerID = value; }
        }
        private int _speakerType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"speakerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int speakerType
        {
            get { return _speakerType; }
            set { _speakerType = value; }
        }
        private int _speakeTime;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"speakeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int speakeTime
        {
            get { return _speakeTime; }
            set { _speakeTime = value; }
        }
        /// <summary>
        /// Optional strings that start empty, and are written only when they are non-empty.
        /// </summary>
        private string _dialogTitle = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"dialogTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dialogTitle
        {
            get { return _dialogTitle; }
            set { _dialogTitle = value; }
        }
        private string _note = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"note", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string note
        {
            get { return _note; }
            set { _note = value; }
        }
        /// <summary>
        /// Field 9, an optional bool that is written only when true.
        /// </summary>
        private bool _noFadeIn;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"noFadeIn", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool noFadeIn
        {
            get { return _noFadeIn; }
            set { _noFadeIn = value; }
        }
        /// <summary>
        /// Holds unrecognised fields, including anything numbered 8, so they are written back.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
