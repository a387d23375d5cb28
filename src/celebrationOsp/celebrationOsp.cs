/*
 * Defines the festive event's contracts. Config describes the event with optional scalar settings
 * and three repeated lists of nested task, score and shop entries. RoleData holds one player's
 * progress as task counts, the celebrationOspGotTaskIDs and celebrationOspGotScores lists, and
 * per-entry buy counts. GetTaskAwards, GetScoreAwards and ScoreBuy each send one key, and each
 * reply repeats that key beside a required returnCode. Lists are get-only properties over readonly
 * fields, so protobuf-net fills the existing list instances. Award lists hold SimpleItem values
 * from the role namespace.
 */
namespace celebrationOsp
{
    using ProtoBuf;
    using role;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// All scalar settings are optional with default 0, so a Config with nothing set encodes only
    /// its list entries, and a fully empty Config encodes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name="Config")]
    public class Config : IExtensible
    {
        private uint _partyType;
        private uint _startDay;
        private uint _lastingDay;
        private uint _extraShowDay;
        private uint _openLevel;
        /// <summary>
        /// Readonly list fields are never replaced. Deserializing into an instance that already has
        /// entries appends to them, so a reused Config has to be cleared first or it accumulates
        /// duplicates.
        /// </summary>
        private readonly List<TaskData> _taskCfg = new List<TaskData>();
        private readonly List<ScoreData> _scoreCfg = new List<ScoreData>();
        private readonly List<ShopData> _shopCfg = new List<ShopData>();
        private IExtension extensionObject;

        /// <summary>
        /// Each TaskData is written as its own length-delimited entry under tag 6. An empty list
        /// writes nothing, and after decoding the property is an empty list, never null.
        /// </summary>
        [ProtoMember(6, Name="taskCfg", DataFormat=DataFormat.Default)]
        public List<TaskData> taskCfg
        {
            get { return this._taskCfg; }
        }

        /// <summary>
        /// scoreCfg entries are ScoreData messages under tag 7, and like taskCfg the list is never
        /// null, only empty.
        /// </summary>
        [ProtoMember(7, Name="scoreCfg", DataFormat=DataFormat.Default)]
        public List<ScoreData> scoreCfg
        {
            get { return this._scoreCfg; }
        }

        [ProtoMember(8, Name="shopCfg", DataFormat=DataFormat.Default)]
        public List<ShopData> shopCfg
        {
            get { return this._shopCfg; }
        }

        /// <summary>
        /// Optional with DefaultValue(0u): a partyType of 0 is not written, and a missing field
        /// decodes as 0, so zero and absent cannot be told apart.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="partyType", DataFormat=DataFormat.TwosComplement), DefaultValue(0u)]
        public uint partyType
        {
            get { return  this._partyType; }
            set { this._partyType = value; }
        }

        /// <summary>
        /// The day and level fields below follow the same rule. For example, startDay 0 is omitted,
        /// while startDay 5 costs two bytes: key 0x10 and value 0x05.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="startDay", DataFormat=DataFormat.TwosComplement), DefaultValue(0u)]
        public uint startDay
        {
            get { return  this._startDay; }
            set { this._startDay = value; }
        }

        [ProtoMember(3, IsRequired=false, Name="lastingDay", DataFormat=DataFormat.TwosComplement), DefaultValue(0u)]
        public uint lastingDay
        {
            get { return  this._lastingDay; }
            set { this._lastingDay = value; }
        }

        [ProtoMember(4, IsRequired=false, Name="extraShowDay", DataFormat=DataFormat.TwosComplement), DefaultValue(0u)]
        public uint extraShowDay
        {
            get { return  this._extraShowDay; }
            set { this._extraShowDay = value; }
        }

        [ProtoMember(5, IsRequired=false, Name="openLevel", DataFormat=DataFormat.TwosComplement), DefaultValue(0u)]
        public uint openLevel
        {
            get { return  this._openLevel; }
            set { this._openLevel = value; }
        }

        /// <summary>
        /// Fields whose tags this class does not declare are stored here and written back out when
        /// the object is encoded again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// A single shop entry: required id, costScore and buyCount plus a repeated awards list.
        /// Nothing here enforces unique ids across shopCfg.
        /// </summary>
        [Serializable, ProtoContract(Name="ShopData")]
        public class ShopData : IExtensible
        {
            private uint _id;
            private uint _costScore;
            private uint _buyCount;
            private readonly List<SimpleItem> _awards = new List<SimpleItem>();
            private IExtension extensionObject;

            /// <summary>
            /// Declared first but holds tag 4, the highest in this type. When awards is empty, no
            /// tag-4 entries are written.
            /// </summary>
            [ProtoMember(4, Name="awards", DataFormat=DataFormat.Default)]
            public List<SimpleItem> awards
            {
                get { return this._awards; }
            }

            [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
            public uint id
            {
                get { return  this._id; }
                set { this._id = value; }
            }

            [ProtoMember(2, IsRequired=true, Name="costScore", DataFormat=DataFormat.TwosComplement)]
            public uint costScore
            {
                get { return  this._costScore; }
                set { this._costScore = value; }
            }

            /// <summary>
            /// Required like id and costScore, so a buyCount of 0 is still written instead of being
            /// dropped.
            /// </summary>
            [ProtoMember(3, IsRequired=true, Name="buyCount", DataFormat=DataFormat.TwosComplement)]
            public uint buyCount
            {
                get { return  this._buyCount; }
                set { this._buyCount = value; }
            }

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// Pairs a required score with its awards. Entries keep the order in which they were
        /// received, and no ordering by score is enforced here.
        /// </summary>
        [Serializable, ProtoContract(Name="ScoreData")]
        public class ScoreData : IExtensible
        {
            private uint _score;
            private readonly List<SimpleItem> _awards = new List<SimpleItem>();
            private IExtension extensionObject;

            [ProtoMember(2, Name="awards", DataFormat=DataFormat.Default)]
            public List<SimpleItem> awards
            {
                get { return this._awards; }
            }

            /// <summary>
            /// Required even when 0, so an entry with score 0 still carries tag 1 as 0x08 0x00.
            /// </summary>
            [ProtoMember(1, IsRequired=true, Name="score", DataFormat=DataFormat.TwosComplement)]
            public uint score
            {
                get { return  this._score; }
                set { this._score = value; }
            }

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// A task definition made of four required numbers, a repeated params list and awards, plus
        /// two local-only properties that protobuf-net never reads or writes.
        /// </summary>
        [Serializable, ProtoContract(Name="TaskData")]
        public class TaskData : IExtensible
        {
            private uint _taskID;
            private uint _taskType;
            private uint _stage;
            private uint _weight;
            /// <summary>
            /// A repeated uint without IsPacked, so each element gets its own key. For example,
            /// params [5, 300] encodes as 0x28 0x05 followed by 0x28 0xAC 0x02, because 300 needs
            /// two varint bytes.
            /// </summary>
            private readonly List<uint> _params = new List<uint>();
            private readonly List<SimpleItem> _awards = new List<SimpleItem>();
            private uint _groupID;
            private string _content;
            private IExtension extensionObject;

            /// <summary>
            /// The @ prefix lets the C# keyword params serve as the property name, while the
            /// contract name stays "params".
            /// </summary>
            [ProtoMember(5, Name="params", DataFormat=DataFormat.TwosComplement)]
            public List<uint> @params
            {
                get { return this._params; }
            }

            [ProtoMember(6, Name="awards", DataFormat=DataFormat.Default)]
            public List<SimpleItem> awards
            {
                get { return this._awards; }
            }

            /// <summary>
            /// Has no ProtoMember attribute, so groupID is never serialized: after decoding it is 0
            /// until local code assigns it.
            /// </summary>
            public uint groupID
            {
                get { return this._groupID; }
                set { this._groupID = value; }
            }

            /// <summary>
            /// Also not serialized, and unlike the carnival string fields it has no initializer, so
            /// it is null until assigned.
            /// </summary>
            public string content
            {
                get { return this._content; }
                set { this._content = value; }
            }

            [ProtoMember(1, IsRequired=true, Name="taskID", DataFormat=DataFormat.TwosComplement)]
            public uint taskID
            {
                get { return  this._taskID; }
                set { this._taskID = value; }
            }

            [ProtoMember(2, IsRequired=true, Name="taskType", DataFormat=DataFormat.TwosComplement)]
            public uint taskType
            {
                get { return  this._taskType; }
                set { this._taskType = value; }
            }

            [ProtoMember(3, IsRequired=true, Name="stage", DataFormat=DataFormat.TwosComplement)]
            public uint stage
            {
                get { return  this._stage; }
                set { this._stage = value; }
            }

            /// <summary>
            /// Required, so a weight of 0 is written explicitly as 0x20 0x00 rather than omitted.
            /// </summary>
            [ProtoMember(4, IsRequired=true, Name="weight", DataFormat=DataFormat.TwosComplement)]
            public uint weight
            {
                get { return  this._weight; }
                set { this._weight = value; }
            }

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }

    /// <summary>
    /// Holds one player's progress as four repeated lists and no scalars, so a player with no
    /// progress encodes to an empty message.
    /// </summary>
    [Serializable, ProtoContract(Name="RoleData")]
    public class RoleData : IExtensible
    {
        /// <summary>
        /// As in Config, the deserializer fills these readonly lists in place, so merging new data
        /// into an existing RoleData appends entries rather than replacing them.
        /// </summary>
        private readonly List<TaskCountData> _celebrationOspTaskCounts = new List<TaskCountData>();
        private readonly List<uint> _celebrationOspGotTaskIDs = new List<uint>();
        private readonly List<uint> _celebrationOspGotScores = new List<uint>();
        private readonly List<BuyCountData> _celebrationOspBuyCount = new List<BuyCountData>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="celebrationOspTaskCounts", DataFormat=DataFormat.Default)]
        public List<TaskCountData> celebrationOspTaskCounts
        {
            get { return this._celebrationOspTaskCounts; }
        }

        /// <summary>
        /// A repeated, unpacked uint under tag 2, so each ID is its own key/value pair. For
        /// example, IDs [3, 7] encode as 0x10 0x03 0x10 0x07, and duplicates are neither rejected
        /// nor merged.
        /// </summary>
        [ProtoMember(2, Name="celebrationOspGotTaskIDs", DataFormat=DataFormat.TwosComplement)]
        public List<uint> celebrationOspGotTaskIDs
        {
            get { return this._celebrationOspGotTaskIDs; }
        }

        /// <summary>
        /// Uses the same encoding under tag 3 (key 0x18). The list keeps whatever order and
        /// duplicates the sender wrote.
        /// </summary>
        [ProtoMember(3, Name="celebrationOspGotScores", DataFormat=DataFormat.TwosComplement)]
        public List<uint> celebrationOspGotScores
        {
            get { return this._celebrationOspGotScores; }
        }

        /// <summary>
        /// Counts are stored as a list of id/count pairs rather than a map, so finding one id means
        /// scanning the list.
        /// </summary>
        [ProtoMember(4, Name="celebrationOspBuyCount", DataFormat=DataFormat.Default)]
        public List<BuyCountData> celebrationOspBuyCount
        {
            get { return this._celebrationOspBuyCount; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Both fields are required, so a pair with count 0 is still fully encoded. For an id below
        /// 128 that takes four bytes: 0x08, id, 0x10, 0x00.
        /// </summary>
        [Serializable, ProtoContract(Name="BuyCountData")]
        public class BuyCountData : IExtensible
        {
            private uint _id;
            private uint _count;
            private IExtension extensionObject;

            [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
            public uint id
            {
                get { return  this._id; }
                set { this._id = value; }
            }

            [ProtoMember(2, IsRequired=true, Name="count", DataFormat=DataFormat.TwosComplement)]
            public uint count
            {
                get { return  this._count; }
                set { this._count = value; }
            }

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// Has the same shape as BuyCountData but is keyed by taskID. Nothing in the type prevents
        /// two entries for one task.
        /// </summary>
        [Serializable, ProtoContract(Name="TaskCountData")]
        public class TaskCountData : IExtensible
        {
            private uint _taskID;
            private uint _count;
            private IExtension extensionObject;

            [ProtoMember(1, IsRequired=true, Name="taskID", DataFormat=DataFormat.TwosComplement)]
            public uint taskID
            {
                get { return  this._taskID; }
                set { this._taskID = value; }
            }

            [ProtoMember(2, IsRequired=true, Name="count", DataFormat=DataFormat.TwosComplement)]
            public uint count
            {
                get { return  this._count; }
                set { this._count = value; }
            }

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }

    /// <summary>
    /// A request carrying one required taskID. GetScoreAwards and ScoreBuy below follow the same
    /// single-field shape, using score and id.
    /// </summary>
    [Serializable, ProtoContract(Name="GetTaskAwards")]
    public class GetTaskAwards : IExtensible
    {
        private uint _taskID;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="taskID", DataFormat=DataFormat.TwosComplement)]
        public uint taskID
        {
            get { return  this._taskID; }
            set { this._taskID = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The reply puts returnCode at tag 1 and repeats taskID at tag 2. Both are required, so a
    /// returnCode of 0 is still sent.
    /// </summary>
    [Serializable, ProtoContract(Name="GetTaskAwardsRet")]
    public class GetTaskAwardsRet : IExtensible
    {
        private uint _returnCode;
        private uint _taskID;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return  this._returnCode; }
            set { this._returnCode = value; }
        }

        [ProtoMember(2, IsRequired=true, Name="taskID", DataFormat=DataFormat.TwosComplement)]
        public uint taskID
        {
            get { return  this._taskID; }
            set { this._taskID = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name="GetScoreAwards")]
    public class GetScoreAwards : IExtensible
    {
        private uint _score;
        private IExtension extensionObject;

        /// <summary>
        /// score is sent as the request key. Values of 128 and above take two or more varint bytes.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="score", DataFormat=DataFormat.TwosComplement)]
        public uint score
        {
            get { return  this._score; }
            set { this._score = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Has the same layout as GetTaskAwardsRet with score in place of taskID, so the two replies
    /// are byte-compatible with each other.
    /// </summary>
    [Serializable, ProtoContract(Name="GetScoreAwardsRet")]
    public class GetScoreAwardsRet : IExtensible
    {
        private uint _returnCode;
        private uint _score;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return  this._returnCode; }
            set { this._returnCode = value; }
        }

        [ProtoMember(2, IsRequired=true, Name="score", DataFormat=DataFormat.TwosComplement)]
        public uint score
        {
            get { return  this._score; }
            set { this._score = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name="ScoreBuy")]
    public class ScoreBuy : IExtensible
    {
        private uint _id;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id
        {
            get { return  this._id; }
            set { this._id = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Has an identical field layout again, with id at tag 2. Any of these three replies decodes as
    /// another without error, so the bytes alone do not reveal which reply was sent.
    /// </summary>
    [Serializable, ProtoContract(Name="ScoreBuyRet")]
    public class ScoreBuyRet : IExtensible
    {
        private uint _returnCode;
        private uint _id;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="returnCode", DataFormat=DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return  this._returnCode; }
            set { this._returnCode = value; }
        }

        [ProtoMember(2, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id
        {
            get { return  this._id; }
            set { this._id = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
