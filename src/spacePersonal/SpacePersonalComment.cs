/*
 * Carries one comment as a protobuf message that protobuf-net reads and writes by the tag numbers
 * on its properties. SpacePersonalMoment holds a list of these, and SpacePersonalCommentOpt
 * carries a single one. Only content (tag 5) is always written. The other four fields are left off
 * the wire when they equal their defaults, and a decoded message that lacks them keeps the
 * starting values of 0 or an empty string.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace spacePersonal
{
    [Serializable, ProtoContract(Name=@"SpacePersonalComment")]
    public class SpacePersonalComment : IExtensible
    {
        private uint _idx;
        private uint _id;
        /// <summary>
        /// The empty-string initializer matches the DefaultValue on srcName, so a message without
        /// tag 3 reads back as an empty string rather than null.
        /// </summary>
        private string _srcName = "";
        [ProtoMember(1, IsRequired = false, Name=@"idx", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idx
        {
            get { return _idx; }
            set { _idx = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        [ProtoMember(3, IsRequired = false, Name=@"srcName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string srcName
        {
            get { return _srcName; }
            set { _srcName = value; }
        }
        private string _desName = "";
        [ProtoMember(4, IsRequired = false, Name=@"desName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string desName
        {
            get { return _desName; }
            set { _desName = value; }
        }
        private string _content;
        [ProtoMember(5, IsRequired = true, Name=@"content", DataFormat = DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
