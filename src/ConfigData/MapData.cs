/*
 * Describes one map entry as a protobuf-net message whose properties are bound to fixed field
 * numbers and read and written by the protobuf-net runtime, not by code here. Each scalar carries
 * a DefaultValue equal to its starting value, so a zero or empty field is left out on write and
 * reads back as that same default. The two float lists have no setter and are filled in place
 * during deserialization. Fields whose numbers no member claims are kept in the extension object,
 * so they survive a read followed by a write.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System;

namespace ConfigData
{
    [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MapData")]
    public partial class MapData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Lets protobuf-net create an instance; the field initializers run as part of it, so every
        /// string starts empty and every list starts empty, never null.
        /// </summary>
        public MapData() {}
        
        private int _id;
        /// <summary>
        /// The wire identifies values by field number, not by name, so changing a number here
        /// breaks reading data written with the old one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _sceneId;
        /// <summary>
        /// TwosComplement writes ints as plain varints: small positive ids take one or two bytes,
        /// while any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sceneId
        {
            get { return _sceneId; }
            set { _sceneId = value; }
        }
        /// <summary>
        /// Starts empty with a matching DefaultValue, so an empty name is omitted on write and a
        /// record missing field 3 reads back as empty, not null.
        /// </summary>
        private string _nodeName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nodeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nodeName
        {
            get { return _nodeName; }
            set { _nodeName = value; }
        }
        private string _title = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        private string _npcdialogue = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"npcdialogue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string npcdialogue
        {
            get { return _npcdialogue; }
            set { _npcdialogue = value; }
        }
        private int _sonType;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sonType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sonType
        {
            get { return _sonType; }
            set { _sonType = value; }
        }
        /// <summary>
        /// No setter: protobuf-net appends decoded floats into this list, so deserializing into an
        /// object that already holds points adds to them rather than replacing them. The record
        /// stores a flat run of floats with no grouping.
        /// </summary>
        private readonly System.Collections.Generic.List<float> _bornPoints = new System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(7, Name=@"bornPoints", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<float> bornPoints
        {
            get { return _bornPoints; }
        }
      
        private int _heroId;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int heroId
        {
            get { return _heroId; }
            set { _heroId = value; }
        }
        private float _Orientation;
        /// <summary>
        /// FixedSize writes the float as four raw bytes; exactly 0 equals the default and is
        /// omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Orientation", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float Orientation
        {
            get { return _Orientation; }
            set { _Orientation = value; }
        }
        private int _param1;
        /// <summary>
        /// param1 to param4 follow the same default rule: 0 for the ints, empty for the strings,
        /// omitted on write when equal to it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        private int _param2;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int param2
        {
            get { return _param2; }
            set { _param2 = value; }
        }
        private string _param3 = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"param3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string param3
        {
            get { return _param3; }
            set { _param3 = value; }
        }
        private string _param4 = "";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"param4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string param4
        {
            get { return _param4; }
            set { _param4 = value; }
        }
        /// <summary>
        /// Same append-on-read behavior as bornPoints; an absent field 14 leaves the list empty.
        /// </summary>
        private readonly System.Collections.Generic.List<float> _showMapPos = new System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(14, Name=@"showMapPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<float> showMapPos
        {
            get { return _showMapPos; }
        }
        private int _TurnControl;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"TurnControl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TurnControl
        {
            get { return _TurnControl; }
            set { _TurnControl = value; }
        }
        /// <summary>
        /// protobuf-net stores unclaimed fields here; GetExtensionObject creates it on first use
        /// only when createIfMissing is true, and otherwise may return null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
