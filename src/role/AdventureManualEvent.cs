/*
 * Describes one adventure-manual event as a protobuf-net message, carried in the events list of
 * AdventureManual: a required type and time plus two optional parameters.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace role
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AdventureManualEvent")]
    public partial class AdventureManualEvent : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// IsRequired, so eventType and eventTime are written even when they are 0.
        /// </summary>
        private uint _eventType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"eventType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint eventType
        {
            get { return _eventType; }
            set { _eventType = value; }
        }
        /// <summary>
        /// An unsigned varint, so eventTime ranges from 0 to 4294967295 and takes 1 to 5 bytes
        /// after its key.
        /// </summary>
        private uint _eventTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"eventTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint eventTime
        {
            get { return _eventTime; }
            set { _eventTime = value; }
        }
        private uint _eventParam1;
        /// <summary>
        /// Optional with a default of 0, so a 0 is never written, and a message without tag 3
        /// leaves the property at 0; a sent 0 and an absent value therefore read back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"eventParam1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint eventParam1
        {
            get { return _eventParam1; }
            set { _eventParam1 = value; }
        }
        private uint _eventParam2;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"eventParam2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint eventParam2
        {
            get { return _eventParam2; }
            set { _eventParam2 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
