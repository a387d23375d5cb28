/*
 * Holds a single required wait time as a protobuf-net message, and keeps unknown fields for
 * writing back.
 */
using System;
using ProtoBuf;
namespace com.zalrivia.proto
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"WaitAMomentProto")]
    public class WaitAMomentProto : global::ProtoBuf.IExtensible
    {
        public WaitAMomentProto() {}
        
        /// <summary>
        /// Required, so it is always written as a varint, even when it is 0. A negative value takes
        /// ten bytes.
        /// </summary>
        private int _waitTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"waitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int waitTime
        {
            get { return _waitTime; }
            set { _waitTime = value; }
        }
        /// <summary>
        /// Created on demand, and holds fields outside this contract.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
