/*
 * Holds the event's settings as plain protobuf-net data: day counts, a title value, an opening
 * level, a flat reward list, and a list of nested RoundAward rows keyed by a group and child
 * number. Nothing here computes anything, so the rules that matter are the wire rules. Required
 * uints are always written, even at zero. Optional members equal to their default are left out.
 * The readonly lists are filled by appending.
 */
using global::System;
using global::System.Collections.Generic;

namespace starrySkyOsp
{
    [global::ProtoBuf.ProtoContract(Name = @"Config")]
    [global::System.Serializable]
    public partial class Config : global::ProtoBuf.IExtensible
    {
        public Config() { }

        /// <summary>
        /// One round's reward row. id, roundGroupID and roundChildID are required and always
        /// serialized, so a row with all three at zero still costs six bytes: 08 00 10 00 18 00.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"RoundAward")]
        [global::System.Serializable]
        public class RoundAward : global::ProtoBuf.IExtensible
        {
            public RoundAward() { }

            private uint _id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            private uint _roundGroupID;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"roundGroupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint roundGroupID
            {
                get { return _roundGroupID; }
                set { _roundGroupID = value; }
            }
            private uint _roundChildID;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"roundChildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint roundChildID
            {
                get { return _roundChildID; }
                set { _roundChildID = value; }
            }
            /// <summary>
            /// Optional and defaulting to false, so protobuf-net writes tag 4 only when the flag is
            /// true. A reader that gets no tag 4 sees false.
            /// </summary>
            private bool _showMoreFlag = default;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"showMoreFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool showMoreFlag
            {
                get { return _showMoreFlag; }
                set { _showMoreFlag = value; }
            }
            /// <summary>
            /// Carries tag 7 even though it is declared before the tag 6 member, because the wire
            /// tag identifies the field, not the member order; tag 5 is not used by this type. Each
            /// item is written as its own length-delimited entry under tag 7, in list order.
            /// </summary>
            private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(7, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<role.SimpleItem> awards
            {
                get
                {
                    return _awards;
                }
            }

            /// <summary>
            /// Optional with a default of its initial value, so protobuf-net writes it only after
            /// it has been changed to something else.
            /// </summary>
            private string _awardsDesc = "";
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"awardsDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string awardsDesc
            {
                get { return _awardsDesc; }
                set { _awardsDesc = value; }
            }
            /// <summary>
            /// Stores any incoming fields this class has no member for, such as a tag 5, so they
            /// are written back out when the object is serialized again. It is created only when
            /// protobuf-net asks with createIfMissing true.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// startDay, lastingDay and extraShowDay are all required uints, so each is written even at
        /// zero, and none can hold a negative count.
        /// </summary>
        private uint _startDay;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"startDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint startDay
        {
            get { return _startDay; }
            set { _startDay = value; }
        }
        private uint _lastingDay;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"lastingDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint lastingDay
        {
            get { return _lastingDay; }
            set { _lastingDay = value; }
        }
        private uint _extraShowDay;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"extraShowDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint extraShowDay
        {
            get { return _extraShowDay; }
            set { _extraShowDay = value; }
        }
        private uint _kingTitle;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"kingTitle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint kingTitle
        {
            get { return _kingTitle; }
            set { _kingTitle = value; }
        }
        /// <summary>
        /// The list reference is readonly, so callers add items rather than replacing the list.
        /// Deserializing into an existing Config appends to whatever the list already holds.
        /// </summary>
        private readonly List<role.SimpleItem> _kingAwards = new List<role.SimpleItem>();
        [global::ProtoBuf.ProtoMember(5, Name = @"kingAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<role.SimpleItem> kingAwards
        {
            get
            {
                return _kingAwards;
            }
        }

        /// <summary>
        /// Each RoundAward is written as a nested length-delimited message under tag 6. An empty
        /// list writes nothing, and a reader then gets an empty list, never null.
        /// </summary>
        private readonly List<RoundAward> _roundAwards = new List<RoundAward>();
        [global::ProtoBuf.ProtoMember(6, Name = @"roundAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<RoundAward> roundAwards
        {
            get
            {
                return _roundAwards;
            }
        }

        /// <summary>
        /// Required like the day fields. Written as a varint, a level below 128 takes one byte
        /// after the 0x38 tag byte.
        /// </summary>
        private uint _openLevel;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
