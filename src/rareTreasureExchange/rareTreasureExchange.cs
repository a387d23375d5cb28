/*
 * Declares a request that sends one required id and its reply, which carries a required returnCode
 * plus an optional id and count. Both are plain protobuf-net contracts that keep undeclared wire
 * fields in their extension objects.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rareTreasureExchange
{
    [Serializable, ProtoContract(Name = @"reqExchange")]
    public partial class reqExchange : IExtensible
    {

        /// <summary>
        /// Required, so even an id of 0 is written on the wire.
        /// </summary>
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"reqExchangeRet")]
    public partial class reqExchangeRet : IExtensible
    {

        private uint _returnCode;
        [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// id and count are optional with default 0. A reply holding only returnCode decodes with
        /// both at 0, the same as a reply that sent 0 explicitly.
        /// </summary>
        private uint _id;
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _count;
        [ProtoMember(3, IsRequired = false, Name = @"count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
