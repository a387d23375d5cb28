/*
 * Wire contracts for quest messages that protobuf-net serializes and deserializes through the
 * public properties: target IDs swapped on failure, a task ID for a special finish display, and
 * kill-count updates. Each class is a plain property bag with no logic. Each class also keeps an
 * extension slot, so fields this client does not know survive a read-then-write round trip. Field
 * numbers in the ProtoMember attributes, not property order, fix the wire layout, so renumbering
 * breaks compatibility with the other side.
 */
using System;
using ProtoBuf;

namespace mainTask
{
    [global::System.Serializable, ProtoContract(Name = @"TaskFail")]
    public partial class TaskFail : global::ProtoBuf.IExtensible
    {
        public TaskFail() { }
        
        private uint _delTargetID;
        /// <summary>
        /// Required members are always written, even at 0, so a value of 0 takes two bytes on the
        /// wire (tag 0x08, then 0x00) rather than being left out.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"delTargetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint delTargetID
        {
            get { return _delTargetID; }
            set { _delTargetID = value; }
        }
        private uint _addTargetID;
        [ProtoMember(2, IsRequired = true, Name = @"addTargetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint addTargetID
        {
            get { return _addTargetID; }
            set { _addTargetID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net stores unrecognised fields in extensionObject; with createIfMissing false
        /// this returns whatever is held, which may be null when nothing extra arrived.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

	[global::System.Serializable, ProtoContract(Name = @"FinishTaskSpecialShow")]
	public partial class FinishTaskSpecialShow : global::ProtoBuf.IExtensible
	{
		public FinishTaskSpecialShow() {}
		
		private uint _taskID = default(uint);
		/// <summary>
		/// Optional with a default of 0, so a taskID of 0 is never written, and an absent field
		/// reads back as 0; the receiver cannot tell the two apart.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"taskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint taskID
		{
			get { return _taskID; }
			set { _taskID = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  
	[global::System.Serializable, ProtoContract(Name=@"UpdateKillCount")]
	public partial class UpdateKillCount : global::ProtoBuf.IExtensible
	{
		public UpdateKillCount() {}
		
		private uint _taskID;
		[ProtoMember(1, IsRequired = true, Name=@"taskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint taskID
		{
			get { return _taskID; }
			set { _taskID = value; }
		}
		private uint _typeID;
		[ProtoMember(2, IsRequired = true, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint typeID
		{
			get { return _typeID; }
			set { _typeID = value; }
		}
		private uint _count;
		/// <summary>
		/// Encoded as a varint, so small counts are cheap: a count of 5 takes one byte after the
		/// tag, and 300 takes two.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint count
		{
			get { return _count; }
			set { _count = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
