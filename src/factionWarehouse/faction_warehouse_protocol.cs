/*
 * Defines the message contracts for a guild warehouse. Requests donate or destroy a batch of item
 * IDs, or exchange one item with optional first-lattice details, and each request has a reply
 * carrying a return code. The exchange reply also carries the resulting item. Pushed updates carry
 * item lists with an add flag, or warehouse records. List fields are read-only and filled in place
 * by protobuf-net during deserialization, while scalar fields use get/set properties. Every class
 * keeps fields it does not declare in an extension object, so they are not lost when the message
 * is re-serialized.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace factionWarehouse
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"donate")]
    public partial class donate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is created once and never replaced, so callers fill it with Add before sending,
        /// and protobuf-net appends each decoded ID to it. The field is not packed, so every ID
        /// goes out as its own tag-1 entry. An empty list writes nothing, so it decodes to an empty
        /// list, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _itemIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name = @"itemIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> itemIDs
        {
            get { return _itemIDs; }
        }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"donateRet")]
    public partial class donateRet : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Required, so a return code of 0 is written explicitly rather than left out.
        /// </summary>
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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"exchange")]
    public partial class exchange : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Required, so the item ID is always on the wire, even when it is 0.
        /// </summary>
        private uint _itemID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }
        /// <summary>
        /// Optional with a default of false, so false is never written and only true reaches the
        /// wire. A reader that finds no tag 2 sees false.
        /// </summary>
        private bool _isFirstLattice = default(bool);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"isFirstLattice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isFirstLattice
        {
            get { return _isFirstLattice; }
            set { _isFirstLattice = value; }
        }
        /// <summary>
        /// A count of 0 is likewise not sent. With isFirstLattice false and a count of 0, the
        /// request carries only tag 1, the item ID.
        /// </summary>
        private uint _firstLatticeCount = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"firstLatticeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint firstLatticeCount
        {
            get { return _firstLatticeCount; }
            set { _firstLatticeCount = value; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"exchangeRet")]
    public partial class exchangeRet : global::ProtoBuf.IExtensible
    {

        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Starts as null and stays null when tag 2 is absent, and a null item is not written, so
        /// check for null before reading it. When present, it is a nested role.Item message written
        /// length-prefixed.
        /// </summary>
        private role.Item _item = default(role.Item);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Item item
        {
            get { return _item; }
            set { _item = value; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"destroy")]
    public partial class destroy : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Same read-only list shape as the donate request. A destroy request with no IDs is a
        /// message with no fields at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _itemIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name = @"itemIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> itemIDs
        {
            get { return _itemIDs; }
        }

        private IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"destroyRet")]
    public partial class destroyRet : global::ProtoBuf.IExtensible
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

        private IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"updateItems")]
    public partial class updateItems : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries bare IDs under tag 1 and full role.Item messages under tag 3. Nothing in this
        /// class ties the two lists together in length or order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _itemIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name = @"itemIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> itemIDs
        {
            get { return _itemIDs; }
        }

        /// <summary>
        /// Required, so false is written too, and a reader always gets an explicit value for this
        /// flag.
        /// </summary>
        private bool _isAdd;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"isAdd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isAdd
        {
            get { return _isAdd; }
            set { _isAdd = value; }
        }
        /// <summary>
        /// Each role.Item is decoded into a new instance and appended in wire order; an empty list
        /// sends nothing under tag 3.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.Item> _items = new global::System.Collections.Generic.List<role.Item>();
        [global::ProtoBuf.ProtoMember(3, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<role.Item> items
        {
            get { return _items; }
        }

        private IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"sendRecords")]
    public partial class sendRecords : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Each record is a nested role.FactionWarehouseRecord sub-message. Decoded records are
        /// appended to this list in the order they arrive.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.FactionWarehouseRecord> _records = new global::System.Collections.Generic.List<role.FactionWarehouseRecord>();
        [global::ProtoBuf.ProtoMember(1, Name = @"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<role.FactionWarehouseRecord> records
        {
            get { return _records; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
