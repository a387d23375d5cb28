/*
 * Describes a trigger tied to a task as a protobuf-net message with a required 64-bit task id, a
 * required type and an optional integer. Unknown fields are kept for writing back.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.zalrivia.proto
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"TaskTriggerProto")]
    public class TaskTriggerProto : global::ProtoBuf.IExtensible
    {
        public TaskTriggerProto() {}
        
        /// <summary>
        /// Required long written as a varint: 300 takes two bytes after the tag, and a negative id
        /// takes ten.
        /// </summary>
        private long _taskID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"taskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long taskID
        {
            get { return _taskID; }
            set { _taskID = value; }
        }
        private int _taskType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"taskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskType
        {
            get { return _taskType; }
            set { _taskType = value; }
        }
        /// <summary>
        /// Optional: 0 is the default, so 0 is never written and an absent field reads as 0.
        /// </summary>
        private int _limitMap;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"limitMap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int limitMap
        {
            get { return _limitMap; }
            set { _limitMap = value; }
        }
        /// <summary>
        /// Stores the fields this class does not map, so a later write keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
