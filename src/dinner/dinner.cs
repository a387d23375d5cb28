/*
 * Dining-event state is carried here as protobuf-net messages. sendDinnerInfosRet bundles an exp
 * counter, a float exp rate, two time values, a wood counter and a free-award flag, all optional.
 * getFreeAwardsRet and addWoodRet each pair a required returnCode with an optional result. Only
 * the tag numbers tie these classes to the peer, and every class keeps unknown fields in its
 * extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace dinner
{
    [global::System.Serializable]
    [ProtoBuf.ProtoContract(Name="sendDinnerInfosRet")]
    public class sendDinnerInfosRet : global::ProtoBuf.IExtensible
    {
    
        public sendDinnerInfosRet() {}
        
        /// <summary>
        /// Every field in this message is optional with a zero or false default, so a value equal
        /// to its default is left off the wire. An empty message decodes to all zeros and false,
        /// and a real 0 cannot be told from a missing field.
        /// </summary>
        private uint _getExpCount;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="getExpCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint getExpCount
        {
            get { return _getExpCount; }
            set { _getExpCount = value; }
        }
        /// <summary>
        /// A 4-byte fixed float with no scaling applied, so the rate arrives exactly as the peer
        /// encoded it; 0.5 stays 0.5. A rate of 0 is omitted on write.
        /// </summary>
        private float _addExpRate;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="addExpRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float addExpRate
        {
            get { return _addExpRate; }
            set { _addExpRate = value; }
        }
        /// <summary>
        /// endTime and refreshTime are plain uint varints with no unit or conversion here. A caller
        /// comparing them to a clock must use the same unit the peer writes.
        /// </summary>
        private uint _endTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        private uint _refreshTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="refreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint refreshTime
        {
            get { return _refreshTime; }
            set { _refreshTime = value; }
        }
        private uint _addWoodTimes;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="addWoodTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint addWoodTimes
        {
            get { return _addWoodTimes; }
            set { _addWoodTimes = value; }
        }
        /// <summary>
        /// Written only when true. A message without this tag reads as false.
        /// </summary>
        private bool _isGetFreeAwards;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="isGetFreeAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isGetFreeAwards
        {
            get { return _isGetFreeAwards; }
            set { _isGetFreeAwards = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable]
    [ProtoBuf.ProtoContract(Name="getFreeAwardsRet")]
    public class getFreeAwardsRet : global::ProtoBuf.IExtensible
    {
    
        public getFreeAwardsRet() {}
        
        /// <summary>
        /// Required, so a returnCode of 0 is still written and always present after decode.
        /// </summary>
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Stays null when the tag is absent, which can happen even when returnCode is present.
        /// Check it before use.
        /// </summary>
        private role.Awards _awards = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Awards awards
        {
            get { return _awards; }
            set { _awards = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable]
    [ProtoBuf.ProtoContract(Name="addWoodRet")]
    public class addWoodRet : global::ProtoBuf.IExtensible
    {
    
        public addWoodRet() {}
        
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Same name as sendDinnerInfosRet.addWoodTimes but a separate field in a separate message.
        /// It is omitted on write when 0 and reads back as 0.
        /// </summary>
        private uint _addWoodTimes;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="addWoodTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint addWoodTimes
        {
            get { return _addWoodTimes; }
            set { _addWoodTimes = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
