/*
 * Defines the protobuf-net messages for the card-wheel event. clientOperator is the request, built
 * from a required type and one to three parameters. roleData holds per-player state: limit
 * counters, grids, draw counts and task progress. partyData holds the shared wheel state: grids,
 * random draws, shop items, prize log and jackpot. gridData, randItemData/randItemDatas, LogData,
 * limitData and shopData are the element types nested inside those lists. Repeated fields are
 * getter-only lists that deserialization fills, and every class keeps an extension store for
 * unknown tags.
 */
using ProtoBuf;
using System.Collections.Generic;
using role;
namespace soulCardWheelOsp {
    /// <summary>
    /// clientOperator has two required uints followed by an optional bool and an optional uint.
    /// Only operatorType and param1 are guaranteed to appear on the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"clientOperator")]
    public class clientOperator : global::ProtoBuf.IExtensible
    {
        
        private uint _operatorType;
        private uint _param1;
        private bool _param2;
        private uint _param3;
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// Being required, operatorType and param1 are written even at 0. A minimal message of 0, 0
        /// is four bytes: 0x08 0x00 0x10 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operatorType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint operatorType
        {
            get { return _operatorType; }
            set { _operatorType = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        /// <summary>
        /// param2 is skipped when false and param3 when 0. A reader sees false and 0 for both when
        /// they are absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool param2
        {
            get { return _param2; }
            set { _param2 = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint param3
        {
            get { return _param3; }
            set { _param3 = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// limitData pairs an index with a count, and both are optional. An element with index 0 and
    /// buyCount 0 has an empty body but still occupies a list slot. Inside roleData.shopData it is
    /// written as 0x0A 0x00 (tag 1, length 0).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"limitData")]
    public class limitData : global::ProtoBuf.IExtensible
    {
        
        private uint _index;
        private uint _buyCount;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint buyCount
        {
            get { return _buyCount; }
            set { _buyCount = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// roleData holds the per-player state. Every list is getter-only and starts empty, and the
    /// scalars read as 0 when absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"roleData")]
    public class roleData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each entry is a limitData keyed by its own index field. The list does not enforce unique
        /// indexes, so duplicates are kept as sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<limitData> _shopData = new global::System.Collections.Generic.List<limitData>();
        [global::ProtoBuf.ProtoMember(1, Name=@"shopData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<limitData> shopData
        {
            get { return _shopData; }
        }
  
        /// <summary>
        /// tenTime and tenCount are optional uints that read as 0 when absent. They use tags 2 and
        /// 4 here but tags 1 and 3 in partyData.
        /// </summary>
        private uint _tenTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tenTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint tenTime
        {
            get { return _tenTime; }
            set { _tenTime = value; }
        }
        /// <summary>
        /// The same gridData type is reused in partyData.items, but under tag 3 here and tag 2
        /// there.
        /// </summary>
        private readonly global::System.Collections.Generic.List<gridData> _items = new global::System.Collections.Generic.List<gridData>();
        [global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<gridData> items
        {
            get { return _items; }
        }
  
        private uint _tenCount;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tenCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint tenCount
        {
            get { return _tenCount; }
            set { _tenCount = value; }
        }
        private uint _drawCount;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"drawCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint drawCount
        {
            get { return _drawCount; }
            set { _drawCount = value; }
        }
        /// <summary>
        /// Each TaskList element pairs a required typeID with an optional progress value.
        /// </summary>
        private readonly global::System.Collections.Generic.List<roleData.TaskList> _progressTask = new global::System.Collections.Generic.List<roleData.TaskList>();
        [global::ProtoBuf.ProtoMember(6, Name=@"progressTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<roleData.TaskList> progressTask
        {
            get { return _progressTask; }
        }

        /// <summary>
        /// A uint list marked TwosComplement and not packed writes each element with its own key.
        /// For example, [5, 7] on tag 7 becomes 0x38 0x05 0x38 0x07.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _gainTask = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(7, Name=@"gainTask", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> gainTask
        {
            get { return _gainTask; }
        }

        /// <summary>
        /// welfare is encoded like gainTask, one varint per element under tag 8. Order and
        /// duplicates are kept exactly as sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _welfare = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(8, Name=@"welfare", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> welfare
        {
            get { return _welfare; }
        }

        /// <summary>
        /// giftInfo uses the same limitData type as shopData. Only the tag (9 versus 1) separates
        /// the two lists on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<limitData> _giftInfo = new global::System.Collections.Generic.List<limitData>();
        [global::ProtoBuf.ProtoMember(9, Name=@"giftInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<limitData> giftInfo
        {
            get { return _giftInfo; }
        }
  
        /// <summary>
        /// TaskList is nested, so outside roleData it must be written roleData.TaskList. Its
        /// contract name on the wire is just TaskList.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskList")]
        public class TaskList : global::ProtoBuf.IExtensible
        {
            private uint _typeID;
            private uint _progress;
            private global::ProtoBuf.IExtension extensionObject;
            
            /// <summary>
            /// typeID is required in each element and always written. progress is skipped at 0, so
            /// an element with only a typeID reads back with progress 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint typeID
            {
                get { return _typeID; }
                set { _typeID = value; }
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint progress
            {
                get { return _progress; }
                set { _progress = value; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
      
        /// <summary>
        /// This is roleData's own unknown-field store, separate from the one in each nested
        /// TaskList.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// gridData describes one prize grid cell: a list of items, an optional award type and an
    /// optional float rate.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"gridData")]
    public class gridData : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _items = new global::System.Collections.Generic.List<role.SimpleItem>();
        [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> items
        {
            get { return _items; }
        }
  
        private uint _awardType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"awardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint awardType
        {
            get { return _awardType; }
            set { _awardType = value; }
        }
        /// <summary>
        /// FixedSize on a float writes exactly four bytes after a one-byte key. Tag 3 with wire
        /// type 5 gives key 29, so a nonzero rate costs five bytes, and 0.0 is skipped as the
        /// default.
        /// </summary>
        private float _jackpotRate;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"jackpotRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float jackpotRate
        {
            get { return _jackpotRate; }
            set { _jackpotRate = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// In LogData every field is optional, so a fully default entry serializes to nothing but still
    /// counts as one element in partyData.awardLog.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LogData")]
    public class LogData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// roleName starts as an empty string and is skipped on write while it equals that default.
        /// An absent name therefore reads back as empty rather than null.
        /// </summary>
        private string _roleName = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string roleName
        {
            get { return _roleName; }
            set { _roleName = value; }
        }
  
        private uint _itemTypeID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint itemTypeID
        {
            get { return _itemTypeID; }
            set { _itemTypeID = value; }
        }
        private uint _itemCount;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint itemCount
        {
            get { return _itemCount; }
            set { _itemCount = value; }
        }
        private uint _awardType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"awardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint awardType
        {
            get { return _awardType; }
            set { _awardType = value; }
        }
        /// <summary>
        /// time is a plain varint uint like the other counters. Its unit is not fixed by this
        /// contract.
        /// </summary>
        private uint _time;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// randItemData declares items before jackpotRate, but items has tag 2 and jackpotRate tag 1.
    /// The wire order follows the tags, so the rate is written first.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"randItemData")]
    public class randItemData : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _items = new global::System.Collections.Generic.List<role.SimpleItem>();
        /// <summary>
        /// items is getter-only and filled element by element, with each item length-prefixed under
        /// tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> items
        {
            get { return _items; }
        }
  
        private float _jackpotRate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"jackpotRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float jackpotRate
        {
            get { return _jackpotRate; }
            set { _jackpotRate = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// randItemDatas wraps one randItemData with a position and an award type. All three fields are
    /// optional.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"randItemDatas")]
    public class randItemDatas : global::ProtoBuf.IExtensible
    {
        
        private uint _randIndex;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"randIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint randIndex
        {
            get { return _randIndex; }
            set { _randIndex = value; }
        }
        
        /// <summary>
        /// randItem is a nested message whose default is null. It is not written while null and
        /// stays null after reading a message that lacks tag 2, so readers must check it before
        /// use.
        /// </summary>
        private randItemData _randItem;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"randItem", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(randItemData))]
        public randItemData randItem
        {
            get { return _randItem; }
            set { _randItem = value; }
        }
        private uint _awardType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"awardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint awardType
        {
            get { return _awardType; }
            set { _awardType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// partyData reuses roleData's field names tenTime, items and tenCount but numbers them 1, 2
    /// and 3. The two messages therefore cannot be parsed as each other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"partyData")]
    public class partyData : global::ProtoBuf.IExtensible
    {
        
        private uint _tenTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tenTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint tenTime
        {
            get { return _tenTime; }
            set { _tenTime = value; }
        }
        private readonly global::System.Collections.Generic.List<gridData> _items = new global::System.Collections.Generic.List<gridData>();
        [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<gridData> items
        {
            get { return _items; }
        }
  
        private uint _tenCount;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tenCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint tenCount
        {
            get { return _tenCount; }
            set { _tenCount = value; }
        }
        /// <summary>
        /// shopData here is a list of role.RealItem under tag 4, unlike roleData.shopData, which
        /// holds limitData under tag 1.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.RealItem> _shopData = new global::System.Collections.Generic.List<role.RealItem>();
        [global::ProtoBuf.ProtoMember(4, Name=@"shopData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.RealItem> shopData
        {
            get { return _shopData; }
        }

        /// <summary>
        /// randItems holds a list of randItemDatas, each carrying its own randIndex and an optional
        /// nested randItem.
        /// </summary>
        private readonly global::System.Collections.Generic.List<randItemDatas> _randItems = new global::System.Collections.Generic.List<randItemDatas>();
        [global::ProtoBuf.ProtoMember(5, Name=@"randItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<randItemDatas> randItems
        {
            get { return _randItems; }
        }
  
        private uint _opType;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"opType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint opType
        {
            get { return _opType; }
            set { _opType = value; }
        }
        /// <summary>
        /// awardLog keeps LogData entries in the order received. protobuf-net does not sort or
        /// deduplicate them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LogData> _awardLog = new global::System.Collections.Generic.List<LogData>();
        [global::ProtoBuf.ProtoMember(7, Name=@"awardLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LogData> awardLog
        {
            get { return _awardLog; }
        }
  
        /// <summary>
        /// jackpot is a varint uint, while the per-grid jackpotRate fields are four-byte floats.
        /// </summary>
        private uint _jackpot;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"jackpot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint jackpot
        {
            get { return _jackpot; }
            set { _jackpot = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// The shopData message type shares its name with the shopData properties in roleData and
    /// partyData, but neither of those properties holds this type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"shopData")]
    public class shopData : global::ProtoBuf.IExtensible
    {
        
        private uint _score;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint score
        {
            get { return _score; }
            set { _score = value; }
        }
        private uint _limitSell;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"limitSell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint limitSell
        {
            get { return _limitSell; }
            set { _limitSell = value; }
        }
        /// <summary>
        /// items is a getter-only list of role.SimpleItem. It is empty on a new instance and writes
        /// nothing until filled.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _items = new global::System.Collections.Generic.List<role.SimpleItem>();
        [global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> items
        {
            get { return _items; }
        }
  
        /// <summary>
        /// limitType and limitSell are optional uints that read as 0 when absent, so a zero limit
        /// and a missing one look the same.
        /// </summary>
        private uint _limitType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"limitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint limitType
        {
            get { return _limitType; }
            set { _limitType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
