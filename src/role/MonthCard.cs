/*
 * Declares the protobuf-net message contracts that carry one player's saved state, from month
 * cards to passed fortress levels. Container messages such as MonthCard, LimitedTimeGift, Develop,
 * Delegate, Produce and RolePetDelegate hold only repeated child messages. Leaf messages hold
 * unsigned counters, IDs and times. Every type keeps fields it does not declare in a private
 * extension object, so a round trip keeps them. Every list is created once and has no setter, so
 * reading fills the existing list in place. The numbers in the ProtoMember attributes, not the
 * property names or their order, fix the wire layout.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace role
{
    /// <summary>
    /// Top-level month card message: field 1 carries one entry per card and field 2 one entry per
    /// task. The two lists are independent, and nothing here links a task entry to a card entry.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"MonthCard")]
    [global::System.Serializable]
    public class MonthCard : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds fields that this contract does not declare. protobuf-net stores them here while
        /// reading and writes them back on serialization, so data carrying extra fields passes
        /// through unchanged. It stays null until something asks for it with createIfMissing set to
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Created once and never replaced, because the property has no setter. protobuf-net
        /// therefore adds each incoming element to this same instance. The list is never null; it
        /// is only empty when the message carried no entries.
        /// </summary>
        readonly List<MonthCard.OneMonthCardInfo> _monthCardItemInfoList = new List<MonthCard.OneMonthCardInfo>();

        /// <summary>
        /// Field 1 is written as a run of length-delimited nested OneMonthCardInfo messages, one
        /// per element in list order. Changing this number would make data written with either
        /// number unreadable to the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"monthCardItemInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MonthCard.OneMonthCardInfo> monthCardItemInfoList
        {
            // Returns the same list instance on every call, so callers that add or remove items
            // change what the next serialization writes.
            get { return _monthCardItemInfoList; }
        }
        readonly List<MonthCard.OneMonthCardTaskInfo> _monthCardTaskInfoList = new List<MonthCard.OneMonthCardTaskInfo>();

        /// <summary>
        /// The reader assigns elements by field-number tag alone, so the order in which fields 1
        /// and 2 arrive on the wire does not affect the result.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"monthCardTaskInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MonthCard.OneMonthCardTaskInfo> monthCardTaskInfoList
        {
            get { return _monthCardTaskInfoList; }
        }
        /// <summary>
        /// Explicit interface implementation, reachable only through an IExtensible reference.
        /// protobuf-net calls it to store or fetch unknown fields. With createIfMissing false it
        /// can return null while extensionObject is still unset.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// State of one month card, held as one element of monthCardItemInfoList. All five fields
        /// are required unsigned values.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"OneMonthCardInfo")]
        [global::System.Serializable]
        public class OneMonthCardInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Plain backing fields with no range check: any uint from 0 to 4294967295 is accepted
            /// on both read and write.
            /// </summary>
            private uint _itemIndex;
            private uint _buyCount;
            private uint _recCount;

            private uint _expiredPassDay;

            private uint _recItemPassDay;

            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// IsRequired true makes protobuf-net emit this field on every write. A value of 0
            /// therefore still costs two bytes, a one-byte tag and a one-byte zero, instead of
            /// being left out.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint itemIndex
            {
                get { return _itemIndex; }
                // The setter stores the value exactly as given, with no clamping or validation.
                set { _itemIndex = value; }
            }
            /// <summary>
            /// TwosComplement on a uint stores a plain base-128 varint: 100 takes one byte, 300
            /// takes two (0xAC 0x02), and the largest uint takes five.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"buyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint buyCount
            {
                get { return _buyCount; }
                set { _buyCount = value; }
            }
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"recCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint recCount
            {
                get { return _recCount; }
                set { _recCount = value; }
            }
            
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"expiredPassDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint expiredPassDay
            {
                get { return _expiredPassDay; }
                set { _expiredPassDay = value; }
            }
            
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"recItemPassDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint recItemPassDay
            {
                get { return _recItemPassDay; }
                set { _recItemPassDay = value; }
            }
            IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// One month card task. taskType and count are always written, while getList may be empty.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"OneMonthCardTaskInfo")]
        [global::System.Serializable]
        public class OneMonthCardTaskInfo : global::ProtoBuf.IExtensible
        {
            private uint _taskType;
            private uint _count;
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Backs repeated uint field 3, written without packing, so each element costs its own
            /// tag byte plus its varint. The list [1, 2, 3] therefore takes six bytes.
            /// </summary>
            readonly List<uint> _getList = new List<uint>();

            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"taskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint taskType
            {
                get { return _taskType; }
                set { _taskType = value; }
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint count
            {
                get { return _count; }
                set { _count = value; }
            }
            /// <summary>
            /// Unlike taskType and count, this field has no IsRequired flag. An empty getList
            /// writes nothing, and reading a message without field 3 leaves the list empty.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, Name = @"getList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<uint> getList
            {
                get { return _getList; }
            }
            IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
    
    /// <summary>
    /// One limited-time gift entry, repeated inside LimitedTimeGift. All five fields are required,
    /// so each is written even when it is zero.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"LimitedTimeGiftInfo")]
    [global::System.Serializable]
    public class LimitedTimeGiftInfo : global::ProtoBuf.IExtensible
    {
        private uint _giftID;
        private uint _buyCount;
        private uint _recCount;
        /// <summary>
        /// This endTime is an unsigned varint, while SurfaceInfo.endTime is a signed ZigZag int.
        /// Copying one into the other needs a cast, and a value above 2147483647 here does not fit
        /// there.
        /// </summary>
        private uint _endTime;

        private uint _recharge;

        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"giftID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint giftID
        {
            get { return _giftID; }
            set { _giftID = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"buyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint buyCount
        {
            get { return _buyCount; }
            set { _buyCount = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"recCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint recCount
        {
            get { return _recCount; }
            set { _recCount = value; }
        }
        
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint recharge
        {
            get { return _recharge; }
            set { _recharge = value; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Container whose only content is the gift list in field 1. An instance with an empty list
    /// serializes to zero bytes.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"LimitedTimeGift")]
    [global::System.Serializable]
    public class LimitedTimeGift : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Holds every gift the message carries, in wire order. Duplicate giftID values are kept as
        /// separate entries, since nothing here checks for them.
        /// </summary>
        readonly List<LimitedTimeGiftInfo> _limitedTimeGiftInfoList = new List<LimitedTimeGiftInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"limitedTimeGiftInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<LimitedTimeGiftInfo> limitedTimeGiftInfoList
        {
            get { return _limitedTimeGiftInfoList; }
        }

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two independent repeated uint fields. The type keeps no link between buyIDList and
    /// countList, so any pairing by index, and equal lengths, rest on the code that fills them.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"StarTreasure")]
    [global::System.Serializable]
    public class StarTreasure : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        readonly List<uint> _buyIDList = new List<uint>();

        [global::ProtoBuf.ProtoMember(1, Name = @"buyIDList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> buyIDList
        {
            get { return _buyIDList; }
        }
        readonly List<uint> _countList = new List<uint>();

        [global::ProtoBuf.ProtoMember(2, Name = @"countList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> countList
        {
            get { return _countList; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// surfaceID is required, while endTime and level are optional with a default of 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"SurfaceInfo")]
    [global::System.Serializable]
    public class SurfaceInfo : global::ProtoBuf.IExtensible
    {
        private uint _surfaceID;
        /// <summary>
        /// These initializers equal the DefaultValue attributes below, so a message that omits
        /// field 2 or 3 leaves 0 here. That matches what a sender holding 0 would have had.
        /// </summary>
        private int _endTime = default(int);
        private uint _level = default(uint);

        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"surfaceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint surfaceID
        {
            get { return _surfaceID; }
            set { _surfaceID = value; }
        }
        /// <summary>
        /// ZigZag maps signed values onto unsigned ones before varint encoding: 0 becomes 0, -1
        /// becomes 1, 1 becomes 2 and -2 becomes 3. A negative endTime such as -1 therefore takes
        /// one byte instead of the ten a plain negative varint needs.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        /// <summary>
        /// With IsRequired false and a DefaultValue of 0, protobuf-net skips the field when it
        /// equals 0. A level of 0 and an absent level read back the same, so the two cannot be told
        /// apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a surfaceID with a state, both required. Nothing here checks whether the surfaceID
    /// also appears in surfaceInfoList of the same DevelopDataInfo.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"FashionProInfo")]
    [global::System.Serializable]
    public class FashionProInfo : global::ProtoBuf.IExtensible
    {
        private uint _surfaceID;

        private uint _state;

        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"surfaceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint surfaceID
        {
            get { return _surfaceID; }
            set { _surfaceID = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Every member is optional or repeated. An instance with developType 0, selectSurfaceID 0 and
    /// empty lists serializes to zero bytes, and inside Develop costs only two: a tag and a zero
    /// length.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"DevelopDataInfo")]
    [global::System.Serializable]
    public class DevelopDataInfo : global::ProtoBuf.IExtensible
    {
        private uint _developType = default(uint);
        private uint _selectSurfaceID = default(uint);

        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"developType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        
        public uint developType
        {
            get { return _developType; }
            set { _developType = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"selectSurfaceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint selectSurfaceID
        {
            get { return _selectSurfaceID; }
            set { _selectSurfaceID = value; }
        }
       
        /// <summary>
        /// The lists come after the scalar properties in the source, but their numbers 3 and 4
        /// alone decide their place on the wire.
        /// </summary>
        readonly List<SurfaceInfo> _surfaceInfoList = new List<SurfaceInfo>();
        [global::ProtoBuf.ProtoMember(3, Name = @"surfaceInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SurfaceInfo> surfaceInfoList
        {
            get { return _surfaceInfoList; }
        }
        /// <summary>
        /// Surface and fashion entries are kept in separate lists. Duplicate surfaceID values
        /// inside either list are not detected.
        /// </summary>
        readonly List<FashionProInfo> _fashionProInfoList = new List<FashionProInfo>();
        [global::ProtoBuf.ProtoMember(4, Name = @"fashionProInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FashionProInfo> fashionProInfoList
        {
            get { return _fashionProInfoList; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Container for one DevelopDataInfo per entry. Entries with the same developType are kept side
    /// by side, since the list does no lookup or merging.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"Develop")]
    [global::System.Serializable]
    public class Develop : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        readonly List<DevelopDataInfo> _developDataInfoList = new List<DevelopDataInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"developDataInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<DevelopDataInfo> developDataInfoList
        {
            get { return _developDataInfoList; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Three required uints and no lists, so every instance writes exactly three tagged varints.
    /// Zero values cost two bytes each.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"StarrySky")]
    [global::System.Serializable]
    public class StarrySky : global::ProtoBuf.IExtensible
    {
        private uint _roundGroupID;
        private uint _roundChildID;
        private uint _startGainTime;
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roundGroupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint roundGroupID
        {
            get { return _roundGroupID; }
            set { _roundGroupID = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"roundChildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint roundChildID
        {
            get { return _roundChildID; }
            set { _roundChildID = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"startGainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint startGainTime
        {
            // Stored as received. The type does no unit conversion or comparison against the
            // current time.
            get { return _startGainTime; }
            set { _startGainTime = value; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One delegated task. taskID and state are always written, while awards, field 3, may be empty
    /// even when state is set.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"OneDelegate")]
    [global::System.Serializable]
    public class OneDelegate : global::ProtoBuf.IExtensible
    {
        private uint _taskID;
        private uint _state;
        private global::ProtoBuf.IExtension extensionObject;
        readonly List<SimpleItem> _awards = new List<SimpleItem>();

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"taskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint taskID
        {
            get { return _taskID; }
            set { _taskID = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        [global::ProtoBuf.ProtoMember(3, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SimpleItem> awards
        {
            get { return _awards; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Named Delegate inside namespace role. Within this namespace the unqualified name resolves to
    /// this class before the using directive, so System.Delegate must be written with its full name
    /// here.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"Delegate")]
    [global::System.Serializable]
    public class Delegate : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Tasks arrive in wire order. A duplicate taskID becomes a second element rather than
        /// replacing the first.
        /// </summary>
        readonly List<OneDelegate> _tasks = new List<OneDelegate>();

        [global::ProtoBuf.ProtoMember(1, Name = @"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<OneDelegate> tasks
        {
            get { return _tasks; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// freeCount, nextFreeTime and payCount are required and always written, while latticeList in
    /// field 4 may be empty.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"BlackMarket")]
    [global::System.Serializable]
    public class BlackMarket : global::ProtoBuf.IExtensible
    {
        private uint _freeCount;
        private uint _nextFreeTime;
        private uint _payCount;
        private global::ProtoBuf.IExtension extensionObject;
        readonly List<BlackMarketLatticeInfo> _latticeList = new List<BlackMarketLatticeInfo>();

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"freeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint freeCount
        {
            get { return _freeCount; }
            set { _freeCount = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"nextFreeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nextFreeTime
        {
            get { return _nextFreeTime; }
            set { _nextFreeTime = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"payCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint payCount
        {
            get { return _payCount; }
            set { _payCount = value; }
        }
        [global::ProtoBuf.ProtoMember(4, Name = @"latticeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<BlackMarketLatticeInfo> latticeList
        {
            get { return _latticeList; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One slot of the BlackMarket list. isBuy uses DataFormat.Default, which for a bool is a
    /// varint 0 or 1; as a required field it is written even when false.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"BlackMarketLatticeInfo")]
    [global::System.Serializable]
    public class BlackMarketLatticeInfo : global::ProtoBuf.IExtensible
    {
        private uint _latticeID;
        private uint _goodsIndex;
        private bool _isBuy;
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"latticeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint latticeID
        {
            get { return _latticeID; }
            set { _latticeID = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"goodsIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint goodsIndex
        {
            get { return _goodsIndex; }
            set { _goodsIndex = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"isBuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isBuy
        {
            get { return _isBuy; }
            set { _isBuy = value; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Each field is required, so an entry whose five values are all zero still takes ten bytes: a
    /// one-byte tag and a one-byte zero for each field.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ProduceDataInfo")]
    [global::System.Serializable]
    public class ProduceDataInfo : global::ProtoBuf.IExtensible
    {
        private uint _level;
        private uint _exp;
        private uint _swallowExp;
        private uint _swallowLevel;

        private uint _produceType;

        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"swallowExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint swallowExp
        {
            get { return _swallowExp; }
            set { _swallowExp = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"swallowLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint swallowLevel
        {
            get { return _swallowLevel; }
            set { _swallowLevel = value; }
        }
        
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"produceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint produceType
        {
            get { return _produceType; }
            set { _produceType = value; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Container for ProduceDataInfo entries. Several entries with the same produceType can
    /// coexist, since the list keeps whatever arrives.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"Produce")]
    [global::System.Serializable]
    public class Produce : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        readonly List<ProduceDataInfo> _produceDataInfoList = new List<ProduceDataInfo>();

        [global::ProtoBuf.ProtoMember(1, Name = @"produceDataInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ProduceDataInfo> produceDataInfoList
        {
            get { return _produceDataInfoList; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Combines required scalars in fields 1 to 4, two repeated message lists in fields 5 and 6, an
    /// optional endTime in field 7 and two repeated uint lists in fields 8 and 9.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"OnePetDelegate")]
    [global::System.Serializable]
    public class OnePetDelegate : global::ProtoBuf.IExtensible
    {
        private uint _id;
        private uint _color;
        private uint _textID;
        private uint _timeLen;
        private uint _endTime;
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Field 5 entries are nested Condition messages. An empty list writes nothing and reads
        /// back as an empty list, never null.
        /// </summary>
        readonly List<OnePetDelegate.Condition> _condition = new List<OnePetDelegate.Condition>();

        readonly List<SimpleItem> _awards = new List<SimpleItem>();

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint color
        {
            get { return _color; }
            set { _color = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"textID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint textID
        {
            get { return _textID; }
            set { _textID = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"timeLen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint timeLen
        {
            get { return _timeLen; }
            set { _timeLen = value; }
        }
        [global::ProtoBuf.ProtoMember(5, Name = @"condition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<OnePetDelegate.Condition> condition
        {
            get { return _condition; }
        }
        [global::ProtoBuf.ProtoMember(6, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SimpleItem> awards
        {
            get { return _awards; }
        }
        /// <summary>
        /// Unlike LimitedTimeGiftInfo.endTime, this field is optional. A sender value of 0 is not
        /// written, and the reader then keeps the field's default of 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        /// <summary>
        /// Lists declared between properties still form fields 8 and 9, because the attribute
        /// numbers, not their position in the class, decide the wire layout.
        /// </summary>
        readonly List<uint> _petIDs = new List<uint>();

        [global::ProtoBuf.ProtoMember(8, Name = @"petIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> petIDs
        {
            get { return _petIDs; }
        }
        /// <summary>
        /// petIDs and petTypeIDs are separate lists. Nothing here keeps them the same length or
        /// pairs them by index.
        /// </summary>
        readonly List<uint> _petTypeIDs = new List<uint>();

        [global::ProtoBuf.ProtoMember(9, Name = @"petTypeIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> petTypeIDs
        {
            get { return _petTypeIDs; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Nested condition entry whose star and category are both optional with a default of 0. A
        /// condition with both at 0 is an empty nested message, written inside OnePetDelegate as
        /// only its tag and a zero length.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"Condition")]
        [global::System.Serializable]
        public class Condition : global::ProtoBuf.IExtensible
        {
            private uint _star = default(uint);
            private uint _category = default(uint);
            private global::ProtoBuf.IExtension extensionObject;
            
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint star
            {
                get { return _star; }
                set { _star = value; }
            }
            
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint category
            {
                get { return _category; }
                set { _category = value; }
            }
            IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

    }

    /// <summary>
    /// Wraps the list of pet delegations as field 1. An instance with no delegations serializes to
    /// zero bytes.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"RolePetDelegate")]
    [global::System.Serializable]
    public class RolePetDelegate : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        readonly List<OnePetDelegate> _delegateList = new List<OnePetDelegate>();

        [global::ProtoBuf.ProtoMember(1, Name = @"delegateList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<OnePetDelegate> delegateList
        {
            get { return _delegateList; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// passLevelIDs and passDifficultList are two separate repeated uint fields. The type does not
    /// keep them the same length or pair their elements.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"WinterFortress")]
    [global::System.Serializable]
    public class WinterFortress : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// Duplicate level IDs are kept as separate elements, because reading only appends.
        /// </summary>
        readonly List<uint> _passLevelIDs = new List<uint>();

        [global::ProtoBuf.ProtoMember(1, Name = @"passLevelIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> passLevelIDs
        {
            get { return _passLevelIDs; }
        }
        readonly List<uint> _passDifficultList = new List<uint>();

        [global::ProtoBuf.ProtoMember(2, Name = @"passDifficultList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> passDifficultList
        {
            get { return _passDifficultList; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
