/*
 * Defines the reply to an idle-reward claim: a required return code and a required Awards message
 * from the role namespace, nested as a length-delimited field.
 */
using ProtoBuf;
using role;

namespace bossCity
{
    [global::ProtoBuf.ProtoContractAttribute(Name=@"BossCityGetHangUpAwardsRet")]
    [global::System.Serializable]
    public class BossCityGetHangUpAwardsRet : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get => _returnCode;
            set => _returnCode = value;
        }
        private uint _returnCode;

        /// <summary>
        /// Starts null, and nothing in this class creates an Awards instance, so whoever builds the
        /// reply has to supply one.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"serializationAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Awards serializationAwards
        {
            get => _serializationAwards;
            set => _serializationAwards = value;
        }
        private Awards _serializationAwards;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
