/*
 * A character's shown buffs, sent in two lists (over the head and in the fight bar), and the
 * notice that a story animation has been played.
 */
namespace role
{
    /// <summary>
    /// Buff carries only a buff type id, unlike BuffInfo, which also carries an end time. Field 1
    /// is written as a varint, and a zero id is left off the wire and reads back as zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Buff")]
    public class Buff : global::ProtoBuf.IExtensible
    {
        public Buff() {}

        private uint _typeID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        /// <summary>
        /// Keeps fields that the reader met but this contract does not declare, so they survive a
        /// read followed by a write. GetExtensionObject only creates the slot when called with
        /// createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// showType 1 (BuffShowType_Head) is the over-the-head list; any other is the fight list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Buffs")]
    public class Buffs : global::ProtoBuf.IExtensible
    {
        public Buffs() {}

        /// <summary>
        /// showType is a plain uint, not a BuffShowType, so comparing it with the enum needs a cast
        /// such as (uint)BuffShowType.BuffShowType_Head.
        /// </summary>
        private uint _showType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"showType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint showType
        {
            get { return _showType; }
            set { _showType = value; }
        }
        /// <summary>
        /// The list is read-only and built with the object, so it is never null. Deserializing into
        /// an existing instance appends to whatever it already holds, and an empty list writes
        /// nothing at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Buff> _buffs = new global::System.Collections.Generic.List<Buff>();
        [global::ProtoBuf.ProtoMember(2, Name = @"buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Buff> buffs
        {
            get { return _buffs; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Only the head value is named. The fight list has no member here, so code that picks it has
    /// to test for a value other than 1.
    /// </summary>
    public enum BuffShowType
    {
        BuffShowType_Head = 1,
    }

    /// <summary>
    /// Tells the server that the story with this id has been played to its end.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"playAnimation")]
    public class playAnimation : global::ProtoBuf.IExtensible
    {
        public playAnimation() {}

        /// <summary>
        /// id is a varint uint. A story id of 0 is the default and is not written, so on the wire
        /// it matches an empty message.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
