/*
 * Carries what should happen when a scene finishes, as a protobuf-net message with one required
 * integer, two repeated lists and one optional integer. protobuf-net fills an instance through the
 * property setters, but it adds to the two lists through their getters, so the lists are read-only
 * fields created with the object. The library writes properties in field-number order, and it
 * keeps any field number it does not recognise in the extension object, so that field is written
 * back out unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace com.zalrivia.proto
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"FinishCallBackProto")]
    public class FinishCallBackProto : global::ProtoBuf.IExtensible
    {
        public FinishCallBackProto() {}
        
        /// <summary>
        /// Required field 1: it is always written, even when it holds 0, so a reader always gets an
        /// explicit value.
        /// </summary>
        private int _backType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"backType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int backType
        {
            get { return _backType; }
            set { _backType = value; }
        }
        /// <summary>
        /// Repeated field 2, not packed: every id is written with its own tag as a varint. Reading
        /// into an instance that already holds ids adds to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _monsterIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"monsterIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> monsterIds
        {
            get { return _monsterIds; }
        }
            
        /// <summary>
        /// Repeated field 3: every float takes a one-byte tag plus four fixed bytes, so three
        /// entries cost 15 bytes. The class fixes no entry count.
        /// </summary>
        private readonly global::System.Collections.Generic.List<float> _heroPos = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(3, Name = @"heroPos", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public List<float> heroPos
        {
            get { return _heroPos; }
        }

        /// <summary>
        /// Optional field 4: a value equal to the default 0 is not written, and an absent field
        /// reads back as 0, so a stored 0 and a missing value look the same.
        /// </summary>
        private int _continueTaskId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"continueTaskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int continueTaskId
        {
            get { return _continueTaskId; }
            set { _continueTaskId = value; }
        }
        /// <summary>
        /// Created only when protobuf-net asks with createIfMissing set. It holds the unknown
        /// fields seen while reading, so those fields survive a read followed by a write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
