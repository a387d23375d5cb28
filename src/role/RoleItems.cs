/*
 * Items, awards, positions, key-value pairs and attribute entries that the role, module and
 * config messages embed, with the buff, role, mail and small per-feature records they list.
 */
namespace role
{
    /// <summary>
    /// An item kind and how many of it, as awards and costs list them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SimpleItem")]
    public class SimpleItem : global::ProtoBuf.IExtensible
    {
        public SimpleItem() {}

        private uint _typeID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        /// <summary>
        /// typeID and count are varints. A SimpleItem with count 0 writes no count field, and the
        /// reader gets 0 back, so a zero count and an unset count look the same.
        /// </summary>
        private uint _count;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }
        /// <summary>
        /// Every contract in this file has the same lazily created extension slot. Copying only the
        /// public properties into a new instance drops any unknown fields kept here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A whole item instance (with its own id and levels), as a shop entry offers it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RealItem")]
    public class RealItem : global::ProtoBuf.IExtensible
    {
        public RealItem() {}

        /// <summary>
        /// item stays null when field 1 is absent, so readers need to check it before use. When it
        /// is set, it is written as a length-delimited nested message.
        /// </summary>
        private Item _item;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Item item
        {
            get { return _item; }
            set { _item = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Awards wraps one repeated SimpleItem list, so an award of nothing is an empty message.
    /// Entries are not merged: {typeID 5, count 3} and {typeID 5, count 2} stay two entries rather
    /// than becoming one entry of 5.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Awards")]
    public class Awards : global::ProtoBuf.IExtensible
    {
        public Awards() {}

        /// <summary>
        /// The getter has no setter, so callers fill the list with Add or Clear rather than
        /// replacing it. Deserialized entries keep their wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SimpleItem> _items = new global::System.Collections.Generic.List<SimpleItem>();
        [global::ProtoBuf.ProtoMember(1, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SimpleItem> items
        {
            get { return _items; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Ground coordinates: world x goes to x and world z goes to y.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Position")]
    public class Position : global::ProtoBuf.IExtensible
    {
        public Position() {}

        /// <summary>
        /// FixedSize writes each float as exactly 4 bytes, whatever its value. Both coordinates
        /// default to 0.0 and are then omitted, so a point at the origin arrives as an empty
        /// message.
        /// </summary>
        private float _x;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float x
        {
            get { return _x; }
            set { _x = value; }
        }
        private float _y;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float y
        {
            get { return _y; }
            set { _y = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Map pairs a uint key with a uint value, both as varints. Because it is a plain record and
    /// not a dictionary, nothing here stops the same key from appearing twice in a list. Which one
    /// counts is up to the code that reads them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Map")]
    public class Map : global::ProtoBuf.IExtensible
    {
        public Map() {}

        private uint _key;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint key
        {
            get { return _key; }
            set { _key = value; }
        }
        /// <summary>
        /// Varint size grows with the value: 127 takes one byte, 300 takes two, and 4294967295
        /// takes five.
        /// </summary>
        private uint _value;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint value
        {
            get { return _value; }
            set { _value = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// LMap is Map with a 64-bit unsigned value, so it can hold numbers above uint's 4294967295. As
    /// a varint, a ulong takes up to 10 bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LMap")]
    public class LMap : global::ProtoBuf.IExtensible
    {
        public LMap() {}

        private uint _key;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint key
        {
            get { return _key; }
            set { _key = value; }
        }
        /// <summary>
        /// Values above long.MaxValue still round-trip, because the field is declared unsigned on
        /// this side.
        /// </summary>
        private ulong _value;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong value
        {
            get { return _value; }
            set { _value = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// DMap holds a double written as a fixed 8 bytes. Since 0.0 is the default it is omitted, and
    /// it reads back as 0.0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DMap")]
    public class DMap : global::ProtoBuf.IExtensible
    {
        public DMap() {}

        private uint _key;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint key
        {
            get { return _key; }
            set { _key = value; }
        }
        private double _value;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double value
        {
            get { return _value; }
            set { _value = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// RefineAttr, ChangeAttr, AppendAttr, BaseAttr, TrainAttr and EquipFirmBaseAttr all declare
    /// attrID as field 1 and value as field 2 with the same formats. Their bytes are therefore
    /// interchangeable on the wire, but they are separate C# types and do not convert into one
    /// another.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RefineAttr")]
    public class RefineAttr : global::ProtoBuf.IExtensible
    {
        public RefineAttr() {}

        private uint _attrID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"attrID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint attrID
        {
            get { return _attrID; }
            set { _attrID = value; }
        }
        /// <summary>
        /// value is unsigned, so it cannot carry a negative amount. An attrID of 0 or a value of 0
        /// drops out of the encoding and comes back as 0.
        /// </summary>
        private uint _value;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint value
        {
            get { return _value; }
            set { _value = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as RefineAttr. An entry with both fields at 0 serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChangeAttr")]
    public class ChangeAttr : global::ProtoBuf.IExtensible
    {
        public ChangeAttr() {}

        private uint _attrID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"attrID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint attrID
        {
            get { return _attrID; }
            set { _attrID = value; }
        }
        private uint _value;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint value
        {
            get { return _value; }
            set { _value = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as RefineAttr. A list of these keeps duplicates of one attrID as separate
    /// entries.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AppendAttr")]
    public class AppendAttr : global::ProtoBuf.IExtensible
    {
        public AppendAttr() {}

        private uint _attrID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"attrID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint attrID
        {
            get { return _attrID; }
            set { _attrID = value; }
        }
        private uint _value;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint value
        {
            get { return _value; }
            set { _value = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as RefineAttr. The type does not check attrID, so any number round-trips.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BaseAttr")]
    public class BaseAttr : global::ProtoBuf.IExtensible
    {
        public BaseAttr() {}

        private uint _attrID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"attrID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint attrID
        {
            get { return _attrID; }
            set { _attrID = value; }
        }
        private uint _value;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint value
        {
            get { return _value; }
            set { _value = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as RefineAttr. Both fields are varints, so small ids and values cost one byte
    /// each plus a tag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TrainAttr")]
    public class TrainAttr : global::ProtoBuf.IExtensible
    {
        public TrainAttr() {}

        private uint _attrID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"attrID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint attrID
        {
            get { return _attrID; }
            set { _attrID = value; }
        }
        private uint _value;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint value
        {
            get { return _value; }
            set { _value = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as RefineAttr, with its own contract name.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipFirmBaseAttr")]
    public class EquipFirmBaseAttr : global::ProtoBuf.IExtensible
    {
        public EquipFirmBaseAttr() {}

        private uint _attrID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"attrID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint attrID
        {
            get { return _attrID; }
            set { _attrID = value; }
        }
        private uint _value;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint value
        {
            get { return _value; }
            set { _value = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One buff on a role: its buff type and the server time it ends at.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuffInfo")]
    public class BuffInfo : global::ProtoBuf.IExtensible
    {
        public BuffInfo() {}

        private uint _buffTypeID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"buffTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint buffTypeID
        {
            get { return _buffTypeID; }
            set { _buffTypeID = value; }
        }
        /// <summary>
        /// endTime is a ulong, while Mail.sendTime is a uint. The two times cannot be compared
        /// directly without widening sendTime. A zero endTime is omitted and reads back as 0.
        /// </summary>
        private ulong _endTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleInfo")]
    public class RoleInfo : global::ProtoBuf.IExtensible
    {
        public RoleInfo() {}

        /// <summary>
        /// id 0 is the default and is left off the wire, so a RoleInfo read back with id 0 may
        /// simply have had no id field.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// name starts as "", so a fresh or partly read RoleInfo returns an empty string rather
        /// than null unless a caller sets null. An empty name is not written.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// pro and sex are bare uints. This type does not check them against any range, so any
        /// number round-trips unchanged.
        /// </summary>
        private uint _pro;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint pro
        {
            get { return _pro; }
            set { _pro = value; }
        }
        private uint _sex;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        /// <summary>
        /// level 0 is omitted like the other defaults, and an absent level reads back as 0.
        /// </summary>
        private uint _level;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One mail, addressed by its index in the mailbox as the mail requests name it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Mail")]
    public class Mail : global::ProtoBuf.IExtensible
    {
        public Mail() {}

        private uint _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        /// <summary>
        /// title and content start as "", so reading a mail that lacks them still gives non-null
        /// strings.
        /// </summary>
        private string _title = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        private string _content = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        /// <summary>
        /// sendTime is a 32-bit varint, so it takes up to five bytes on the wire.
        /// </summary>
        private uint _sendTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"sendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sendTime
        {
            get { return _sendTime; }
            set { _sendTime = value; }
        }
        /// <summary>
        /// isRead defaults to false and is then omitted, so an unread mail carries no field 5.
        /// </summary>
        private bool _isRead;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"isRead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isRead
        {
            get { return _isRead; }
            set { _isRead = value; }
        }
        /// <summary>
        /// attachment is null when the mail has none. An Awards set explicitly, even with an empty
        /// items list, still writes a zero-length field 6, so the reader gets a non-null empty
        /// Awards. Null and empty therefore differ on the wire.
        /// </summary>
        private Awards _attachment;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"attachment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Awards attachment
        {
            get { return _attachment; }
            set { _attachment = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DailyRechargeInfo")]
    public class DailyRechargeInfo : global::ProtoBuf.IExtensible
    {
        public DailyRechargeInfo() {}

        /// <summary>
        /// itemIndex 0 is also the default, so it is omitted and reads back as 0, the same as an
        /// entry sent with no index.
        /// </summary>
        private uint _itemIndex;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint itemIndex
        {
            get { return _itemIndex; }
            set { _itemIndex = value; }
        }
        /// <summary>
        /// buyCount is unsigned and not capped here. Any limit on purchases lives outside this
        /// type.
        /// </summary>
        private uint _buyCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"buyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint buyCount
        {
            get { return _buyCount; }
            set { _buyCount = value; }
        }
        /// <summary>
        /// isReceived false is not written, so only entries whose reward has been taken carry field
        /// 3.
        /// </summary>
        private bool _isReceived;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isReceived", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isReceived
        {
            get { return _isReceived; }
            set { _isReceived = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LoginFundSingleData")]
    public class LoginFundSingleData : global::ProtoBuf.IExtensible
    {
        public LoginFundSingleData() {}

        private uint _fundID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"fundID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint fundID
        {
            get { return _fundID; }
            set { _fundID = value; }
        }
        /// <summary>
        /// buyTime is a uint varint like Mail.sendTime, and a zero value is omitted.
        /// </summary>
        private uint _buyTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"buyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint buyTime
        {
            get { return _buyTime; }
            set { _buyTime = value; }
        }
        /// <summary>
        /// takenDays is not packed, so each day is written as its own tag plus varint. Days [1, 2,
        /// 3] take 6 bytes (three pairs of tag 0x18 and a one-byte value), where packed they would
        /// take 5. Order and duplicates are kept exactly as sent, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _takenDays = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(3, Name = @"takenDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> takenDays
        {
            get { return _takenDays; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillAutoSettingInfo")]
    public class SkillAutoSettingInfo : global::ProtoBuf.IExtensible
    {
        public SkillAutoSettingInfo() {}

        private uint _skillID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"skillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skillID
        {
            get { return _skillID; }
            set { _skillID = value; }
        }
        /// <summary>
        /// isAuto false is the default and is omitted, so an entry that turns a skill off writes
        /// only field 1.
        /// </summary>
        private bool _isAuto;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"isAuto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isAuto
        {
            get { return _isAuto; }
            set { _isAuto = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"petDirectURData")]
    public class petDirectURData : global::ProtoBuf.IExtensible
    {
        public petDirectURData() {}

        /// <summary>
        /// category and typeID are fields 1 and 2, both varints. An entry with both at 0 serializes
        /// to an empty message.
        /// </summary>
        private uint _category;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint category
        {
            get { return _category; }
            set { _category = value; }
        }
        private uint _typeID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        /// <summary>
        /// Unknown fields read into this record are kept here and written back out on the next
        /// serialize.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
