/*
 * One expedition goal: its type, the count reached and its state.
 */
namespace expedition
{
    /// <summary>
    /// One goal's progress. All three fields are uint varints with default 0, and a 0 value is left
    /// out of the message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"expeditionGoal")]
    public class expeditionGoal : global::ProtoBuf.IExtensible
    {
        public expeditionGoal() {}

        private uint _typeID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        /// <summary>
        /// A uint, so it cannot go negative. A goal with nothing reached sends no tag 2.
        /// </summary>
        private uint _count;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }
        /// <summary>
        /// The state numbers are not named in this class. A state of 0 is indistinguishable from an
        /// absent state.
        /// </summary>
        private uint _state;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
