/*
 * Defines the protobuf-net message contracts for using a potion and quick-finishing a stage. The
 * potion reply carries a return code and an optional rate. The quick-finish request names a stage
 * by group and child ID, and its reply carries only a return code. Each property wraps a private
 * backing field, and protobuf-net reads and writes it by the numeric tag in its attribute, so tags
 * must match the peer's schema.
 */
using ProtoBuf;

namespace fairyLand
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UsePotionRet")]
    public partial class UsePotionRet : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Required, so it is always written, even when 0. TwosComplement on a uint is a plain
        /// varint, so a code of 300 takes two bytes.
        /// </summary>
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Optional with a default of 0, so protobuf-net leaves it off the wire when it is 0. A
        /// reader that finds no tag 2 keeps 0, so a rate of 0 and a missing rate look the same.
        /// </summary>
        private uint _rate = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint rate
        {
            get { return _rate; }
            set { _rate = value; }
        }
        /// <summary>
        /// Holds any fields whose tags this class does not declare, so they are kept when the
        /// message is written back out. It is created only when GetExtensionObject is called with
        /// createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"QuickFinish")]
    public partial class QuickFinish : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Both IDs are required, so a request for group 3, child 0 still sends tag 2 with value 0.
        /// </summary>
        private uint _groupID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"groupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint groupID
        {
            get { return _groupID; }
            set { _groupID = value; }
        }
        private uint _childID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"childID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint childID
        {
            get { return _childID; }
            set { _childID = value; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"QuickFinishRet")]
    public partial class QuickFinishRet : global::ProtoBuf.IExtensible
    {

        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
}
