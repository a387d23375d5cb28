/*
 * Defines two flat protobuf-net messages with no behaviour beyond property access. clientOperator
 * carries a party type and an operator type, plus arguments: a uint list, a required uint, and an
 * optional bool, uint and string. endMessage pairs a party type with a party state. Neither class
 * refers to the other.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace daActivity
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"clientOperator")]
    public class clientOperator : global::ProtoBuf.IExtensible
    {
        private uint _partyType;
        private uint _operatorType;
        private readonly global::System.Collections.Generic.List<uint> _params = new global::System.Collections.Generic.List<uint>();
      
        private uint _param1;
        private bool _param2;
        private uint _param3;
        /// <summary>
        /// Starts equal to its declared default, so an untouched param4 is skipped on write and is
        /// not null after construction when tag 7 is absent.
        /// </summary>
        private string _param4 = "";
        /// <summary>
        /// partyType, operatorType and param1 are required and always written, even as 0; params,
        /// param2, param3 and param4 can be left out of the message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"partyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint partyType
        {
            get { return _partyType; }
            set { _partyType = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"operatorType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint operatorType
        {
            get { return _operatorType; }
            set { _operatorType = value; }
        }
        [global::ProtoBuf.ProtoMember(3, Name=@"params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> @params
        {
            get { return _params; }
        }
      
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        /// <summary>
        /// Encoded as a varint 0 or 1; because false is the declared default, the field goes on the
        /// wire only when it is true.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool param2
        {
            get { return _param2; }
            set { _param2 = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"param3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint param3
        {
            get { return _param3; }
            set { _param3 = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"param4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string param4
        {
            get { return _param4; }
            set { _param4 = value; }
        }
        /// <summary>
        /// Keeps unknown tags across a decode and re-encode; the holder is made only when
        /// protobuf-net requests it with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Both fields are required, so every end notice carries tags 1 and 2, even when a value is 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"endMessage")]
    public class endMessage : global::ProtoBuf.IExtensible
    {
        private uint _partyType;
        private uint _partyState;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"partyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint partyType
        {
            get { return _partyType; }
            set { _partyType = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"partyState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint partyState
        {
            get { return _partyState; }
            set { _partyState = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
