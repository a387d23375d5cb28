/*
 * Two messages for the special shop, each carrying one required uint counter. payCount and
 * freeCount travel in separate messages and share no state here, so each can be sent or read on
 * its own.
 */
using ProtoBuf;
using System;
namespace blackMarket
{
    [Serializable, ProtoContract(Name=@"SyncPayCount")]
    public class SyncPayCount : IExtensible
    {
        /// <summary>
        /// Required, so a count of 0 is still present on the wire as key 0x08 followed by 0x00.
        /// </summary>
        private uint _payCount;
        [ProtoMember(1, IsRequired = true, Name=@"payCount", DataFormat = DataFormat.TwosComplement)]
        public uint payCount
        {
            get { return _payCount; }
            set { _payCount = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name=@"SyncFreeCount")]
    public class SyncFreeCount : IExtensible
    {
        /// <summary>
        /// Same encoding as payCount: always written, and holds 0 to 4294967295.
        /// </summary>
        private uint _freeCount;
        [ProtoMember(1, IsRequired = true, Name=@"freeCount", DataFormat = DataFormat.TwosComplement)]
        public uint freeCount
        {
            get { return _freeCount; }
            set { _freeCount = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
