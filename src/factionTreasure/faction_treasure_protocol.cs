/*
 * Defines the message contracts for buying guild gift packs at a bargained price. There is a
 * per-day status (gift ID, bargain limit, whether the player has bargained or bought), a list of
 * members who bargained with their counts and purchase flags, the reply to a bargain, and a buy
 * request with its reply. Every scalar field is required, and so written even at zero or false,
 * except the bargain reply's count. bargainRole is nested inside bargainList and travels as
 * length-prefixed sub-messages of its repeated field.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace factionTreasure
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"dayInfo")]
    public partial class dayInfo : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// All four fields are required, so a day with giftID 5 and no activity still sends
        /// isBargain and isBuy as explicit false.
        /// </summary>
        private uint _giftID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"giftID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint giftID
        {
            get { return _giftID; }
            set { _giftID = value; }
        }
        /// <summary>
        /// Varint-encoded uint, so it cannot be negative.
        /// </summary>
        private uint _bargainLimit;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"bargainLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint bargainLimit
        {
            get { return _bargainLimit; }
            set { _bargainLimit = value; }
        }
        private bool _isBargain;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"isBargain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isBargain
        {
            get { return _isBargain; }
            set { _isBargain = value; }
        }
        private bool _isBuy;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"isBuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isBuy
        {
            get { return _isBuy; }
            set { _isBuy = value; }
        }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"bargainList")]
    public partial class bargainList : global::ProtoBuf.IExtensible
    {

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"bargainRole")]
        public partial class bargainRole : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Describes one member. Its tags 1 to 4 are numbered within this nested message, so
            /// they do not clash with tag 1 of the enclosing list.
            /// </summary>
            private uint _roleID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint roleID
            {
                get { return _roleID; }
                set { _roleID = value; }
            }
            /// <summary>
            /// Written as a length-prefixed UTF-8 string under tag 2.
            /// </summary>
            private string _roleName;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string roleName
            {
                get { return _roleName; }
                set { _roleName = value; }
            }
            /// <summary>
            /// Required, so a member with a bargain count of 0 still carries tag 3 with value 0.
            /// </summary>
            private uint _bargainNum;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"bargainNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint bargainNum
            {
                get { return _bargainNum; }
                set { _bargainNum = value; }
            }
            private bool _isBuy;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"isBuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool isBuy
            {
                get { return _isBuy; }
                set { _isBuy = value; }
            }

            private IExtension extensionObject;
            IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Filled by protobuf-net in wire order. No entries means nothing is written, so a reply
        /// with no bargainers decodes to an empty list rather than null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<bargainRole> _bargainInfo = new global::System.Collections.Generic.List<bargainRole>();
        [global::ProtoBuf.ProtoMember(1, Name = @"bargainInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<bargainRole> bargainInfo
        {
            get { return _bargainInfo; }
        }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"bargainRet")]
    public partial class bargainRet : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Required, so it is written even when 0.
        /// </summary>
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Present on the wire only when non-zero. A reply without this tag and a reply with a
        /// count of 0 both read as 0, so returnCode is the only field that tells the two apart.
        /// </summary>
        private uint _bargainNum = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"bargainNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint bargainNum
        {
            get { return _bargainNum; }
            set { _bargainNum = value; }
        }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"buyGift")]
    public partial class buyGift : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Required, so a giftID of 0 is still sent as an explicit value.
        /// </summary>
        private uint _giftID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"giftID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint giftID
        {
            get { return _giftID; }
            set { _giftID = value; }
        }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"buyGiftRet")]
    public partial class buyGiftRet : global::ProtoBuf.IExtensible
    {

        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
