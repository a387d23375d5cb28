/*
 * Defines awardsPreviewData, a protobuf-net message holding four required counters and a repeated
 * list of role.SimpleItem awards. It holds data only: the serializer or a caller fills it. Nothing
 * here derives the counters from the awards or checks them against each other.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace daAbyssRuins
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"awardsPreviewData")]
    public class awardsPreviewData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declared first but tagged 5, so it is written after the four counters; tags decide the
        /// encoding order, not field order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
        private uint _ruinsScore;
        private uint _soulBottleCount;
        private uint _silverBoxCount;
        private uint _goldBoxCount;
        /// <summary>
        /// All four counters are required and always written, so a preview with 0 gold boxes still
        /// carries tag 4 with value 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ruinsScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ruinsScore
        {
            get { return _ruinsScore; }
            set { _ruinsScore = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"soulBottleCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint soulBottleCount
        {
            get { return _soulBottleCount; }
            set { _soulBottleCount = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"silverBoxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint silverBoxCount
        {
            get { return _silverBoxCount; }
            set { _silverBoxCount = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"goldBoxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint goldBoxCount
        {
            get { return _goldBoxCount; }
            set { _goldBoxCount = value; }
        }
        [global::ProtoBuf.ProtoMember(5, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> awards
        {
            get { return _awards; }
        }
      
        /// <summary>
        /// Keeps fields with unknown tags so a decoded preview re-encodes them unchanged; the
        /// holder exists only once createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
