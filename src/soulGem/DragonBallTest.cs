/*
 * Defines the protobuf-net messages for gem requests and replies, and each class maps directly to
 * one wire message with no logic of its own. Request types (ActivateSuit, UpLevel, Convert) carry
 * the fields a client fills in. The reply types end in Ret and always lead with a required
 * returnCode, followed by optional echo-style fields. Every class keeps an extension object so
 * unknown tags survive a read-write round trip. Items in UpLevel come from the role namespace.
 */
using ProtoBuf;
using System.Collections.Generic;
using role;
namespace soulGem
{
    /// <summary>
    /// ExtractRet has one required returnCode and two optional fields. Because partSort and slot
    /// default to 0 and are skipped when zero, a reader cannot tell a zero value from an absent
    /// one.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtractRet")]
    public class ExtractRet : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// The backing fields start at zero. Only the properties below carry tags, so protobuf-net
        /// reads and writes through them.
        /// </summary>
        private uint _returnCode;
        private uint _partSort;
        private uint _slot;
        /// <summary>
        /// This holds any fields whose tags this class does not declare. Keeping them lets a
        /// message from a newer schema be re-sent without losing data.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// Required fields are always written, even when zero. For example, returnCode 0 is sent as
        /// key byte 8 (tag 1, varint) followed by byte 0, which is two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// TwosComplement on a uint means a plain varint. Values under 128 take one byte, and 300
        /// takes two (0xAC 0x02).
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"partSort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint partSort
        {
            get { return _partSort; }
            set { _partSort = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint slot
        {
            get { return _slot; }
            set { _slot = value; }
        }
        /// <summary>
        /// This hands protobuf-net the lazily created store for unknown fields. With
        /// createIfMissing false, it returns null until one has been read.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// ActivateSuit is a one-field request. Since level is required, a level of 0 is still put on
    /// the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivateSuit")]
    public class ActivateSuit : global::ProtoBuf.IExtensible
    {
        
        private uint _level;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// ActivateSuitRet pairs the required returnCode with an optional level. A level of 0 is
    /// omitted and reads back as 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivateSuitRet")]
    public class ActivateSuitRet : global::ProtoBuf.IExtensible
    {
        
        private uint _returnCode;
        private uint _level;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// UpLevel declares its fields out of tag order. protobuf-net writes them by tag number
    /// (itemList 1, partSort 2, slot 3, buyTypeID 4, buyCount 5), not by where they appear here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpLevel")]
    public class UpLevel : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list has no setter and is created once, so deserializing adds to it. An empty list
        /// writes no bytes, and each element is sent as its own length-prefixed entry under tag 1.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.RealItem> _itemList = new global::System.Collections.Generic.List<role.RealItem>();
        [global::ProtoBuf.ProtoMember(1, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.RealItem> itemList
        {
            get { return _itemList; }
        }
  
        private uint _partSort;
        /// <summary>
        /// partSort and slot are required and are sent even when zero, unlike the optional buy
        /// fields that follow.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"partSort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint partSort
        {
            get { return _partSort; }
            set { _partSort = value; }
        }
        private uint _slot;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint slot
        {
            get { return _slot; }
            set { _slot = value; }
        }
        private uint _buyTypeID;
        /// <summary>
        /// buyTypeID and buyCount are optional and skipped at 0. A request that leaves both unset
        /// carries only the item list, partSort and slot.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buyTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint buyTypeID
        {
            get { return _buyTypeID; }
            set { _buyTypeID = value; }
        }
        private uint _buyCount;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"buyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint buyCount
        {
            get { return _buyCount; }
            set { _buyCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// UpLevelRet carries the required returnCode, plus partSort, slot and itemTypeID, which are
    /// each omitted when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpLevelRet")]
    public class UpLevelRet : global::ProtoBuf.IExtensible
    {
        
        private uint _returnCode;
        private uint _partSort;
        private uint _slot;
        private uint _itemTypeID;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"partSort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint partSort
        {
            get { return _partSort; }
            set { _partSort = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint slot
        {
            get { return _slot; }
            set { _slot = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"itemTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint itemTypeID
        {
            get { return _itemTypeID; }
            set { _itemTypeID = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Inside namespace soulGem the simple name Convert resolves to this class, so code here that
    /// needs the framework's conversion helpers must write System.Convert.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Convert")]
    public class Convert : global::ProtoBuf.IExtensible
    {
        private uint _itemID;
        private uint _count;
        private bool _ignoreBind;
        private uint _targetItemID;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }
        /// <summary>
        /// The bool uses varint encoding (0 or 1). Because it is required, false is still written
        /// as two bytes under tag 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ignoreBind", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool ignoreBind
        {
            get { return _ignoreBind; }
            set { _ignoreBind = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"targetItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint targetItemID
        {
            get { return _targetItemID; }
            set { _targetItemID = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// ConvertRet carries only the required returnCode and no other reply data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConvertRet")]
    public class ConvertRet : global::ProtoBuf.IExtensible
    {
        
        private uint _returnCode;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
