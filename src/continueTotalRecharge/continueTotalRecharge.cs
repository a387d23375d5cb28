/*
 * Describes, as protobuf-net contracts, a consecutive top-up event with both per-day and
 * cumulative rewards. Config holds the event's day and level settings, the DailyCfg and TotalCfg
 * reward rows and a recharge list. DayAwards and TotalAwards carry a claim's result, and roleData
 * keeps a player's per-row state. index recurs in DailyCfg, DayAwards and DayGiftState, and index
 * with day recurs in TotalCfg, TotalAwards and TotalGiftState, so those values tie a reply or a
 * state entry to a config row. Every type keeps unknown fields in an extension object, and wire
 * identity rests only on each ProtoMember tag number.
 */
namespace continueTotalRecharge
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="Config")]
    public partial class Config : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// IsRequired false plus a DefaultValue of 0 means a partyType of 0 is never written, and a
        /// missing field reads back as 0. So 0 and absent look the same to every reader, and the
        /// same holds for each optional uint below.
        /// </summary>
        private uint _partyType = default(uint);
        /// <summary>
        /// TwosComplement on a uint writes a plain varint after the one-byte key 8: values up to
        /// 127 take one byte, 300 takes two, and the largest uint takes five.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="partyType", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint partyType
        {
            get { return _partyType; }
            set { _partyType = value; }
        }
        /// <summary>
        /// startDay, lastingDay and extraShowDay are separate optional fields, and the contract
        /// enforces no relation between them. Any check that they form a sensible range is left to
        /// whoever reads the config.
        /// </summary>
        private uint _startDay = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="startDay", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint startDay
        {
            get { return _startDay; }
            set { _startDay = value; }
        }
        private uint _lastingDay = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="lastingDay", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint lastingDay
        {
            get { return _lastingDay; }
            set { _lastingDay = value; }
        }
        private uint _extraShowDay = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name="extraShowDay", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint extraShowDay
        {
            get { return _extraShowDay; }
            set { _extraShowDay = value; }
        }
        /// <summary>
        /// openLevel is carried as a raw uint, and nothing in this contract compares it with
        /// anything.
        /// </summary>
        private uint _openLevel = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=false, Name="openLevel", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }
        /// <summary>
        /// Readonly with only a getter, so protobuf-net fills the list by adding to this instance
        /// and a deserialized Config never has a null dailyCfg. Merging bytes into an existing
        /// Config appends rows after those already present rather than replacing them. Callers
        /// change rows by editing the list, never by assigning a new one.
        /// </summary>
        private readonly List<DailyCfg> _dailyCfg = new List<DailyCfg>();
        /// <summary>
        /// Repeated fields carry no DefaultValue; an empty list writes nothing, and each DailyCfg
        /// is written as its own length-delimited entry under key (6 &lt;&lt; 3) | 2 = 50.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, Name="dailyCfg", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public List<DailyCfg> dailyCfg
        {
            get { return _dailyCfg; }
        }
        
        /// <summary>
        /// Same list rules as dailyCfg; each TotalCfg goes out under key 58, and row order on the
        /// wire follows list order.
        /// </summary>
        private readonly List<TotalCfg> _totalCfg = new List<TotalCfg>();
        [global::ProtoBuf.ProtoMemberAttribute(7, Name="totalCfg", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public List<TotalCfg> totalCfg
        {
            get { return _totalCfg; }
        }
        
        /// <summary>
        /// Not marked packed, so every element gets its own key: [100, 200] is written as key 64,
        /// 100, key 64, then two bytes for 200, five bytes in all. Zeros inside the list are
        /// written too, because the default-omission rule only applies to single fields.
        /// </summary>
        private readonly List<uint> _recharge = new List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(8, Name="recharge", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> recharge
        {
            get { return _recharge; }
        }
        
        /// <summary>
        /// Starts null and is filled only when a read meets a tag this class doesn't declare. Those
        /// bytes are kept and written back out on reserialization, so fields this class doesn't
        /// know survive a round trip through it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible member used by protobuf-net itself. Extensible.GetExtensionObject
        /// creates the store on first use only when createIfMissing is true, and otherwise hands
        /// back whatever is there, possibly null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="DailyCfg")]
        public partial class DailyCfg : global::ProtoBuf.IExtensible
        {
            private uint _index = default(uint);
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="index", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint index
            {
                get { return _index; }
                set { _index = value; }
            }
            /// <summary>
            /// Each role.SimpleItem is written as a nested length-delimited message under tag 2.
            /// The reward list can be empty, in which case the row carries only index and day.
            /// </summary>
            private readonly List<global::role.SimpleItem> _awards = new List<global::role.SimpleItem>();
            [global::ProtoBuf.ProtoMemberAttribute(2, Name="awards", DataFormat=global::ProtoBuf.DataFormat.Default)]
            public List<global::role.SimpleItem> awards
            {
                get { return _awards; }
            }
            
            /// <summary>
            /// Each row stores its own day, so two rows may name the same day and rows need not be
            /// in day order; the contract checks neither.
            /// </summary>
            private uint _day = default(uint);
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="day", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint day
            {
                get { return _day; }
                set { _day = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
        
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="TotalCfg")]
        public partial class TotalCfg : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// TotalCfg tags run 1, 2, 3, 8, 9, 13, 16, 17, 18 with gaps. A reader that meets any
            /// other tag in a TotalCfg stores it in the extension object. A new field here must
            /// pick an unused number, or data already written will be misread.
            /// </summary>
            private uint _index = default(uint);
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="index", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint index
            {
                get { return _index; }
                set { _index = value; }
            }
            private uint _day = default(uint);
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="day", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint day
            {
                get { return _day; }
                set { _day = value; }
            }
            private readonly List<global::role.SimpleItem> _awards = new List<global::role.SimpleItem>();
            [global::ProtoBuf.ProtoMemberAttribute(3, Name="awards", DataFormat=global::ProtoBuf.DataFormat.Default)]
            public List<global::role.SimpleItem> awards
            {
                get { return _awards; }
            }
            
            /// <summary>
            /// previewType and previewParam are uncoupled uints at tags 8 and 13. This contract
            /// gives no meaning to either and does not require one when the other is set.
            /// </summary>
            private uint _previewType = default(uint);
            [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired=false, Name="previewType", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint previewType
            {
                get { return _previewType; }
                set { _previewType = value; }
            }
            /// <summary>
            /// Tag 13 still fits a one-byte key, (13 &lt;&lt; 3) | 0 = 104, whereas the tags from
            /// 16 up below need two key bytes.
            /// </summary>
            private uint _previewParam = default(uint);
            [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired=false, Name="previewParam", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint previewParam
            {
                get { return _previewParam; }
                set { _previewParam = value; }
            }
            /// <summary>
            /// Vector3 here resolves to the nested TotalCfg.Vector3 class, not an engine vector
            /// type, so it is a reference whose default is null. DefaultValue(null) means a null
            /// position is not written and reads back as null, so callers must check for null
            /// before using x, y or z.
            /// </summary>
            private Vector3 _position = default(Vector3);
            /// <summary>
            /// Tag 16 with the length-delimited wire type gives key (16 &lt;&lt; 3) | 2 = 130,
            /// which is above 127 and so takes two varint bytes.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired=false, Name="position", DataFormat=global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValueAttribute(null)]
            public Vector3 position
            {
                get { return _position; }
                set { _position = value; }
            }
            /// <summary>
            /// Also a nested class, TotalCfg.Size, with the same null-by-default rule as position;
            /// a row with no size set carries no tag 17 at all.
            /// </summary>
            private Size _size = default(Size);
            [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired=false, Name="size", DataFormat=global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValueAttribute(null)]
            public Size size
            {
                get { return _size; }
                set { _size = value; }
            }
            /// <summary>
            /// Signed and varint-encoded: 90 costs one byte, but -90 is sign-extended to 64 bits
            /// and costs ten. Changing the DataFormat would change the bytes and make earlier data
            /// read back with different values.
            /// </summary>
            private int _rotation = default(int);
            [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired=false, Name="rotation", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
            public int rotation
            {
                get { return _rotation; }
                set { _rotation = value; }
            }
            /// <summary>
            /// Declared last yet tagged 9. protobuf-net writes fields in tag order, so weight goes
            /// out between previewType and previewParam, and moving the declaration changes nothing
            /// on the wire.
            /// </summary>
            private uint _weight = default(uint);
            [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired=false, Name="weight", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint weight
            {
                get { return _weight; }
                set { _weight = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
            
            [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="Vector3")]
            public partial class Vector3 : global::ProtoBuf.IExtensible
            {
                /// <summary>
                /// FixedSize writes a float as four little-endian bytes after a one-byte key, so
                /// any non-zero coordinate costs five bytes whatever its size. 0.0 is omitted by
                /// the default rule, so a non-null Vector3 of all zeros serializes as an empty
                /// message.
                /// </summary>
                private float _x = default(float);
                [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="x", DataFormat=global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValueAttribute(default(float))]
                public float x
                {
                    get { return _x; }
                    set { _x = value; }
                }
                private float _y = default(float);
                [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="y", DataFormat=global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValueAttribute(default(float))]
                public float y
                {
                    get { return _y; }
                    set { _y = value; }
                }
                private float _z = default(float);
                [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="z", DataFormat=global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValueAttribute(default(float))]
                public float z
                {
                    get { return _z; }
                    set { _z = value; }
                }
                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                {
                    return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
                }
            }
            
            [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="Size")]
            public partial class Size : global::ProtoBuf.IExtensible
            {
                /// <summary>
                /// girl and boy are two independent FixedSize floats at tags 1 and 2 with the same
                /// five-byte cost; 0 in either is not written and reads back as 0.
                /// </summary>
                private float _girl = default(float);
                [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="girl", DataFormat=global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValueAttribute(default(float))]
                public float girl
                {
                    get { return _girl; }
                    set { _girl = value; }
                }
                private float _boy = default(float);
                [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="boy", DataFormat=global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValueAttribute(default(float))]
                public float boy
                {
                    get { return _boy; }
                    set { _boy = value; }
                }
                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                {
                    return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
                }
            }
            
        }
        
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="DayAwards")]
    public partial class DayAwards : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// DayAwards has only index and returnCode, both optional with default 0. A reply with
        /// index 0 and returnCode 0 therefore serializes to zero bytes and cannot be told apart
        /// from an empty message.
        /// </summary>
        private uint _index = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="index", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        private uint _returnCode = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="returnCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="TotalAwards")]
    public partial class TotalAwards : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tags 1 and 2 match DayAwards, so bytes holding only index and returnCode parse as either
        /// type; which message it is has to come from context, not from the bytes.
        /// </summary>
        private uint _index = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="index", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        private uint _returnCode = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="returnCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// day at tag 3 is the one field DayAwards lacks; a day of 0 is omitted like the others.
        /// </summary>
        private uint _day = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="day", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint day
        {
            get { return _day; }
            set { _day = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="roleData")]
    public partial class roleData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each entry is a DayGiftState with its own index. The list keeps entries in the order
        /// received and holds duplicates as they are, so a lookup by index has to decide which
        /// entry wins.
        /// </summary>
        private readonly List<roleData.DayGiftState> _dayGiftState = new List<roleData.DayGiftState>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name="dayGiftState", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public List<roleData.DayGiftState> dayGiftState
        {
            get { return _dayGiftState; }
        }
        
        /// <summary>
        /// Two levels deep: each TotalGiftState has index and day plus a GiftState list of day and
        /// state pairs, so one cumulative row can hold several day-tagged states.
        /// </summary>
        private readonly List<roleData.TotalGiftState> _totalGiftState = new List<roleData.TotalGiftState>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name="totalGiftState", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public List<roleData.TotalGiftState> totalGiftState
        {
            get { return _totalGiftState; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="DayGiftState")]
        public partial class DayGiftState : global::ProtoBuf.IExtensible
        {
            private uint _index = default(uint);
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="index", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint index
            {
                get { return _index; }
                set { _index = value; }
            }
            /// <summary>
            /// state is an opaque uint here; since 0 is never sent, an entry with state 0 carries
            /// only its index on the wire.
            /// </summary>
            private uint _state = default(uint);
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="state", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint state
            {
                get { return _state; }
                set { _state = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
        
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="TotalGiftState")]
        public partial class TotalGiftState : global::ProtoBuf.IExtensible
        {
            private uint _index = default(uint);
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="index", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint index
            {
                get { return _index; }
                set { _index = value; }
            }
            /// <summary>
            /// day appears both here and on each GiftState below, and the contract does not require
            /// the two to agree.
            /// </summary>
            private uint _day = default(uint);
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="day", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
            public uint day
            {
                get { return _day; }
                set { _day = value; }
            }
            /// <summary>
            /// Readonly list filled by appending on read, like the other repeated fields, so a
            /// TotalGiftState never has a null giftState.
            /// </summary>
            private readonly List<roleData.TotalGiftState.GiftState> _giftState = new List<roleData.TotalGiftState.GiftState>();
            [global::ProtoBuf.ProtoMemberAttribute(3, Name="giftState", DataFormat=global::ProtoBuf.DataFormat.Default)]
            public List<roleData.TotalGiftState.GiftState> giftState
            {
                get { return _giftState; }
            }
            
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
            
            [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="GiftState")]
            public partial class GiftState : global::ProtoBuf.IExtensible
            {
                private uint _day = default(uint);
                [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="day", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
                public uint day
                {
                    get { return _day; }
                    set { _day = value; }
                }
                private uint _state = default(uint);
                [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="state", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
                public uint state
                {
                    get { return _state; }
                    set { _state = value; }
                }
                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                {
                    return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
                }
            }
            
        }
        
    }
    
}
