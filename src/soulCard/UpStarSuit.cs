/*
 * Request to raise the star of the set suitID. The one required field is always written, and for
 * the same value it encodes identically to UpStar's itemID.
 */
using System;
using ProtoBuf;

namespace soulCard
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UpStarSuit")]
    public class UpStarSuit : global::ProtoBuf.IExtensible
    {
        public UpStarSuit() {}
        
        private uint _suitID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"suitID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint suitID
        {
            get { return _suitID; }
            set { _suitID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
