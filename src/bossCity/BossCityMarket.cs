/*
 * Defines a buy request for one shop slot, its reply, and a refresh reply that returns a whole new
 * slot list. A buy names its slot by latticeID, the same number carried in each Lattice entry. The
 * refresh reply reuses Lattice, so every slot again arrives with its goods index and bought flag.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace bossCity
{
    [global::ProtoBuf.ProtoContractAttribute(Name=@"BossCityMarketBuy")]
    [global::System.Serializable]
    public class BossCityMarketBuy : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"latticeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint latticeID
        {
            get => _latticeID;
            set => _latticeID = value;
        }
        private uint _latticeID;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContractAttribute(Name=@"BossCityMarketBuyRet")]
    [global::System.Serializable]
    public class BossCityMarketBuyRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so a returnCode of 0 is still written as 0x08 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get => _returnCode;
            set => _returnCode = value;
        }
        private uint _returnCode;

        /// <summary>
        /// Optional in the reply with default 0: a latticeID of 0 is not sent, and a reply without
        /// it reads back as 0, so slot 0 and an absent slot look the same.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"latticeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint latticeID
        {
            get => _latticeID;
            set => _latticeID = value;
        }
        private uint _latticeID;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContractAttribute(Name=@"BossCityMarketRefreshRet")]
    [global::System.Serializable]
    public class BossCityMarketRefreshRet : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get => _returnCode;
            set => _returnCode = value;
        }
        private uint _returnCode;

        /// <summary>
        /// Filled by adding each Lattice as it is read. An empty refresh list sends no bytes for
        /// this tag, leaving only the return code on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"latticeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Lattice> latticeList { get; } = new List<Lattice>();

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
