/*
 * Asks to put one item into one slot of one equipment part, as three required uints that
 * protobuf-net always writes, even when 0. InlayRet reports the outcome with the same partSort and
 * slot fields.
 */
using System;
using ProtoBuf;
namespace soulGem
{
    [Serializable, ProtoContract(Name="Inlay")]
    public class Inlay : IExtensible
    {
        private uint _partSort;
        [ProtoMember(1, IsRequired = true, Name="partSort", DataFormat = DataFormat.TwosComplement)]
        public uint partSort
        {
            get { return _partSort; }
            set { _partSort = value; }
        }
        private uint _slot;
        [ProtoMember(2, IsRequired = true, Name="slot", DataFormat = DataFormat.TwosComplement)]
        public uint slot
        {
            get { return _slot; }
            set { _slot = value; }
        }
        /// <summary>
        /// itemID is a different field from InlayRet.itemTypeID, and nothing here maps one to the
        /// other.
        /// </summary>
        private uint _itemID;
        [ProtoMember(3, IsRequired = true, Name="itemID", DataFormat = DataFormat.TwosComplement)]
        public uint itemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
