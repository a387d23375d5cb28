/*
 * Defines three small protobuf-net messages: an entry request keyed by a uint gate id, a reply
 * that holds only a result code, and a reply that adds a count and an optional end value. Required
 * fields are always serialized, even at zero. The optional endTime is dropped when it is zero, so
 * receivers read an absent endTime as 0.
 */
using global::System;
using global::System.Collections.Generic;

namespace starGate
{
    [global::ProtoBuf.ProtoContract(Name = @"requireEnterRaid")]
    [global::System.Serializable]
    public partial class requireEnterRaid : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// requireEnterRaid{gateID = 5} serializes to 08 05, while a gate id of 200 needs two
        /// varint bytes: 08 C8 01.
        /// </summary>
        public requireEnterRaid() { }

        private uint _gateID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"gateID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gateID
        {
            get { return _gateID; }
            set { _gateID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"requireEnterRaidRet")]
    [global::System.Serializable]
    public partial class requireEnterRaidRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds a single required code, so even a zero code produces the two bytes 08 00.
        /// </summary>
        public requireEnterRaidRet() { }

        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"sendStarGateInfosRet")]
    [global::System.Serializable]
    public partial class sendStarGateInfosRet : global::ProtoBuf.IExtensible
    {
        public sendStarGateInfosRet() { }

        /// <summary>
        /// returnCode and starGateCount are both required and always written, so a zero count is
        /// sent explicitly as 10 00 rather than left out.
        /// </summary>
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _starGateCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"starGateCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint starGateCount
        {
            get { return _starGateCount; }
            set { _starGateCount = value; }
        }
        /// <summary>
        /// Optional with a default of 0. A nonzero value is written under tag byte 0x18, while 0 is
        /// omitted and reads back as 0, so a zero endTime cannot be told apart from one that was
        /// never sent.
        /// </summary>
        private uint _endTime = default;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
