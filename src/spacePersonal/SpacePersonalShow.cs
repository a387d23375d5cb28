/*
 * Holds a like flag, a like count, text and a list of photo strings for one entry, which
 * SpacePersonalSquareOpt carries as playerShow. selfThumbUp, thumbUpCount and content are
 * required, so false and 0 are still written. Only photos may be absent, and in that case the list
 * stays empty.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace spacePersonal {
    [Serializable, ProtoContract(Name=@"SpacePersonalShow")]
    public class SpacePersonalShow : IExtensible
    {
        private bool _selfThumbUp;
        private readonly List<string> _photos = new List<string>();
        private uint _thumbUpCount;
        private string _content;
        /// <summary>
        /// The bool is encoded as a varint of 0 or 1 and, being required, is written even when
        /// false.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"selfThumbUp", DataFormat = DataFormat.Default)]
        public bool selfThumbUp
        {
            get { return _selfThumbUp; }
            set { _selfThumbUp = value; }
        }
        [ProtoMember(2, IsRequired = true, Name=@"thumbUpCount", DataFormat = DataFormat.TwosComplement)]
        public uint thumbUpCount
        {
            get { return _thumbUpCount; }
            set { _thumbUpCount = value; }
        }
        [ProtoMember(3, IsRequired = true, Name=@"content", DataFormat = DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        [ProtoMember(4, Name=@"photos", DataFormat = DataFormat.Default)]
        public List<string> photos {
            get { return _photos; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
