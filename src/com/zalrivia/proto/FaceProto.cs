/*
 * The chat face table (the FaceListInfo config): each face is found in text by its key and drawn
 * from its sprite name at the given size.
 */
namespace com.zalrivia.proto
{
    /// <summary>
    /// Holds only the faces list as field 1; the whole table is one message with every face nested
    /// in it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FaceProto")]
    public class FaceProto : global::ProtoBuf.IExtensible
    {
        public FaceProto() {}

        /// <summary>
        /// Read-only: deserializing appends each FaceInfoProto in file order, and an empty table
        /// writes nothing and reads back as an empty list, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FaceInfoProto> _faces = new global::System.Collections.Generic.List<FaceInfoProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"faces", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FaceInfoProto> faces
        {
            get { return _faces; }
        }
        /// <summary>
        /// Keeps fields with numbers unknown to this class, made only on request, so they survive a
        /// read and a write back.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FaceInfoProto")]
    public class FaceInfoProto : global::ProtoBuf.IExtensible
    {
        public FaceInfoProto() {}

        /// <summary>
        /// Empty text, matching its DefaultValue, is the unset state and is left out of the file;
        /// nothing here makes keys unique, so duplicates load as separate entries.
        /// </summary>
        private string _face_key = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"face_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string face_key
        {
            get { return _face_key; }
            set { _face_key = value; }
        }
        /// <summary>
        /// Stored as given; empty text is the unset state and is not written.
        /// </summary>
        private string _face_name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"face_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string face_name
        {
            get { return _face_name; }
            set { _face_name = value; }
        }
        /// <summary>
        /// Stored as a plain varint with 0 as the unwritten default; the record gives it no range.
        /// </summary>
        private int _face_rate;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"face_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int face_rate
        {
            get { return _face_rate; }
            set { _face_rate = value; }
        }
        /// <summary>
        /// Width and height are ints that default to 0, so a face with neither set reads back as 0
        /// by 0.
        /// </summary>
        private int _face_width;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"face_width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int face_width
        {
            get { return _face_width; }
            set { _face_width = value; }
        }
        private int _face_height;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"face_height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int face_height
        {
            get { return _face_height; }
            set { _face_height = value; }
        }
        /// <summary>
        /// Left out when false, so a face without the flag reads as false.
        /// </summary>
        private bool _isNotConvertIconByHand;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"isNotConvertIconByHand", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isNotConvertIconByHand
        {
            get { return _isNotConvertIconByHand; }
            set { _isNotConvertIconByHand = value; }
        }
        /// <summary>
        /// As above, unknown fields kept here are written back on save.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
