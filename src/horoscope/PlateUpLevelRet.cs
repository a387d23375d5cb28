/*
 * Answer to a plate level-up request: returnCode is always sent, while galaxy and level travel
 * only when non-zero, so zero and absent read back the same. The wire carries the field numbers 1
 * to 3, not the property names; renaming a property changes nothing on the wire, while renumbering
 * breaks the exchange.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace horoscope
{
    [Serializable, ProtoContract(Name = @"PlateUpLevelRet")]
    public class PlateUpLevelRet : IExtensible
    {
        private uint _returnCode;
        [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _galaxy = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"galaxy", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint galaxy
        {
            get { return _galaxy; }
            set { _galaxy = value; }
        }

        private uint _level = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Keeps fields this class does not declare, so they survive a decode followed by a
        /// re-encode.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
