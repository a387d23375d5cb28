/*
 * Defines the protobuf-net messages for the daily login gift. Config carries the event window, a
 * lastingDay count, an opening level, a weight and one DayData per configured day. Each DayData
 * lists the awards and preview settings, including optional nested position, size and rotation
 * messages. RoleData carries the player's side: a login-day count and the list of values recorded
 * as claimed. Unknown tags are kept per object in the extension store and written back out.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace daLoginGift
{

    /// <summary>
    /// Event configuration. dayCfg is declared before the nested DayData type and the scalar fields
    /// after it. Declaration order has no effect on the wire, because each member is placed by its
    /// tag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Config")]
    public class Config : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Read-only list filled in place by the deserializer. It starts empty, so a Config without
        /// tag 6 gives zero days rather than null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DayData> _dayCfg = new global::System.Collections.Generic.List<DayData>();

        /// <summary>
        /// One day's entry, holding the day number, the awards list and preview settings. Its tags
        /// run 1, 2, then 10 through 15.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DayData")]
        public class DayData : global::ProtoBuf.IExtensible
        {
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();

            private uint _day;
            private uint _previewType;
            private uint _previewParam;
            private uint _previewParam2;
            private positionInfo _position;
            private sizeInfo _size;
            private positionInfo _rotation;
            private global::ProtoBuf.IExtension extensionObject;

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint day
            {
                get { return _day; }
                set { _day = value; }
            }

            [global::ProtoBuf.ProtoMember(2, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }

            /// <summary>
            /// The tags jump from 2 to 10. Only the numbers need to match the peer, and the numbers
            /// 3 to 9 are not used by this message.
            /// </summary>
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"previewType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint previewType
            {
                get { return _previewType; }
                set { _previewType = value; }
            }

            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"previewParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint previewParam
            {
                get { return _previewParam; }
                set { _previewParam = value; }
            }

            [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"previewParam2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint previewParam2
            {
                get { return _previewParam2; }
                set { _previewParam2 = value; }
            }

            /// <summary>
            /// A nested message that defaults to null. When tag 13 is absent, position stays null,
            /// so reading position.x needs a null check first. The same holds for size and
            /// rotation.
            /// </summary>
            [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public positionInfo position
            {
                get { return _position; }
                set { _position = value; }
            }

            [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"size", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public sizeInfo size
            {
                get { return _size; }
                set { _size = value; }
            }

            /// <summary>
            /// Uses the same positionInfo type as position, so a change to positionInfo's fields or
            /// tags affects both members.
            /// </summary>
            [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"rotation", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public positionInfo rotation
            {
                get { return _rotation; }
                set { _rotation = value; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

            /// <summary>
            /// Three optional floats at tags 1 to 3. Each is skipped when it equals 0, so a
            /// position of (0, 2.5, 0) sends only y.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"positionInfo")]
            public class positionInfo : global::ProtoBuf.IExtensible
            {
                private float _x;
                private float _y;
                private float _z;
                private global::ProtoBuf.IExtension extensionObject;

                /// <summary>
                /// FixedSize sends each float as four bytes after its tag, so x = 1.5 costs five
                /// bytes in total with a one-byte tag.
                /// </summary>
                [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                [global::System.ComponentModel.DefaultValue(default(float))]
                public float x
                {
                    get { return _x; }
                    set { _x = value; }
                }

                [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                [global::System.ComponentModel.DefaultValue(default(float))]
                public float y
                {
                    get { return _y; }
                    set { _y = value; }
                }

                [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                [global::System.ComponentModel.DefaultValue(default(float))]
                public float z
                {
                    get { return _z; }
                    set { _z = value; }
                }
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

            /// <summary>
            /// Two optional floats, girl at tag 1 and boy at tag 2. Each is written as four fixed
            /// bytes, and only when it is nonzero.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"sizeInfo")]
            public class sizeInfo : global::ProtoBuf.IExtensible
            {
                private float _girl;
                private float _boy;
                private global::ProtoBuf.IExtension extensionObject;

                [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"girl", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                [global::System.ComponentModel.DefaultValue(default(float))]
                public float girl
                {
                    get { return _girl; }
                    set { _girl = value; }
                }

                [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"boy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                [global::System.ComponentModel.DefaultValue(default(float))]
                public float boy
                {
                    get { return _boy; }
                    set { _boy = value; }
                }
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

        }

        /// <summary>
        /// These scalars are declared after the nested type but map to tags 1 to 5 and 7. dayCfg
        /// sits between them at tag 6.
        /// </summary>
        private uint _startTime;
        private uint _finishTime;
        private uint _showTime;
        private uint _lastingDay;
        private uint _openLevel;
        private uint _weight;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"finishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint finishTime
        {
            get { return _finishTime; }
            set { _finishTime = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"showTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint showTime
        {
            get { return _showTime; }
            set { _showTime = value; }
        }

        /// <summary>
        /// An optional varint at tag 4. A lastingDay of 0 is not sent, and the receiver reads it
        /// back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"lastingDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint lastingDay
        {
            get { return _lastingDay; }
            set { _lastingDay = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }

        [global::ProtoBuf.ProtoMember(6, Name = @"dayCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DayData> dayCfg
        {
            get { return _dayCfg; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Per-player login gift state: loginGiftLoginDays as an optional varint, plus a repeated list
    /// of uint records.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleData")]
    public class RoleData : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<uint> _loginGiftGetRecord = new global::System.Collections.Generic.List<uint>();

        private uint _loginGiftLoginDays;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"loginGiftLoginDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint loginGiftLoginDays
        {
            get { return _loginGiftLoginDays; }
            set { _loginGiftLoginDays = value; }
        }

        /// <summary>
        /// Not packed, so a record of [1, 3] is written as two separate tag-2 varints. The list
        /// fills in place on read, and merging into an existing RoleData appends to the current
        /// entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"loginGiftGetRecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> loginGiftGetRecord
        {
            get { return _loginGiftGetRecord; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
