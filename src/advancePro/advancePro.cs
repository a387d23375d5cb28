/*
 * Three protobuf-net contracts for advancement. One is a reply carrying a result code and a level
 * value, one is a request naming a single gift to buy, and one is a sync holding a list of gift
 * ids. Each class keeps only backing fields and an extension store, so received fields that this
 * schema does not declare are held and written back out rather than dropped.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace advancePro
{
    /// <summary>进阶返回</summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"changeAdvanceProRet")]
    public partial class changeAdvanceProRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        private uint _advancePro;
        private global::ProtoBuf.IExtension extensionObject;
        public changeAdvanceProRet() { }

        /// <summary>
        /// Marked required, so it is written on every serialization even when it is 0. advancePro
        /// at tag 2 is skipped when 0 and then reads back as 0, the same as a reply that never set
        /// it.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"advancePro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint advancePro
        {
            get { return _advancePro; }
            set { _advancePro = value; }
        }
        /// <summary>
        /// Creates the per-instance extension store only when createIfMissing is true; protobuf-net
        /// keeps fields whose tags this class does not declare in that store.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"buyAdvanceProGift")]
    public partial class buyAdvanceProGift : global::ProtoBuf.IExtensible
    {
        private uint _giftID;
        private global::ProtoBuf.IExtension extensionObject;
        public buyAdvanceProGift() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"giftID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint giftID
        {
            get { return _giftID; }
            set { _giftID = value; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"synAdvanceProGift")]
    public partial class synAdvanceProGift : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Read-only and created up front, so the list is never null, and deserialization appends
        /// to it. Each id goes out as its own unpacked tag-1 varint, so an empty list writes
        /// nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _gifts = new global::System.Collections.Generic.List<uint>();
        public synAdvanceProGift() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"gifts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> gifts
        {
            get { return _gifts; }
        }

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
