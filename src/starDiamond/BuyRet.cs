/*
 * Carries the result of a shop purchase as a protobuf-net message. returnCode (tag 1) is always
 * written. commodityIndex (tag 2) and count (tag 3) are left off the wire when they are 0, so a
 * reader sees 0 both when the value is absent and when it is zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace starDiamond
{
    [Serializable, ProtoContract(Name = @"BuyRet")]
    public class BuyRet : IExtensible
    {
        private uint _returnCode;
        /// <summary>
        /// Required, so a returnCode of 0 is still sent as the two bytes 0x08 0x00: the key
        /// 1&lt;&lt;3 | 0, then the value.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _commodityIndex = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"commodityIndex", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint commodityIndex
        {
            get { return _commodityIndex; }
            set { _commodityIndex = value; }
        }
        private uint _count = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
