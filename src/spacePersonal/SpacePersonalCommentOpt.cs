/*
 * Wraps a single SpacePersonalComment with three required numbers, opt, id and idx, which
 * protobuf-net always writes, even when they are 0. The comment itself is optional.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace spacePersonal
{
    [Serializable, ProtoContract(Name=@"SpacePersonalCommentOpt")]
    public class SpacePersonalCommentOpt : IExtensible
    {
        private uint _opt;
        [ProtoMember(1, IsRequired = true, Name=@"opt", DataFormat = DataFormat.TwosComplement)]
        public uint opt
        {
            get { return _opt; }
            set { _opt = value; }
        }
        private uint _id;
        [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _idx;
        [ProtoMember(3, IsRequired = true, Name=@"idx", DataFormat = DataFormat.TwosComplement)]
        public uint idx
        {
            get { return _idx; }
            set { _idx = value; }
        }
        /// <summary>
        /// A null comment is left out of the output, and a message without tag 4 decodes with
        /// comment still null, so readers must check it before use.
        /// </summary>
        private SpacePersonalComment _comment = null;
        [ProtoMember(4, IsRequired = false, Name=@"comment", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public SpacePersonalComment comment
        {
            get { return _comment; }
            set { _comment = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
