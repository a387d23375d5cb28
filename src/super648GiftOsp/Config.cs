/*
 * Describes one limited-time gift offer as protobuf-net encodes it: five optional scalar settings,
 * two repeated item lists and two always-written scalars, each bound to a fixed tag number. A
 * field's wire identity is its tag, not its name or where it is declared. That is why the lists
 * tagged 8 and 9 can sit above tags 6 and 7 without changing the encoding. Unknown fields from a
 * newer sender go into the extension object, which is created on demand, and are written back when
 * the object is serialized again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace super648GiftOsp
{
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name="Config")]
    public partial class Config : global::ProtoBuf.IExtensible
    {
        public Config() {}
        
        private uint _partyType;
        /// <summary>
        /// Optional with a zero default: protobuf-net skips this field when it equals 0, so a
        /// receiver cannot tell an explicit 0 from an absent value. The same holds for startDay,
        /// lastingDay, extraShowDay and openLevel. TwosComplement on a uint is a plain varint: 127
        /// takes one byte and 128 takes two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="partyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint partyType
        {
            get { return _partyType; }
            set { _partyType = value; }
        }
        private uint _startDay;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="startDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint startDay
        {
            get { return _startDay; }
            set { _startDay = value; }
        }
        private uint _lastingDay;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="lastingDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint lastingDay
        {
            get { return _lastingDay; }
            set { _lastingDay = value; }
        }
        private uint _extraShowDay;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="extraShowDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint extraShowDay
        {
            get { return _extraShowDay; }
            set { _extraShowDay = value; }
        }
        private uint _openLevel;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }
        
        /// <summary>
        /// The list is created once and never replaced, and deserialization appends decoded items
        /// to it. An empty list writes nothing. Each element is written as its own length-delimited
        /// entry under tag 8, whose key byte is (8 &lt;&lt; 3) | 2 = 66.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _awards = new global::System.Collections.Generic.List<role.SimpleItem>();
        [global::ProtoBuf.ProtoMember(8, Name="awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> awards
        {
            get { return _awards; }
        }
        
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _dayAwards = new global::System.Collections.Generic.List<role.SimpleItem>();
        [global::ProtoBuf.ProtoMember(9, Name="dayAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> dayAwards
        {
            get { return _dayAwards; }
        }
        
        private uint _getAwardTime;
        /// <summary>
        /// Required fields are always written, even when 0, so getAwardTime and itemIndex appear in
        /// every encoded Config. Tag 6 with the varint wire type gives the key byte (6 &lt;&lt; 3)
        /// | 0 = 48.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="getAwardTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint getAwardTime
        {
            get { return _getAwardTime; }
            set { _getAwardTime = value; }
        }
        private uint _itemIndex;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemIndex
        {
            get { return _itemIndex; }
            set { _itemIndex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
