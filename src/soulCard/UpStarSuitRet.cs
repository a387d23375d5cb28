/*
 * Reply to a set star upgrade. All three fields are required: returnCode, the set's suitID and its
 * suitStar. Unlike the optional echoes in most replies here, suitID and suitStar are always
 * written, so a value of zero in either is present on the wire and not merely defaulted.
 */
using System;
using ProtoBuf;

namespace soulCard
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UpStarSuitRet")]
    public class UpStarSuitRet : global::ProtoBuf.IExtensible
    {
        public UpStarSuitRet() {}
        
        private uint _returnCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _suitID;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"suitID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint suitID
        {
            get { return _suitID; }
            set { _suitID = value; }
        }
        private uint _suitStar;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"suitStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint suitStar
        {
            get { return _suitStar; }
            set { _suitStar = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
