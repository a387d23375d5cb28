/*
 * Holds a character's adventure-manual progress as one protobuf-net message: repeated lists of
 * unsigned ids, AdventureManualEvent records, per-task condition lists and three award lists built
 * from small id-and-level or id-and-state pairs. All collections are read-only fields behind
 * getters, so protobuf-net appends into them on read and callers edit them in place.
 * WildLeaderAwardInfo backs both wildLeaderAward and explorationAward, which share one shape and
 * differ only in their tag. The contract relates no entries across lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace role
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AdventureManual")]
    public partial class AdventureManual : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// mapTypeIDs, reputations and awardsLevels are separate repeated fields under tags 1 to 3;
        /// the contract does not force equal lengths or pair them by index, so any such pairing
        /// must be kept by whoever fills them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _mapTypeIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name=@"mapTypeIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> mapTypeIDs
        {
            get { return _mapTypeIDs; }
        }

        private readonly global::System.Collections.Generic.List<uint> _reputations = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(2, Name=@"reputations", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> reputations
        {
            get { return _reputations; }
        }

        private readonly global::System.Collections.Generic.List<uint> _awardsLevels = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(3, Name=@"awardsLevels", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> awardsLevels
        {
            get { return _awardsLevels; }
        }

        /// <summary>
        /// Each AdventureManualEvent is written as a length-prefixed sub-message under tag 4, and
        /// list order is kept when the message is read back.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AdventureManualEvent> _events = new global::System.Collections.Generic.List<AdventureManualEvent>();
        [global::ProtoBuf.ProtoMember(4, Name=@"events", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AdventureManualEvent> events
        {
            get { return _events; }
        }

        /// <summary>
        /// Like every id list here, it is unpacked, so each entry repeats its one-byte key.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _hideSubTaskTrigger = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(5, Name=@"hideSubTaskTrigger", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> hideSubTaskTrigger
        {
            get { return _hideSubTaskTrigger; }
        }

        /// <summary>
        /// Each OneTaskConditionInfo pairs a taskID with its own condition list; a task id listed
        /// twice gives two separate entries, and nothing here merges them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<OneTaskConditionInfo> _hideSubTaskByCondition = new global::System.Collections.Generic.List<OneTaskConditionInfo>();
        [global::ProtoBuf.ProtoMember(6, Name=@"hideSubTaskByCondition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<OneTaskConditionInfo> hideSubTaskByCondition
        {
            get { return _hideSubTaskByCondition; }
        }

        /// <summary>
        /// albumActiveList and albumAwardsList are independent lists under tags 7 and 8, with no
        /// enforced link between them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _albumActiveList = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(7, Name=@"albumActiveList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> albumActiveList
        {
            get { return _albumActiveList; }
        }

        private readonly global::System.Collections.Generic.List<uint> _albumAwardsList = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(8, Name=@"albumAwardsList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> albumAwardsList
        {
            get { return _albumAwardsList; }
        }

        /// <summary>
        /// Each entry names its map through its own mapTypeID rather than by its position in
        /// mapTypeIDs.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ReputationAwardInfo> _reputationAward = new global::System.Collections.Generic.List<ReputationAwardInfo>();
        [global::ProtoBuf.ProtoMember(9, Name=@"reputationAward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ReputationAwardInfo> reputationAward
        {
            get { return _reputationAward; }
        }

        /// <summary>
        /// wildLeaderAward and explorationAward use the same WildLeaderAwardInfo shape; only tags
        /// 10 and 11 keep them apart on the wire, so swapping those tags would swap the two lists
        /// when read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WildLeaderAwardInfo> _wildLeaderAward = new global::System.Collections.Generic.List<WildLeaderAwardInfo>();
        [global::ProtoBuf.ProtoMember(10, Name=@"wildLeaderAward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WildLeaderAwardInfo> wildLeaderAward
        {
            get { return _wildLeaderAward; }
        }

        private readonly global::System.Collections.Generic.List<WildLeaderAwardInfo> _explorationAward = new global::System.Collections.Generic.List<WildLeaderAwardInfo>();
        [global::ProtoBuf.ProtoMember(11, Name=@"explorationAward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WildLeaderAwardInfo> explorationAward
        {
            get { return _explorationAward; }
        }

        /// <summary>
        /// Keeps fields read under tags this class does not declare, so they are written back
        /// unchanged; the store is created only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OneTaskConditionInfo")]
        public partial class OneTaskConditionInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// taskID is IsRequired and always written; conditionList may be empty, and an empty
            /// list adds no bytes to the sub-message.
            /// </summary>
            private uint _taskID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"taskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint taskID
            {
                get { return _taskID; }
                set { _taskID = value; }
            }
            private readonly global::System.Collections.Generic.List<Condition> _conditionList = new global::System.Collections.Generic.List<Condition>();
            [global::ProtoBuf.ProtoMember(2, Name=@"conditionList", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<Condition> conditionList
            {
                get { return _conditionList; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Condition")]
            public partial class Condition : global::ProtoBuf.IExtensible
            {
                /// <summary>
                /// Both Condition fields are optional with defaults of 0 and false, so a type-0
                /// condition that is not a trigger serializes to an empty sub-message, costing only
                /// its key and a zero length byte in conditionList, and reads back unchanged.
                /// </summary>
                private uint _conditionType;
                [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"conditionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(uint))]
                public uint conditionType
                {
                    get { return _conditionType; }
                    set { _conditionType = value; }
                }
                private bool _isTrigger;
                /// <summary>
                /// A bool with DataFormat.Default is a varint 0 or 1, and only true is written
                /// here.
                /// </summary>
                [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isTrigger", DataFormat = global::ProtoBuf.DataFormat.Default)]
                [global::System.ComponentModel.DefaultValue(default(bool))]
                public bool isTrigger
                {
                    get { return _isTrigger; }
                    set { _isTrigger = value; }
                }
                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReputationAwardInfo")]
        public partial class ReputationAwardInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Both fields are required, so an entry of mapTypeID 0 and level 0 is still written
            /// explicitly, as 4 bytes of content.
            /// </summary>
            private uint _mapTypeID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mapTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint mapTypeID
            {
                get { return _mapTypeID; }
                set { _mapTypeID = value; }
            }
            private uint _level;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint level
            {
                get { return _level; }
                set { _level = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WildLeaderAwardInfo")]
        public partial class WildLeaderAwardInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// id and state are required and always written; the contract puts no range on either
            /// value beyond that of uint.
            /// </summary>
            private uint _id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            private uint _state;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint state
            {
                get { return _state; }
                set { _state = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
