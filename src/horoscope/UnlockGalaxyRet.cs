/*
 * Carries the server's answer to a galaxy unlock: a status code that is always written, and the
 * galaxy number, which protobuf-net leaves off the wire whenever it is zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace horoscope
{
    [Serializable, ProtoContract(Name = @"UnlockGalaxyRet")]
    public class UnlockGalaxyRet : IExtensible
    {
        private uint _returnCode;
        [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _galaxy = default(uint);
        /// <summary>
        /// Zero is never sent, and a message without field 2 keeps the initializer's 0, so an
        /// absent galaxy and galaxy 0 read back the same.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"galaxy", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint galaxy
        {
            get { return _galaxy; }
            set { _galaxy = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
