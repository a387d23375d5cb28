/*
 * Describes the cumulative recharge event. roleData holds a player's getAwardList of uint ids and
 * a running totalRecharge. Config lists totalRechargeGiftInfo tiers along with the event time,
 * level and weight settings. Each tier combines a recharge value, a separate showRecharge value,
 * award items and preview settings: a type, two numeric params, a string param, and position, size
 * and rotation messages. position and rotation reuse the nested positionInfo message of three
 * floats, and sizeInfo holds separate girl and boy values. All tier scalars are required, so every
 * tier writes its full set of fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace daTotalRecharge
{
 
    /// <summary>
    /// A per-player record: a repeated id list at tag 1 and a required totalRecharge at tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"roleData")]
    public class roleData : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// An unpacked repeated uint, so each id gets its own tag-1 entry. The read-only list is
        /// appended to during a read, never replaced.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _getAwardList = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name = @"getAwardList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> getAwardList
        {
            get { return _getAwardList; }
        }

        private uint _totalRecharge;
        /// <summary>
        /// Required, so a player with no recharge still sends an explicit 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalRecharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint totalRecharge
        {
            get { return _totalRecharge; }
            set { _totalRecharge = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Uses the same tag layout as the zero gift Config (the list at tag 1, then startTime through
    /// weight at tags 2 to 6), but it is a distinct type in its own namespace.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Config")]
    public class Config : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Tiers arrive in stream order. This class neither sorts them by recharge nor rejects
        /// duplicates.
        /// </summary>
        private readonly global::System.Collections.Generic.List<totalRechargeGiftInfo> _totalRechargeList = new global::System.Collections.Generic.List<totalRechargeGiftInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"totalRechargeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<totalRechargeGiftInfo> totalRechargeList
        {
            get { return _totalRechargeList; }
        }

        private uint _startTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        private uint _finishTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"finishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint finishTime
        {
            get { return _finishTime; }
            set { _finishTime = value; }
        }

        private uint _showTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"showTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint showTime
        {
            get { return _showTime; }
            set { _showTime = value; }
        }

        private uint _openLevel;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }


        private uint _weight;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"totalRechargeGiftInfo")]
        public class totalRechargeGiftInfo : global::ProtoBuf.IExtensible
        {

            private uint _recharge;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint recharge
            {
                get { return _recharge; }
                set { _recharge = value; }
            }

            /// <summary>
            /// showRecharge is stored separately from recharge, and neither is derived from the
            /// other, so the two values can differ.
            /// </summary>
            private uint _showRecharge;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"showRecharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint showRecharge
            {
                get { return _showRecharge; }
                set { _showRecharge = value; }
            }

            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(3, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }

            private uint _previewType;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"previewType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint previewType
            {
                get { return _previewType; }
                set { _previewType = value; }
            }

            private uint _previewParam;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"previewParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint previewParam
            {
                get { return _previewParam; }
                set { _previewParam = value; }
            }

            private uint _previewParam2;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"previewParam2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint previewParam2
            {
                get { return _previewParam2; }
                set { _previewParam2 = value; }
            }

            /// <summary>
            /// position, size and rotation are nested messages with no initializer, so they are
            /// null on a new tier until assigned or read. rotation reuses positionInfo, so its x, y
            /// and z are simply three floats under the same tags.
            /// </summary>
            private positionInfo _position;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public positionInfo position
            {
                get { return _position; }
                set { _position = value; }
            }

            private sizeInfo _size;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"size", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public sizeInfo size
            {
                get { return _size; }
                set { _size = value; }
            }

            private positionInfo _rotation;
            [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"rotation", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public positionInfo rotation
            {
                get { return _rotation; }
                set { _rotation = value; }
            }

            /// <summary>
            /// previewParam3 is the only string preview setting. Like the other members it is
            /// required and has no initializer, so it starts as null.
            /// </summary>
            private string _previewParam3;
            [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"previewParam3", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string previewParam3
            {
                get { return _previewParam3; }
                set { _previewParam3 = value; }
            }
            /// <summary>
            /// Each tier keeps its own store for undeclared fields, separate from the one in
            /// Config.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

            /// <summary>
            /// Three required floats at tags 1 to 3, each encoded FixedSize as 4 bytes. Every
            /// instance therefore writes 15 bytes: three one-byte keys plus twelve bytes of
            /// payload.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"positionInfo")]
            public class positionInfo : global::ProtoBuf.IExtensible
            {

                private float _x;
                [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float x
                {
                    get { return _x; }
                    set { _x = value; }
                }

                private float _y;
                [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float y
                {
                    get { return _y; }
                    set { _y = value; }
                }

                private float _z;
                [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float z
                {
                    get { return _z; }
                    set { _z = value; }
                }
                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            }

            /// <summary>
            /// Two required floats, girl at tag 1 and boy at tag 2, stored as separate values
            /// rather than one shared value; each takes 5 bytes on the wire.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"sizeInfo")]
            public class sizeInfo : global::ProtoBuf.IExtensible
            {

                private float _girl;
                [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"girl", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float girl
                {
                    get { return _girl; }
                    set { _girl = value; }
                }

                private float _boy;
                [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"boy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float boy
                {
                    get { return _boy; }
                    set { _boy = value; }
                }
                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            }

        }

    }

}
