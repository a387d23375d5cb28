/*
 * Describes the settings of a tiered recharge event as protobuf-net contracts. One Config message
 * holds timing, level and weight values plus an ordered list of reward tiers. Each
 * totalRechargeGiftInfo tier carries two recharge amounts, its award items and its preview display
 * parameters. Nested positionInfo and sizeInfo messages hold placement, rotation and scaling for
 * that preview. protobuf-net fills these objects from received bytes, and readers then walk
 * totalRechargeList tier by tier. The only state is each instance's own fields and its store for
 * unknown tags.
 */
using System.Collections.Generic;
using System;
using ProtoBuf;
using role;

namespace daSuperRecharge
{
    /// <summary>
    /// The ProtoMember tag numbers fix wire identity, not property names or declaration order, so a
    /// renamed property still matches the peer's data but a renumbered one does not.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"Config")]
    public class Config : global::ProtoBuf.IExtensible
    {
        private uint _startTime;
        private uint _finishTime;
        private uint _showTime;
        private uint _openLevel;
        private uint _weight;
        /// <summary>
        /// Created once and never replaced; protobuf-net appends each tier it reads, so
        /// deserializing into an already filled instance adds tiers instead of replacing them.
        /// </summary>
        private readonly List<Config.totalRechargeGiftInfo> _totalRechargeList = new List<Config.totalRechargeGiftInfo>();
        /// <summary>
        /// A repeated field without IsPacked, so each tier is written as its own length-prefixed
        /// entry under tag 1; an empty list writes nothing and comes back empty, never null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"totalRechargeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Config.totalRechargeGiftInfo> totalRechargeList
        {
            get { return _totalRechargeList; }
        }

        /// <summary>
        /// IsRequired = true makes protobuf-net write this and the following uint values even when
        /// they are zero; TwosComplement stores each as a varint, so 300 takes two bytes after its
        /// tag and 0 takes one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"finishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint finishTime
        {
            get { return _finishTime; }
            set { _finishTime = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"showTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint showTime
        {
            get { return _showTime; }
            set { _showTime = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
        /// <summary>
        /// Keeps fields whose tags this class does not declare, so they survive being read and
        /// written back out; it stays null until protobuf-net needs it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this explicit interface method; Extensible.GetExtensionObject creates
        /// the store only when createIfMissing is true and otherwise returns the current one, which
        /// may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Repeated entries keep their wire order, so tier positions in totalRechargeList match the
        /// sender's order.
        /// </summary>
        [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"totalRechargeGiftInfo")]
        public class totalRechargeGiftInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// recharge and showRecharge are independent fields; nothing in this class derives one
            /// from the other or checks that they match.
            /// </summary>
            private uint _recharge;
            private uint _showRecharge;
            private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();

            private uint _previewType;
            private uint _previewParam;
            private uint _previewParam2;
            /// <summary>
            /// These nested message references start as null and are set only by assignment or by
            /// reading the wire, so code reading position, size or rotation must expect null.
            /// </summary>
            private positionInfo _position;
            private sizeInfo _size;


            /// <summary>
            /// Typed as positionInfo, so a rotation travels as the same three fixed-size floats x,
            /// y and z that a position uses.
            /// </summary>
            private positionInfo _rotation;
            private string _previewParam3;

            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint recharge
            {
                get { return _recharge; }
                set { _recharge = value; }
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"showRecharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint showRecharge
            {
                get { return _showRecharge; }
                set { _showRecharge = value; }
            }
            [global::ProtoBuf.ProtoMember(3, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<role.SimpleItem> awards
            {
                get { return _awards; }
            }

            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"previewType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint previewType
            {
                get { return _previewType; }
                set { _previewType = value; }
            }

            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"previewParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint previewParam
            {
                get { return _previewParam; }
                set { _previewParam = value; }
            }

            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"previewParam2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint previewParam2
            {
                get { return _previewParam2; }
                set { _previewParam2 = value; }
            }

            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public positionInfo position
            {
                get { return _position; }
                set { _position = value; }
            }

            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"size", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public sizeInfo size
            {
                get { return _size; }
                set { _size = value; }
            }

            /// <summary>
            /// No DataFormat is given here; for a nested message the Default encoding applies
            /// anyway, so this member is encoded the same way as position.
            /// </summary>
            [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"rotation")]
            public positionInfo rotation
            {
                get { return _rotation; }
                set { _rotation = value; }
            }

            /// <summary>
            /// The only string among the preview parameters; it is written as length-prefixed
            /// UTF-8.
            /// </summary>
            [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"previewParam3", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string previewParam3
            {
                get { return _previewParam3; }
                set { _previewParam3 = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

            /// <summary>
            /// FixedSize stores each float in four bytes whatever its value, so a positionInfo is
            /// always 15 bytes: three one-byte tags plus 12 bytes of data.
            /// </summary>
            [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"positionInfo")]
            public class positionInfo : global::ProtoBuf.IExtensible
            {
                private float _x;
                private float _y;
                private float _z;

                [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float x
                {
                    get { return _x; }
                    set { _x = value; }
                }

                [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float y
                {
                    get { return _y; }
                    set { _y = value; }
                }

                [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float z
                {
                    get { return _z; }
                    set { _z = value; }
                }

                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                  => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

            /// <summary>
            /// Both floats are required, so every sizeInfo is 10 bytes on the wire: two one-byte
            /// tags plus two four-byte values.
            /// </summary>
            [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"sizeInfo")]
            public class sizeInfo : global::ProtoBuf.IExtensible
            {
                private float _girl;
                private float _boy;
                [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"girl", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float girl
                {
                    get { return _girl; }
                    set { _girl = value; }
                }

                [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"boy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float boy
                {
                    get { return _boy; }
                    set { _boy = value; }
                }
                
                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                  => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
    }
}
