/*
 * Describes a click trigger as two required integers, a target id and a target type, and keeps
 * unknown fields for writing back.
 */
using System;
using ProtoBuf;
namespace com.zalrivia.proto
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"ClickTriggerProto")]
    public class ClickTriggerProto : global::ProtoBuf.IExtensible
    {
        public ClickTriggerProto() {}
        
        /// <summary>
        /// Both this field and targetType are required, so each is written even when it holds 0, as
        /// a tag byte followed by a one-byte varint.
        /// </summary>
        private int _targetID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"targetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int targetID
        {
            get { return _targetID; }
            set { _targetID = value; }
        }
        private int _targetType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"targetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int targetType
        {
            get { return _targetType; }
            set { _targetType = value; }
        }
        /// <summary>
        /// Created on demand by protobuf-net, and holds the unknown fields read from the input.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
