/*
 * Describes, as protobuf-net contracts, a smaller consecutive top-up event. Config has the same
 * first five schedule fields as the other top-up config, then day-tagged DailyCfg reward rows, a
 * single day and awards pair and a required recharge value. DayAwards replies carry a returnCode
 * and the day claimed, while TotalAwards replies carry only a returnCode. roleData keeps per-day
 * state as a bare uint list next to one required uint. No type here has an index field, so day is
 * the only value shown that ties replies and rows together.
 */
namespace continueLittleRecharge
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="Config")]
    public partial class Config : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tags 1 to 5 line up with continueTotalRecharge.Config, but tags 6 to 9 hold different
        /// shapes, so the two configs are not interchangeable beyond those five fields.
        /// </summary>
        private uint _partyType = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="partyType", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint partyType
        {
            get { return _partyType; }
            set { _partyType = value; }
        }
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
        private uint _openLevel = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=false, Name="openLevel", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }
        /// <summary>
        /// These DailyCfg rows have no index: awards sit at tag 1 and day at tag 2. The other
        /// namespace's DailyCfg uses tag 1 for index and tag 3 for day, so the two row types cannot
        /// share data.
        /// </summary>
        private readonly List<DailyCfg> _dailyCfg = new List<DailyCfg>();
        [global::ProtoBuf.ProtoMemberAttribute(6, Name="dailyCfg", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public List<DailyCfg> dailyCfg
        {
            get { return _dailyCfg; }
        }
        
        /// <summary>
        /// day at tag 7 and awards at tag 8 sit on Config itself rather than in a row type, so this
        /// config has exactly one such day and award list.
        /// </summary>
        private uint _day = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired=false, Name="day", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint day
        {
            get { return _day; }
            set { _day = value; }
        }
        private readonly List<global::role.SimpleItem> _awards = new List<global::role.SimpleItem>();
        [global::ProtoBuf.ProtoMemberAttribute(8, Name="awards", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public List<global::role.SimpleItem> awards
        {
            get { return _awards; }
        }
        
        /// <summary>
        /// Required with no DefaultValue, so recharge is written on every serialization even when
        /// 0. A value of 0 still costs two bytes: the key (9 &lt;&lt; 3) | 0 = 72 followed by a 0.
        /// </summary>
        private uint _recharge;
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired=true, Name="recharge", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint recharge
        {
            get { return _recharge; }
            set { _recharge = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="DailyCfg")]
        public partial class DailyCfg : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Each role.SimpleItem goes out as a nested message under tag 1; an empty list leaves
            /// the row with only its day.
            /// </summary>
            private readonly List<global::role.SimpleItem> _awards = new List<global::role.SimpleItem>();
            [global::ProtoBuf.ProtoMemberAttribute(1, Name="awards", DataFormat=global::ProtoBuf.DataFormat.Default)]
            public List<global::role.SimpleItem> awards
            {
                get { return _awards; }
            }
            
            private uint _day = default(uint);
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="day", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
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
        
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="DayAwards")]
    public partial class DayAwards : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// DayAwards here names the claimed day instead of an index; with returnCode 0 and day 0 it
        /// serializes to nothing.
        /// </summary>
        private uint _returnCode = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="returnCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _day = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="day", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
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
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="TotalAwards")]
    public partial class TotalAwards : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Only a returnCode with default 0, so a TotalAwards of 0 is an empty message, and nothing
        /// in it says which reward was claimed.
        /// </summary>
        private uint _returnCode = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="returnCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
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
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="roleData")]
    public partial class roleData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A list of bare uints rather than objects, each written with its own key 8. [1, 0, 2]
        /// writes three key and value pairs, the 0 included, because list elements aren't dropped
        /// for being 0. Read order equals written order.
        /// </summary>
        private readonly List<uint> _dayGiftState = new List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name="dayGiftState", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> dayGiftState
        {
            get { return _dayGiftState; }
        }
        
        /// <summary>
        /// Required, so always written, even at 0, under key (2 &lt;&lt; 3) | 0 = 16; this is a
        /// single cumulative state, unlike the per-entry list above.
        /// </summary>
        private uint _totalGiftState;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="totalGiftState", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint totalGiftState
        {
            get { return _totalGiftState; }
            set { _totalGiftState = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
