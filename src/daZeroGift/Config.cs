/*
 * Describes the free gift event as protobuf-net messages: a Config holding the event's time, level
 * and weight settings plus a list of ZeroGiftInfo entries, each with its own awards and cost item
 * lists. Serialization comes entirely from the ProtoContract and ProtoMember attributes. The tag
 * numbers fix the wire layout, not the order of the properties, so the tags must stay the same on
 * both ends. Every class also keeps an extension object, so fields it does not declare survive a
 * read and rewrite.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace daZeroGift
{
    /// <summary>
    /// Root message of this event: zeroGiftList sits at tag 1, and the scalar settings follow at
    /// tags 2 to 6.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Config")]
    public class Config : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The list is created once and has no setter, so it is never null. protobuf-net adds
        /// decoded entries to it, so reading into an instance that already holds entries appends to
        /// them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ZeroGiftInfo> _zeroGiftList = new global::System.Collections.Generic.List<ZeroGiftInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"zeroGiftList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ZeroGiftInfo> zeroGiftList
        {
            get { return _zeroGiftList; }
        }
            
        private uint _startTime;
        /// <summary>
        /// IsRequired makes protobuf-net write the value even when it is zero, and this holds for
        /// every scalar at tags 2 to 6 in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        private uint _finishTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"finishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint finishTime
        {
            get { return _finishTime; }
            set { _finishTime = value; }
        }

        private uint _showTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"showTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint showTime
        {
            get { return _showTime; }
            set { _showTime = value; }
        }

        private uint _openLevel;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }

        private uint _weight;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
        /// <summary>
        /// Holds fields whose tags this class does not declare. GetExtensionObject creates the
        /// store only when createIfMissing is true; otherwise it can return null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// One gift entry, nested inside Config; its member tags start again at 1 because tags are
        /// counted per message.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZeroGiftInfo")]
        public class ZeroGiftInfo : global::ProtoBuf.IExtensible {
          private uint _id;
          [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public uint id {
            get { return _id; }
            set { _id = value; }
          }

          private uint _costType;
          [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"costType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public uint costType {
            get { return _costType; }
            set { _costType = value; }
          }

          /// <summary>
          /// awards and cost use the same item type but separate tags, 3 and 4, so swapping the
          /// tags would exchange the two lists on the wire without any error.
          /// </summary>
          private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
          [global::ProtoBuf.ProtoMember(3, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
          public global::System.Collections.Generic.List<role.SimpleItem> awards {
            get { return _awards; }
          }
  
          private readonly global::System.Collections.Generic.List<role.SimpleItem> _cost = new global::System.Collections.Generic.List<role.SimpleItem>();
          [global::ProtoBuf.ProtoMember(4, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
          public global::System.Collections.Generic.List<role.SimpleItem> cost {
            get { return _cost; }
          }
  
          /// <summary>
          /// A required string with no initializer, so it is null on a new instance until it is set
          /// or read.
          /// </summary>
          private string _name;
          [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
          public string name {
            get { return _name; }
            set { _name = value; }
          }

          private uint _times;
          /// <summary>
          /// times and level are optional; when they are absent from the stream, they keep the
          /// field's starting value of 0.
          /// </summary>
          [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public uint times
          {
            get { return _times; }
            set { _times = value; }
          }
          private uint _level;
          [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public uint level
          {
            get { return _level; }
            set { _level = value; }
          }
          private global::ProtoBuf.IExtension extensionObject;
          global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
