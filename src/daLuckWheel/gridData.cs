/*
 * One prize grid cell of the wheel: its items, award type and jackpot rate.
 */
namespace daLuckWheel
{
    /// <summary>
    /// One cell of the wheel. The items list is read-only, so deserializing appends to it, and an
    /// empty list decodes from a message with no tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"gridData")]
    public class gridData : global::ProtoBuf.IExtensible
    {
        public gridData() {}

        private readonly global::System.Collections.Generic.List<role.SimpleItem> _items = new global::System.Collections.Generic.List<role.SimpleItem>();
        [global::ProtoBuf.ProtoMember(1, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> items
        {
            get { return _items; }
        }
        /// <summary>
        /// A uint varint. 0 is not written and reads back as 0 when absent.
        /// </summary>
        private uint _awardType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"awardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint awardType
        {
            get { return _awardType; }
            set { _awardType = value; }
        }
        /// <summary>
        /// A 4-byte float. A rate of 0 is omitted, so a cell without a rate on the wire decodes as
        /// 0.
        /// </summary>
        private float _jackpotRate;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"jackpotRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float jackpotRate
        {
            get { return _jackpotRate; }
            set { _jackpotRate = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
