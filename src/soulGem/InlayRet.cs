/*
 * Reports the result of an inlay: a required returnCode plus optional partSort, slot and
 * itemTypeID. Only returnCode is sure to be written. The rest are left out when 0, so a reply
 * carrying just a return code decodes with the other three at 0.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace soulGem
{
    [Serializable, ProtoContract(Name="InlayRet")]
    public class InlayRet : IExtensible
    {
        private uint _returnCode;
        [ProtoMember(1, IsRequired = true, Name="returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _partSort;
        /// <summary>
        /// Because 0 is the default and is skipped, a partSort, slot or itemTypeID of 0 and a
        /// missing one read back the same, so the value alone does not show whether it was sent.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="partSort", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint partSort
        {
            get { return _partSort; }
            set { _partSort = value; }
        }
        private uint _slot;
        [ProtoMember(3, IsRequired = false, Name="slot", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint slot
        {
            get { return _slot; }
            set { _slot = value; }
        }
        private uint _itemTypeID;
        [ProtoMember(4, IsRequired = false, Name="itemTypeID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint itemTypeID
        {
            get { return _itemTypeID; }
            set { _itemTypeID = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
