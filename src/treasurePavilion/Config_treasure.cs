/*
 * Declares the protobuf-net contracts for the treasure-draw feature. Config carries time fields,
 * an open level, a DrawItem list, two cost lists, a list of TimesAwards and a list of
 * PreviewAwards; TimesAwards and PreviewAwards are nested inside it, and proItems, positionInfo
 * and sizeInfo are nested inside PreviewAwards. roleData holds per-role draw totals, a
 * getTimesAwardsRecord list and a log of logData rows, while DrawAwardsRet and sendAwardLog reuse
 * DrawItem and logData. None of the types hold logic: protobuf-net reads and writes them by the
 * numeric tag on each ProtoMember, so those numbers, not the C# names, must match the peer.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace treasurePavilion
{
    [Serializable, ProtoContract(Name=@"Config")]
    public partial class Config : IExtensible
    {
        /// <summary>
        /// Parameterless constructor that protobuf-net uses to create the instance before filling
        /// its members. The list fields are allocated by their initializers, so they are never
        /// null, even when a message carries no items.
        /// </summary>
        public Config() {}
        
        /// <summary>
        /// Optional varint field. When startTime is 0, protobuf-net leaves tag 1 out of the output,
        /// and a message without tag 1 reads back as 0, so a receiver cannot tell a sent 0 from an
        /// absent field.
        /// </summary>
        private uint _startTime = default(uint);
        /// <summary>
        /// Tag 1 is this member's identity on the wire. Renumbering it, or giving another member
        /// the same number, breaks decoding against a peer that still uses the old numbering.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"startTime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        /// <summary>
        /// Follows the same optional-uint pattern as startTime, under tag 2. Nothing here checks
        /// how startTime, finishTime and showTime relate to each other, so their order is whatever
        /// the sender put in.
        /// </summary>
        private uint _finishTime = default(uint);
        [ProtoMember(2, IsRequired = false, Name=@"finishTime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint finishTime
        {
            get { return _finishTime; }
            set { _finishTime = value; }
        }
        private uint _showTime = default(uint);
        [ProtoMember(3, IsRequired = false, Name=@"showTime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint showTime
        {
            get { return _showTime; }
            set { _showTime = value; }
        }
        /// <summary>
        /// A level of 0 is never sent. TwosComplement on a uint means the plain varint encoding, so
        /// a value of 300 takes two bytes after the key byte.
        /// </summary>
        private uint _openLevel = default(uint);
        [ProtoMember(4, IsRequired = false, Name=@"openLevel", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }
        /// <summary>
        /// Read-only list with only a getter. protobuf-net adds one DrawItem per tag-5 record to
        /// this existing instance instead of assigning a new list, so merging a message into an
        /// object that already holds items appends to them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DrawItem> _drawItems = new global::System.Collections.Generic.List<DrawItem>();
        /// <summary>
        /// Repeated sub-messages are written as one length-delimited tag-5 record per element, in
        /// list order. An empty list writes nothing and reads back as empty.
        /// </summary>
        [ProtoMember(5, Name=@"drawItems", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<DrawItem> drawItems
        {
            get { return _drawItems; }
        }
        
        /// <summary>
        /// oneCost and multiCost are separate role.SimpleItem lists under tags 6 and 7. Like
        /// drawItems, they are filled in place and append on read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _oneCost = new global::System.Collections.Generic.List<role.SimpleItem>();
        [ProtoMember(6, Name=@"oneCost", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> oneCost
        {
            get { return _oneCost; }
        }
        
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _multiCost = new global::System.Collections.Generic.List<role.SimpleItem>();
        [ProtoMember(7, Name=@"multiCost", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> multiCost
        {
            get { return _multiCost; }
        }
        
        /// <summary>
        /// Each TimesAwards element is a full nested message. Its tag numbers belong to TimesAwards
        /// and do not clash with Config's tags 1 to 11.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TimesAwards> _timesAwardsList = new global::System.Collections.Generic.List<TimesAwards>();
        [ProtoMember(8, Name=@"timesAwardsList", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<TimesAwards> timesAwardsList
        {
            get { return _timesAwardsList; }
        }
        
        /// <summary>
        /// Each PreviewAwards element marks its scalars IsRequired, so every element in this list
        /// is written with all its scalar members, even when they are 0.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PreviewAwards> _previewAwardsList = new global::System.Collections.Generic.List<PreviewAwards>();
        [ProtoMember(9, Name=@"previewAwardsList", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<PreviewAwards> previewAwardsList
        {
            get { return _previewAwardsList; }
        }
        
        /// <summary>
        /// multiTimes (tag 10) and weight (tag 11) are the last plain optional uints. Like the
        /// other optional fields, they are dropped from the output when 0.
        /// </summary>
        private uint _multiTimes = default(uint);
        [ProtoMember(10, IsRequired = false, Name=@"multiTimes", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint multiTimes
        {
            get { return _multiTimes; }
            set { _multiTimes = value; }
        }
        private uint _weight = default(uint);
        [ProtoMember(11, IsRequired = false, Name=@"weight", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
        /// <summary>
        /// Holds wire fields this class has no member for, so a message from a peer with extra tags
        /// can be read and written back without losing them. It stays null until something asks for
        /// it.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation. The Extensible helper returns the stored object and
        /// creates one in the ref field only when createIfMissing is true; otherwise it returns the
        /// current value, which may be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimesAwards")]
        public partial class TimesAwards : IExtensible
        {
            /// <summary>
            /// TimesAwards only appears inside Config.timesAwardsList. It pairs a partyIndex and a
            /// drawCount with a list of award items.
            /// </summary>
            public TimesAwards() {}
            
            /// <summary>
            /// Optional uint under this class's tag 1. A partyIndex of 0 is not written, so an
            /// entry with index 0 looks the same as one where the index was never set.
            /// </summary>
            private uint _partyIndex = default(uint);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"partyIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint partyIndex
            {
                get { return _partyIndex; }
                set { _partyIndex = value; }
            }
            /// <summary>
            /// drawCount is also omitted at zero. Nothing here orders timesAwardsList by drawCount,
            /// so entries arrive in the order the sender added them.
            /// </summary>
            private uint _drawCount = default(uint);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"drawCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint drawCount
            {
                get { return _drawCount; }
                set { _drawCount = value; }
            }
            /// <summary>
            /// The readonly award list is filled in place on read, one role.SimpleItem per tag-3
            /// record.
            /// </summary>
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(3, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> awards
            {
                get { return _awards; }
            }
            /// <summary>
            /// Each nested class keeps its own extension slot. Unknown tags inside a TimesAwards
            /// element stay with that element rather than with the enclosing Config.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PreviewAwards")]
        public partial class PreviewAwards : IExtensible
        {
            
            /// <summary>
            /// PreviewAwards declares no constructor, so the compiler supplies the parameterless
            /// one protobuf-net needs. Unlike Config, its scalars are IsRequired with no
            /// DefaultValue, so every one is written even when 0.
            /// </summary>
            private uint _commodityIndex;
            /// <summary>
            /// Tag 1 is always emitted. A commodityIndex of 0 still costs one key byte and a
            /// one-byte varint.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"commodityIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint commodityIndex
            {
                get { return _commodityIndex; }
                set { _commodityIndex = value; }
            }
            private uint _showLevel;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"showLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint showLevel
            {
                get { return _showLevel; }
                set { _showLevel = value; }
            }
            private uint _buyLevel;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"buyLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint buyLevel
            {
                get { return _buyLevel; }
                set { _buyLevel = value; }
            }
            /// <summary>
            /// items, position, size and rotation are reference fields with no initializer. On a
            /// freshly constructed PreviewAwards they are null until they are assigned or until a
            /// tag 4, 11, 12 or 13 record is read.
            /// </summary>
            private proItems _items;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public proItems items
            {
                get { return _items; }
                set { _items = value; }
            }
            /// <summary>
            /// costs is the only list in PreviewAwards. It is optional on the wire and, like the
            /// Config lists, appends on read.
            /// </summary>
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _costs = new global::System.Collections.Generic.List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(5, Name=@"costs", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> costs
            {
                get { return _costs; }
            }
            
            /// <summary>
            /// freshType, limit, previewType, previewParam and previewParam2 are required uints
            /// under tags 6 to 10. These contracts carry them as raw numbers and do not interpret
            /// them.
            /// </summary>
            private uint _freshType;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"freshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint freshType
            {
                get { return _freshType; }
                set { _freshType = value; }
            }
            private uint _limit;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint limit
            {
                get { return _limit; }
                set { _limit = value; }
            }
            private uint _previewType;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"previewType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint previewType
            {
                get { return _previewType; }
                set { _previewType = value; }
            }
            private uint _previewParam;
            [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"previewParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint previewParam
            {
                get { return _previewParam; }
                set { _previewParam = value; }
            }
            private uint _previewParam2;
            [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"previewParam2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint previewParam2
            {
                get { return _previewParam2; }
                set { _previewParam2 = value; }
            }
            /// <summary>
            /// position and rotation both use positionInfo, so the same x, y, z shape is written
            /// twice, under tags 11 and 13. Swapping the two tags would swap the values on the
            /// receiving side.
            /// </summary>
            private positionInfo _position;
            [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public positionInfo position
            {
                get { return _position; }
                set { _position = value; }
            }
            /// <summary>
            /// size uses sizeInfo, which holds two floats instead of three, so it cannot share
            /// positionInfo.
            /// </summary>
            private sizeInfo _size;
            [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"size", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public sizeInfo size
            {
                get { return _size; }
                set { _size = value; }
            }
            private positionInfo _rotation;
            [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"rotation", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public positionInfo rotation
            {
                get { return _rotation; }
                set { _rotation = value; }
            }
            /// <summary>
            /// typeID is the last required field, under tag 14. As with the other required members,
            /// a zero value is still sent.
            /// </summary>
            private uint _typeID;
            [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint typeID
            {
                get { return _typeID; }
                set { _typeID = value; }
            }
            /// <summary>
            /// Extension slot for PreviewAwards itself. proItems, positionInfo and sizeInfo each
            /// keep their own.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"proItems")]
            public partial class proItems : IExtensible
            {
                
                /// <summary>
                /// proItems groups three role.SimpleItem lists under tags 1, 2 and 3 (JIANSHI,
                /// XIANZHI, YOUXIA). Each list is filled in place on read, and any of them may be
                /// empty.
                /// </summary>
                private readonly global::System.Collections.Generic.List<role.SimpleItem> _JIANSHI = new global::System.Collections.Generic.List<role.SimpleItem>();
                [global::ProtoBuf.ProtoMember(1, Name=@"JIANSHI", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public global::System.Collections.Generic.List<role.SimpleItem> JIANSHI
                {
                    get { return _JIANSHI; }
                }
                
                private readonly global::System.Collections.Generic.List<role.SimpleItem> _XIANZHI = new global::System.Collections.Generic.List<role.SimpleItem>();
                [global::ProtoBuf.ProtoMember(2, Name=@"XIANZHI", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public global::System.Collections.Generic.List<role.SimpleItem> XIANZHI
                {
                    get { return _XIANZHI; }
                }
                
                private readonly global::System.Collections.Generic.List<role.SimpleItem> _YOUXIA = new global::System.Collections.Generic.List<role.SimpleItem>();
                [global::ProtoBuf.ProtoMember(3, Name=@"YOUXIA", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public global::System.Collections.Generic.List<role.SimpleItem> YOUXIA
                {
                    get { return _YOUXIA; }
                }
                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
            
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"positionInfo")]
            public partial class positionInfo : IExtensible
            {
                
                /// <summary>
                /// FixedSize floats always take exactly four bytes after their key, whatever their
                /// value. Because the fields are also IsRequired, a point at 0, 0, 0 is still
                /// written as three keyed fixed32 values, 15 bytes in all.
                /// </summary>
                private float _x = default(float);
                [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float x
                {
                    get { return _x; }
                    set { _x = value; }
                }
                private float _y = default(float);
                [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float y
                {
                    get { return _y; }
                    set { _y = value; }
                }
                private float _z = default(float);
                [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float z
                {
                    get { return _z; }
                    set { _z = value; }
                }
                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
            
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sizeInfo")]
            public partial class sizeInfo : IExtensible
            {
                
                /// <summary>
                /// sizeInfo uses the same fixed32 layout with two required floats, girl under tag 1
                /// and boy under tag 2. Its scalars therefore always encode to 10 bytes.
                /// </summary>
                private float _girl = default(float);
                [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"girl", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float girl
                {
                    get { return _girl; }
                    set { _girl = value; }
                }
                private float _boy = default(float);
                [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"boy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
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
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"roleData")]
    public partial class roleData : IExtensible
    {
        /// <summary>
        /// roleData is a top-level message, independent of Config. Its lists start empty and are
        /// filled in place on read.
        /// </summary>
        public roleData() {}
        
        /// <summary>
        /// totalDrawTimes is optional. A value of 0 sends no tag 1 at all, and a message without it
        /// reads back as 0.
        /// </summary>
        private uint _totalDrawTimes = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"totalDrawTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint totalDrawTimes
        {
            get { return _totalDrawTimes; }
            set { _totalDrawTimes = value; }
        }
        /// <summary>
        /// Repeated uints without IsPacked. Each value is written as its own tag-2 key and varint,
        /// so a record of [3, 5] becomes two key/value pairs rather than one length-prefixed block.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _getTimesAwardsRecord = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(2, Name=@"getTimesAwardsRecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> getTimesAwardsRecord
        {
            get { return _getTimesAwardsRecord; }
        }
        
        /// <summary>
        /// awardLog keeps logData rows in list order. sendAwardLog declares the same kind of list
        /// under tag 1 instead of tag 3, so the two messages do not decode as each other even
        /// though the element type matches.
        /// </summary>
        private readonly global::System.Collections.Generic.List<logData> _awardLog = new global::System.Collections.Generic.List<logData>();
        [global::ProtoBuf.ProtoMember(3, Name=@"awardLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<logData> awardLog
        {
            get { return _awardLog; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawAwardsRet")]
    public partial class DrawAwardsRet : IExtensible
    {
        /// <summary>
        /// DrawAwardsRet pairs a required status code with the DrawItem list. drawItems can be
        /// empty while returnCode is still sent.
        /// </summary>
        public DrawAwardsRet() {}
        
        /// <summary>
        /// Required uint, so tag 1 is always written, including a returnCode of 0. This type does
        /// not interpret the values.
        /// </summary>
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Uses tag 2 for drawItems, whereas Config uses tag 5 for a list of the same type.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DrawItem> _drawItems = new global::System.Collections.Generic.List<DrawItem>();
        [global::ProtoBuf.ProtoMember(2, Name=@"drawItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DrawItem> drawItems
        {
            get { return _drawItems; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"logData")]
    public partial class logData : IExtensible
    {
        /// <summary>
        /// logData is the element type of both roleData.awardLog and sendAwardLog.awardLog.
        /// </summary>
        public logData() {}

        /// <summary>
        /// Required string with no initializer. A new logData has roleName null until it is set or
        /// read from tag 1.
        /// </summary>
        private string _roleName;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string roleName
        {
            get { return _roleName; }
            set { _roleName = value; }
        }
        /// <summary>
        /// id is a required uint under tag 2 and is written even when 0.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    

    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sendAwardLog")]
    public partial class sendAwardLog : IExtensible
    {
        /// <summary>
        /// sendAwardLog wraps only an awardLog list. A message with no rows encodes to zero bytes
        /// and decodes to an empty list.
        /// </summary>
        public sendAwardLog() {}
        
        private readonly global::System.Collections.Generic.List<logData> _awardLog = new global::System.Collections.Generic.List<logData>();
        [global::ProtoBuf.ProtoMember(1, Name=@"awardLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<logData> awardLog
        {
            get { return _awardLog; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
