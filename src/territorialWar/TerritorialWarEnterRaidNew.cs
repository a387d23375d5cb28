/*
 * Request message naming the block whose battle instance the sender wants to enter. Its single
 * required field, blockID, is always written, even when 0.
 */
using System;
using ProtoBuf;

namespace territorialWar
{
    [Serializable, ProtoContract(Name = @"TerritorialWarEnterRaidNew")]
    public class TerritorialWarEnterRaidNew : IExtensible
    {

        private uint _blockID;
        [ProtoMember(1, IsRequired = true, Name = @"blockID", DataFormat = DataFormat.TwosComplement)]
        public uint blockID
        {
            get { return _blockID; }
            set { _blockID = value; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
