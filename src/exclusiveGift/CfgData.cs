/*
 * The entries of Cfg: gifts for an order, binding a phone or an account, and opening a link.
 */
namespace exclusiveGift
{
    /// <summary>
    /// Gifts tied to one order id. orderID 0 is not written, so it looks the same as a missing id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"orderData")]
    public class orderData : global::ProtoBuf.IExtensible
    {
        public orderData() {}

        private uint _orderID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"orderID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint orderID
        {
            get { return _orderID; }
            set { _orderID = value; }
        }
        /// <summary>
        /// A read-only list: deserialization adds items to it, and an entry with no awards decodes
        /// to an empty list, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
        [global::ProtoBuf.ProtoMember(2, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> awards
        {
            get { return _awards; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Only a list of awards. Unlike the other three entries, awards sits at tag 1 here rather than
    /// tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"phoneData")]
    public class phoneData : global::ProtoBuf.IExtensible
    {
        public phoneData() {}

        /// <summary>
        /// These tag numbers are per class. Changing this 1 to match the 2 used elsewhere would
        /// misread existing phoneData bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
        [global::ProtoBuf.ProtoMember(1, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> awards
        {
            get { return _awards; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Gifts for binding one kind of account, chosen by accountType.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"bindAccountData")]
    public class bindAccountData : global::ProtoBuf.IExtensible
    {
        public bindAccountData() {}

        /// <summary>
        /// A varint defaulting to 0, which is omitted on the wire.
        /// </summary>
        private uint _accountType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"accountType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint accountType
        {
            get { return _accountType; }
            set { _accountType = value; }
        }
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
        [global::ProtoBuf.ProtoMember(2, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> awards
        {
            get { return _awards; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Gifts for opening a link. url starts as "" and an empty url is not serialized.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"clickLinkData")]
    public class clickLinkData : global::ProtoBuf.IExtensible
    {
        public clickLinkData() {}

        private string _url = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
        [global::ProtoBuf.ProtoMember(2, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> awards
        {
            get { return _awards; }
        }
        /// <summary>
        /// Preserves unknown tags so newer fields pass through an older build unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
