/*
 * Describes one posted moment as a protobuf-net message: its text, a list of photo strings, an
 * optional voice string with a voiceTime, a topic number, and the likes and comments attached to
 * it. Likes use the nested thumbUp type and comments reuse SpacePersonalComment, so decoding a
 * moment also decodes both kinds of child message in place. SpacePersonalMomentOpt and
 * SpacePersonalSquareOpt carry lists of these.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace spacePersonal
{
    [Serializable, ProtoContract(Name=@"SpacePersonalMoment")]
    public class SpacePersonalMoment : IExtensible
    {
        private uint _idx;
        private uint _time;
        private string _content;
        /// <summary>
        /// Get-only lists are created once here and never replaced, so they are never null.
        /// protobuf-net adds decoded elements to the existing instance, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly List<string> _photos = new List<string>();
        private string _voice = "";
        private uint _voiceTime;
        private uint _topic;
        /// <summary>
        /// Nested message for one like, holding an idx and a name. Both fields are optional and
        /// default to 0 and an empty string.
        /// </summary>
        [ProtoContract(Name=@"thumbUp")]
        [Serializable]
        public class thumbUp : IExtensible
        {
            private uint _idx;
            [ProtoMember(1, IsRequired = false, Name=@"idx", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(uint))]
            public uint idx
            {
                get { return _idx; }
                set { _idx = value; }
            }
            private string _name = "";
            [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
            [DefaultValue("")]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
        private readonly List<SpacePersonalMoment.thumbUp> _thumbUps = new List<SpacePersonalMoment.thumbUp>();
        private readonly List<SpacePersonalComment> _comments = new List<SpacePersonalComment>();
        [ProtoMember(1, IsRequired = false, Name=@"idx", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idx
        {
            get { return _idx; }
            set { _idx = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// Tags jump from 2 to 7. The wire matches fields only by these numbers, so tags 3 to 6 are
        /// not decoded into any property here, and any such field that arrives goes to the
        /// extension object instead.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name=@"content", DataFormat = DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        /// <summary>
        /// Each photo string is written as its own repeated tag-8 entry, in list order.
        /// </summary>
        [ProtoMember(8, Name=@"photos", DataFormat = DataFormat.Default)]
        public List<string> photos
        {
            get { return _photos; }
        }

        [ProtoMember(9, IsRequired = false, Name=@"voice", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string voice
        {
            get { return _voice; }
            set { _voice = value; }
        }
        /// <summary>
        /// Written as a plain varint: a voiceTime of 30 takes one byte, 300 takes two, and 0 is
        /// left out because it equals the default.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name=@"voiceTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint voiceTime
        {
            get { return _voiceTime; }
            set { _voiceTime = value; }
        }
        [ProtoMember(11, IsRequired = false, Name=@"topic", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint topic
        {
            get { return _topic; }
            set { _topic = value; }
        }
        [ProtoMember(12, Name=@"thumbUps", DataFormat = DataFormat.Default)]
        public List<SpacePersonalMoment.thumbUp> thumbUps
        {
            get { return _thumbUps; }
        }

        [ProtoMember(13, Name=@"comments", DataFormat = DataFormat.Default)]
        public List<SpacePersonalComment> comments
        {
            get { return _comments; }
        }

        /// <summary>
        /// Holds fields whose tags this class does not declare. It is created on first use when
        /// createIfMissing is true, so those fields are written back out when the object is
        /// serialized again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
