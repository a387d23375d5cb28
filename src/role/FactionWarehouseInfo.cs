/*
 * Models a guild warehouse. FactionWarehouseInfo carries an item ID list, an item list and a log
 * of FactionWarehouseRecord entries. Each record names a role and an item and gives the item's
 * color, a time and an optional star. Records are nested in the info message at field 3, so one
 * message delivers both the stock and its history. All lists are read-only properties that
 * protobuf-net fills by adding elements.
 */
using System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::ProtoBuf;

namespace role
{
    /// <summary>
    /// One warehouse log entry. type, the two names, itemColor and time are required and always
    /// written, even when zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "FactionWarehouseRecord")]
    public class FactionWarehouseRecord : global::ProtoBuf.IExtensible
    {
        private uint _type;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// The strings start as null on a new instance and stay null until they are assigned or
        /// read.
        /// </summary>
        private string _roleName;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string roleName {
            get { return _roleName; }
            set { _roleName = value; }
        }

        private string _itemName;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "itemName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string itemName {
            get { return _itemName; }
            set { _itemName = value; }
        }

        private uint _itemColor;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "itemColor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemColor {
            get { return _itemColor; }
            set { _itemColor = value; }
        }

        private uint _time;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = "time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint time {
            get { return _time; }
            set { _time = value; }
        }

        /// <summary>
        /// Optional with a default of 0, so a star of 0 is not written and a record without the
        /// field reads back as 0.
        /// </summary>
        private uint _star;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint star {
            get { return _star; }
            set { _star = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "FactionWarehouseInfo")]
    public class FactionWarehouseInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// itemIDs and items are separate repeated fields. Nothing here ties itemIDs[i] to items[i]
        /// or checks that their counts match.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _itemIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = "itemIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> itemIDs
        {
            get { return _itemIDs; }
        }

        private readonly global::System.Collections.Generic.List<Item> _items = new global::System.Collections.Generic.List<Item>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = "items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Item> items
        {
            get { return _items; }
        }

        /// <summary>
        /// Each record is written under field 3 in list order and read back in the same order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::role.FactionWarehouseRecord> _records = new global::System.Collections.Generic.List<global::role.FactionWarehouseRecord>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = "records", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::role.FactionWarehouseRecord> records
        {
            get { return _records; }
        }

        /// <summary>
        /// Keeps fields this class does not declare, so they are written back unchanged if the
        /// message is re-serialized.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
