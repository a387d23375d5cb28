/*
 * Defines the configuration message for a daily-login fund event. A top-level Cfg carries scalar
 * event settings, a list of purchasable funds and a list of free award items, and each fund nests
 * its own cost items and per-login-day award tiers. protobuf-net maps each property to a numbered
 * field through its attributes, so the nesting of classes here mirrors the nesting of messages on
 * the wire. Nothing in these types computes or validates anything; how the times, days and levels
 * relate is left to whoever reads the message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace daLoginFund
{
    [Serializable, ProtoContract(Name = @"Cfg")]
    public class Cfg : IExtensible
    {
        public Cfg() {}
        
        private uint _startTime;
        /// <summary>
        /// Every scalar here uses DataFormat.FixedSize, so a uint is written as a four-byte fixed32
        /// rather than a varint. With IsRequired false and a default of 0, protobuf-net skips the
        /// field when it equals 0, and a reader that finds it absent leaves 0, so a zero value and
        /// a missing one cannot be told apart.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"startTime", DataFormat = DataFormat.FixedSize), DefaultValue((uint)0)]
        public uint startTime
        {
            get => _startTime;
            set { _startTime = value; }
        }
        private uint _finishTime;
        [ProtoMember(2, IsRequired = false, Name = @"finishTime", DataFormat = DataFormat.FixedSize), DefaultValue((uint)0)]
        public uint finishTime
        {
            get => _finishTime;
            set { _finishTime = value; }
        }
        private uint _showTime;
        [ProtoMember(3, IsRequired = false, Name = @"showTime", DataFormat = DataFormat.FixedSize), DefaultValue((uint)0)]
        public uint showTime
        {
            get => _showTime;
            set { _showTime = value; }
        }
        private uint _lastingDay;
        [ProtoMember(4, IsRequired = false, Name = @"lastingDay", DataFormat = DataFormat.FixedSize), DefaultValue((uint)0)]
        public uint lastingDay
        {
            get => _lastingDay;
            set { _lastingDay = value; }
        }
        private uint _openLevel;
        [ProtoMember(5, IsRequired = false, Name = @"openLevel", DataFormat = DataFormat.FixedSize), DefaultValue((uint)0)]
        public uint openLevel
        {
            get => _openLevel;
            set { _openLevel = value; }
        }
        /// <summary>
        /// Collections are get-only and created with the instance. protobuf-net fills them by
        /// adding to the existing list, so deserializing into an object that already holds items
        /// appends rather than replaces.
        /// </summary>
        private readonly List<daLoginFund.Cfg.fundData> _funds = new List<daLoginFund.Cfg.fundData>();
        [ProtoMember(6, Name = @"funds", DataFormat = DataFormat.Default)]
        public List<daLoginFund.Cfg.fundData> funds
        {
            get => _funds;
        }

        private readonly List<role.SimpleItem> _freeAwards = new List<role.SimpleItem>();
        [ProtoMember(7, Name = @"freeAwards", DataFormat = DataFormat.Default)]
        public List<role.SimpleItem> freeAwards
        {
            get => _freeAwards;
        }

        private uint _weight;
        [ProtoMember(8, IsRequired = false, Name = @"weight", DataFormat = DataFormat.FixedSize), DefaultValue((uint)0)]
        public uint weight
        {
            get => _weight;
            set { _weight = value; }
        }
        /// <summary>
        /// Holds wire fields whose tag numbers match no member here, so they survive a
        /// read-then-write round trip. It stays null until the extension accessor is asked to
        /// create it.
        /// </summary>
        private IExtension extensionObject;

        [Serializable, ProtoContract(Name = @"fundData")]
        public class fundData : IExtensible
        {
            public fundData() {}
            private uint _fundID;
            /// <summary>
            /// IsRequired true makes protobuf-net always write this field, even at 0. A fundID of 0
            /// still costs the tag byte 0x0D, which is (1&lt;&lt;3)|5 for a fixed32, plus four zero
            /// bytes.
            /// </summary>
            [ProtoMember(1, IsRequired = true, Name = @"fundID", DataFormat = DataFormat.FixedSize)]
            public uint fundID
            {
                get => _fundID;
                set { _fundID = value; }
            }
            private uint _itemType;
            [ProtoMember(2, IsRequired = false, Name = @"itemType", DataFormat = DataFormat.FixedSize), DefaultValue((uint)0)]
            public uint itemType
            {
                get => _itemType;
                set { _itemType = value; }
            }
            private uint _itemIndex;
            [ProtoMember(3, IsRequired = false, Name = @"itemIndex", DataFormat = DataFormat.FixedSize), DefaultValue((uint)0)]
            public uint itemIndex
            {
                get => _itemIndex;
                set { _itemIndex = value; }
            }
            private readonly List<role.SimpleItem> _cost = new List<role.SimpleItem>();
            [ProtoMember(4, Name = @"cost", DataFormat = DataFormat.Default)]
            public List<role.SimpleItem> cost
            {
                get => _cost;
            }

            /// <summary>
            /// Each fund carries its own login-day tiers in the order they appear in the message.
            /// Nothing here sorts the tiers or removes duplicates by day.
            /// </summary>
            private readonly List<daLoginFund.Cfg.fundData.fundAwardData> _awardData = new List<daLoginFund.Cfg.fundData.fundAwardData>();
            [ProtoMember(5, Name = @"awardData", DataFormat = DataFormat.Default)]
            public List<daLoginFund.Cfg.fundData.fundAwardData> awardData
            {
                get => _awardData;
            }

            private uint _returnLabel;
            [ProtoMember(6, IsRequired = true, Name = @"returnLabel", DataFormat = DataFormat.FixedSize)]
            public uint returnLabel
            {
                get => _returnLabel;
                set { _returnLabel = value; }
            }
            private IExtension extensionObject;

            [Serializable, ProtoContract(Name = @"fundAwardData")]
            public class fundAwardData : IExtensible
            {
                public fundAwardData() {}
                private uint _loginDay;
                [ProtoMember(1, IsRequired = false, Name = @"loginDay", DataFormat = DataFormat.FixedSize), DefaultValue((uint)0)]
                public uint loginDay
                {
                    get => _loginDay;
                    set { _loginDay = value; }
                }
                private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
                /// <summary>
                /// Award lists sit under field number 2 of fundAwardData; an empty list writes
                /// nothing, so a tier with no awards reaches the reader with an empty list.
                /// </summary>
                [ProtoMember(2, Name = @"awards", DataFormat = DataFormat.Default)]
                public List<role.SimpleItem> awards
                {
                    get => _awards;
                }

                private IExtension extensionObject;

                /// <summary>
                /// Explicit interface method that protobuf-net calls to store or fetch unrecognised
                /// fields. With createIfMissing false it returns the current object, which may be
                /// null, without allocating.
                /// </summary>
                IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                    => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
