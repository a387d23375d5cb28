/*
 * The server's answer to a login submit; the map proxy reads only its return code.
 */
namespace login
{
    /// <summary>
    /// One varint field. A returnCode of 0 is the default and is not written, so that reply carries
    /// no field bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LoginSubmitRet")]
    public class LoginSubmitRet : global::ProtoBuf.IExtensible
    {
        public LoginSubmitRet() {}

        /// <summary>
        /// An absent tag 1 decodes as 0, the same as an explicit 0.
        /// </summary>
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
