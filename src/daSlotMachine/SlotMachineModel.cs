/*
 * Defines the protobuf-net messages for a slot-machine event in two groups. The Config region
 * describes the event itself. In it, slotMachineCfg bundles timing and level values with five
 * lists: slot rewards, recharge entries, spending rewards, shop goods and welfare entries, each
 * element being its own message type. The Data region holds player and notification payloads, with
 * roleData snapshotting totals, id lists, counts and an award log. Small messages such as
 * synCostData, forgeCountNtf and sendAwardLog each carry one value or list that roleData also
 * holds. logData and CountData are shared building blocks, so changing them alters several
 * messages at once.
 */
using System.Collections.Generic;
using System;
using ProtoBuf;
using role;

namespace daSlotMachine
{
    #region Config
    /// <summary>
    /// One slot of the machine, holding its number, its award items and broadCastID; nothing here
    /// checks that slot numbers across slotMachineCfg.slot are unique or contiguous.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"slotAwardData")]
    public class slotAwardData : global::ProtoBuf.IExtensible
    {
        private uint _slot;
        private uint _broadCastID;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint slot
        {
            get { return _slot; }
            set { _slot = value; }
        }

        /// <summary>
        /// Declared between the properties, not with the other fields; its position has no effect
        /// on serialization, which depends only on the tag 2 on the property.
        /// </summary>
        private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
        /// <summary>
        /// 抽到第slot个格子可获得奖励
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<role.SimpleItem> awards
        {
            get { return _awards; }
        }

        /// <summary>
        /// IsRequired is true, so a broadCastID of zero is still written instead of being left out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"broadCastID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint broadCastID
        {
            get { return _broadCastID; }
            set { _broadCastID = value; }
        }

        /// <summary>
        /// Unknown tags from the peer are kept here and written back when the message is serialized
        /// again; every message below repeats this same pattern.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    /// <summary>
    /// One recharge entry with two independent item lists, awards under tag 3 and cost under tag 6.
    /// Its uint settings percent, freshType, limit, id and itemType are not interpreted anywhere in
    /// this class.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"rechargeData")]
    public class rechargeData : global::ProtoBuf.IExtensible
    {
        private uint _itemIndex;
        private string _name;
        private uint _percent;
        private uint _freshType;
        private uint _limit;
        private uint _id;
        private uint _itemType;

        /// <summary>
        /// itemIndex and id are separate fields under tags 1 and 8; nothing here keeps them
        /// consistent or unique.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemIndex
        {
            get { return _itemIndex; }
            set { _itemIndex = value; }
        }

        /// <summary>
        /// A required string, written as length-prefixed UTF-8 under tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
        /// <summary>
        /// 抽取需要的奖励
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<role.SimpleItem> awards
        {
            get { return _awards; }
        }

        /// <summary>
        /// Stored as a whole number with no scaling or range check, so a value above 100 is
        /// accepted unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint percent
        {
            get { return _percent; }
            set { _percent = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"freshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint freshType
        {
            get { return _freshType; }
            set { _freshType = value; }
        }

        /// <summary>
        /// A second item list kept apart from awards; both are readonly lists filled by appending,
        /// so a reused instance accumulates items from every message read into it.
        /// </summary>
        private readonly List<role.SimpleItem> _cost = new List<role.SimpleItem>();
        /// <summary>
        /// 所需额外消耗道具
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<role.SimpleItem> cost
        {
            get { return _cost; }
        }

        /// <summary>
        /// limit is required here but optional in shopData and welfareData, so a zero limit is
        /// always sent for recharge entries and omitted for the other two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint limit
        {
            get { return _limit; }
            set { _limit = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"itemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemType
        {
            get { return _itemType; }
            set { _itemType = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    /// <summary>
    /// A count paired with award items. roleData.consume holds only uint values, not consumeData
    /// messages, so these types make no link between the two.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"consumeData")]
    public class consumeData : global::ProtoBuf.IExtensible
    {
        private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
        [global::ProtoBuf.ProtoMember(1, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<role.SimpleItem> awards
        {
            get { return _awards; }
        }

        private uint _count;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    /// <summary>
    /// The first type here whose scalars are optional. With IsRequired false and DefaultValue zero,
    /// protobuf-net skips id, limit, levelLimit and page when they are zero, and a reader then sees
    /// zero.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"shopData")]
    public class shopData : global::ProtoBuf.IExtensible
    {
        private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();

        private readonly List<role.SimpleItem> _cost = new List<role.SimpleItem>();

        private uint _id;

        private uint _limit;

        private uint _levelLimit;

        private uint _page;
        /// <summary>
        /// 奖励
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<role.SimpleItem> awards
        {
            get { return _awards; }
        }
        /// <summary>
        /// 价格
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<role.SimpleItem> cost
        {
            get { return _cost; }
        }

        /// <summary>
        /// Because a zero is omitted, an id of zero and a missing id look the same to the reader.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 每日限购
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint limit
        {
            get { return _limit; }
            set { _limit = value; }
        }

        /// <summary>
        /// levelLimit and page follow the same rule, omitted when zero and read back as zero when
        /// absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"levelLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint levelLimit
        {
            get { return _levelLimit; }
            set { _levelLimit = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint page
        {
            get { return _page; }
            set { _page = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Mixes optional and required scalars: limit is left out when zero, whereas awardType and id
    /// are always written.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"welfareData")]
    public class welfareData : global::ProtoBuf.IExtensible
    {
        private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
        private uint _limit;

        private uint _awardType;

        private uint _id;

        [global::ProtoBuf.ProtoMember(1, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<role.SimpleItem> awards
        {
            get { return _awards; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint limit
        {
            get { return _limit; }
            set { _limit = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"awardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint awardType
        {
            get { return _awardType; }
            set { _awardType = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Root configuration message. Tags 1 to 4 are the required timing and level values and tags 5
    /// to 9 are the five repeated lists. An event with no shop goods simply carries no tag 8
    /// entries, and shop comes back empty, never null.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"slotMachineCfg")]
    public class slotMachineCfg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All five lists are readonly and created here, so the getters never return null;
        /// protobuf-net fills them by appending in wire order.
        /// </summary>
        private readonly List<slotAwardData> _slot = new List<slotAwardData>();
        private readonly List<rechargeData> _recharge = new List<rechargeData>();
        private readonly List<consumeData> _consume = new List<consumeData>();
        private readonly List<shopData> _shop = new List<shopData>();
        private readonly List<welfareData> _welfare = new List<welfareData>();
        private uint _startTime;

        private uint _finishTime;

        private uint _showTime;

        private uint _openLevel;

        /// <summary>
        /// Unlike daSuperRecharge.Config, this message has no weight field and puts its timing
        /// values under tags 1 to 4 instead of 2 to 5, so the two config messages are not
        /// interchangeable on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"finishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint finishTime
        {
            get { return _finishTime; }
            set { _finishTime = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"showTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint showTime
        {
            get { return _showTime; }
            set { _showTime = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }

        [global::ProtoBuf.ProtoMember(5, Name = @"slot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<slotAwardData> slot
        {
            get { return _slot; }
        }

        [global::ProtoBuf.ProtoMember(6, Name = @"recharge", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<rechargeData> recharge
        {
            get { return _recharge; }
        }


        [global::ProtoBuf.ProtoMember(7, Name = @"consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<consumeData> consume
        {
            get { return _consume; }
        }


        [global::ProtoBuf.ProtoMember(8, Name = @"shop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<shopData> shop
        {
            get { return _shop; }
        }

        [global::ProtoBuf.ProtoMember(9, Name = @"welfare", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<welfareData> welfare
        {
            get { return _welfare; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


#endregion
#region Data
    /// <summary>
    /// An id-and-count pair used by roleData for both its recharge and shop lists; both fields are
    /// always written, so a count of zero still produces an entry.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"CountData")]
    public class CountData : global::ProtoBuf.IExtensible
    {
        private uint _id;
        private uint _count;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// A player state snapshot. Its scalars totalCost, totalActivityValue and forgeCount are
    /// optional and left out when zero. Its lists consume, recharge, shop, welfare and awardLog
    /// come back empty, not null, when absent.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"roleData")]
    public class roleData : global::ProtoBuf.IExtensible
    {
        private uint _totalCost;
        
        /// <summary>
        /// consume and welfare are bare lists of uint, whereas recharge and shop hold CountData
        /// pairs, so only the latter carry a count per id.
        /// </summary>
        private readonly List<uint> _consume = new List<uint>();
        private readonly List<CountData> _recharge = new List<CountData>();
        private readonly List<CountData> _shop = new List<CountData>();
        private readonly List<uint> _welfare = new List<uint>();
        private uint _totalActivityValue;

        private readonly List<logData> _awardLog = new List<logData>();
        private uint _forgeCount;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"totalCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint totalCost
        {
            get { return _totalCost; }
            set { _totalCost = value; }
        }

        /// <summary>
        /// A repeated uint without IsPacked, so each value gets its own tag and varint; a list of
        /// 1, 2 and 3 costs six bytes, one tag byte and one value byte per element.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> consume
        {
            get { return _consume; }
        }

        [global::ProtoBuf.ProtoMember(3, Name = @"recharge", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<CountData> recharge
        {
            get { return _recharge; }
        }

        [global::ProtoBuf.ProtoMember(4, Name = @"shop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<CountData> shop
        {
            get { return _shop; }
        }

        [global::ProtoBuf.ProtoMember(5, Name = @"welfare", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> welfare
        {
            get { return _welfare; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"totalActivityValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint totalActivityValue
        {
            get { return _totalActivityValue; }
            set { _totalActivityValue = value; }
        }

        /// <summary>
        /// Shares logData with sendAwardLog, so a log list from either message can be handled by
        /// the same code.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"awardLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<logData> awardLog
        {
            get { return _awardLog; }
        }

        /// <summary>
        /// forgeCountNtf carries a value of the same name, but there it is required: a zero
        /// forgeCount is omitted here yet always written in forgeCountNtf.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"forgeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint forgeCount
        {
            get { return _forgeCount; }
            set { _forgeCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Carries one required uint, so even a zero is sent as tag 1 followed by a zero byte, two
    /// bytes in all.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"activityValue")]
    public class activityValue : global::ProtoBuf.IExtensible
    {
        private uint _totalValue;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"totalValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint totalValue
        {
            get { return _totalValue; }
            set { _totalValue = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Its only field is optional with a zero default, so serializing a oneID whose id is 0 yields
    /// an empty message of zero bytes.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"oneID")]
    public class oneID : global::ProtoBuf.IExtensible
    {
        private uint _id;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// count is required here, so unlike oneID this message is never empty on the wire.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"consumeIndex")]
    public class consumeIndex : global::ProtoBuf.IExtensible
    {
        private uint _count;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Carries totalCost alone; roleData's totalCost is optional, so this message writes a zero
    /// explicitly where roleData would omit it.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"synCostData")]
    public class synCostData : global::ProtoBuf.IExtensible
    {
        private uint _totalCost;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"totalCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint totalCost
        {
            get { return _totalCost; }
            set { _totalCost = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// One award log line made of the roleName string and an id, both required; nothing here limits
    /// the name's length.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"logData")]
    public class logData : global::ProtoBuf.IExtensible
    {
        private string _roleName;

        private uint _id;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string roleName
        {
            get { return _roleName; }
            set { _roleName = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Wraps a list of logData with no other fields; a message with no entries serializes to zero
    /// bytes and reads back as an empty awardLog list, not null.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"sendAwardLog")]
    public class sendAwardLog : global::ProtoBuf.IExtensible
    {
        private readonly List<logData> _awardLog = new List<logData>();
        [global::ProtoBuf.ProtoMember(1, Name = @"awardLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<logData> awardLog
        {
            get { return _awardLog; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    
    /// <summary>
    /// forgeCount is required here, so it is written even when zero; a count of 150 takes two
    /// varint bytes after its one-byte tag.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"forgeCountNtf")]
    public class forgeCountNtf : global::ProtoBuf.IExtensible
    {
        private uint _forgeCount;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"forgeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint forgeCount
        {
          get { return _forgeCount; }
          set { _forgeCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
#endregion
}
