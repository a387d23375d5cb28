/*
 * Names one slot of one equipment part whose gem is to be removed. Both fields are required uints
 * that are always written, even at 0, and they use the same partSort and slot names and tags as
 * Inlay.
 */
using System;
using ProtoBuf;
namespace soulGem
{
    [Serializable, ProtoContract(Name="Extract")]
    public class Extract : IExtensible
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
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
