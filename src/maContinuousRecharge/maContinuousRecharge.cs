/*
 * Contracts for a top-up event that rewards consecutive days. Config carries the event window, the
 * level gate, a recharge figure and a per-day list of award tiers (TotalCfg). roleData holds the
 * player's current day and a per-day state list (GiftState), and getTotalAwardsRet answers a claim
 * with a returnCode and the day concerned. Nested types live inside their parent class, so they
 * are named Config.TotalCfg and roleData.GiftState from outside. Almost every field is optional
 * with a default of 0, so zero values never reach the wire and missing ones read back as 0.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace maContinuousRecharge
{
    [global::System.Serializable, ProtoContract(Name = @"Config")]
    public partial class Config : global::ProtoBuf.IExtensible
	{
		public Config() {}
		
		private uint _partyType = default(uint);
		/// <summary>
		/// Optional with DefaultValue 0, so a partyType of 0 is omitted when writing; the same rule
		/// applies to every scalar field of Config.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"partyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint partyType
		{
			get { return _partyType; }
			set { _partyType = value; }
		}
		private uint _startTime = default(uint);
		/// <summary>
		/// The start, finish and show times are unsigned 32-bit values sent as varints; this
		/// contract does no range or ordering check between them.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint startTime
		{
			get { return _startTime; }
			set { _startTime = value; }
		}
		private uint _finishTime = default(uint);
		[ProtoMember(3, IsRequired = false, Name=@"finishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint finishTime
		{
			get { return _finishTime; }
			set { _finishTime = value; }
		}
		private uint _showTime = default(uint);
		[ProtoMember(4, IsRequired = false, Name=@"showTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint showTime
		{
			get { return _showTime; }
			set { _showTime = value; }
		}
		private uint _openLevel = default(uint);
		/// <summary>
		/// A level gate of 0 is never sent and is indistinguishable from an absent field.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint openLevel
		{
			get { return _openLevel; }
			set { _openLevel = value; }
		}
		private readonly List<TotalCfg> _totalCfg = new List<TotalCfg>();
		/// <summary>
		/// Repeated nested messages under field 6, one length-prefixed TotalCfg per entry in list
		/// order; the list itself is read-only and filled by appending.
		/// </summary>
		[ProtoMember(6, Name=@"totalCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TotalCfg> totalCfg
		{
			get { return _totalCfg; }
		}
		private uint _recharge = default(uint);
		/// <summary>
		/// Field 7 follows the list, but protobuf-net reads by tag, so field order in the stream
		/// does not matter.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name=@"recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint recharge
		{
			get { return _recharge; }
			set { _recharge = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Holds unknown fields from the incoming stream so that they are written back out if this
		/// object is reserialized.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::System.Serializable, ProtoContract(Name = @"TotalCfg")]
        public partial class TotalCfg : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// One award tier: an index, a day value and the items granted for it.
            /// </summary>
            public TotalCfg() { }

            private uint _index = default(uint);
            /// <summary>
            /// An index of 0 is left out on the wire, so tiers numbered from 0 and an unset index
            /// look the same after a round trip.
            /// </summary>
            [ProtoMember(1, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
            public uint index
            {
                get { return _index; }
                set { _index = value; }
            }
            private uint _day = default(uint);
            [ProtoMember(2, IsRequired = false, Name = @"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
            public uint day
            {
                get { return _day; }
                set { _day = value; }
            }
            private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
            /// <summary>
            /// Each item is a nested message repeated under field 3; an empty awards list adds no
            /// bytes.
            /// </summary>
            [ProtoMember(3, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<role.SimpleItem> awards
            {
                get { return _awards; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    [global::System.Serializable, ProtoContract(Name = @"getTotalAwardsRet")]
    public partial class getTotalAwardsRet : global::ProtoBuf.IExtensible
    {
        public getTotalAwardsRet() { }

        private uint _returnCode = default(uint);
        /// <summary>
        /// Unlike the mail replies, returnCode here is optional, so a returnCode of 0 makes the
        /// field absent and a decoded message with no field 1 reports 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _day = default(uint);
        /// <summary>
        /// Sent alongside the code so the reply names which day it concerns; 0 is omitted.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint day
        {
            get { return _day; }
            set { _day = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, ProtoContract(Name = @"roleData")]
    public partial class roleData : global::ProtoBuf.IExtensible
    {
        public roleData() { }

        private uint _day = default(uint);
        /// <summary>
        /// The player's day value, omitted when 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint day
        {
            get { return _day; }
            set { _day = value; }
        }
        private readonly List<GiftState> _giftState = new List<GiftState>();
        /// <summary>
        /// Repeated GiftState messages under field 2, appended to the read-only list during
        /// decoding.
        /// </summary>
        [ProtoMember(2, Name = @"giftState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<GiftState> giftState
        {
            get { return _giftState; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::System.Serializable, ProtoContract(Name = @"GiftState")]
        public partial class GiftState : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Pairs a day with a numeric state; both default to 0 and are omitted at 0, so an
            /// entry with day 0 and state 0 encodes as an empty nested message (tag plus length 0).
            /// </summary>
            public GiftState() { }

            private uint _day = default(uint);
            [ProtoMember(1, IsRequired = false, Name = @"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
            public uint day
            {
                get { return _day; }
                set { _day = value; }
            }
            private uint _state = default(uint);
            [ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
            public uint state
            {
                get { return _state; }
                set { _state = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

}
