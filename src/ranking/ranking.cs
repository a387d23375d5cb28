/*
 * Declares the ranking message contracts. RankingGetByTypes asks by rankType, verNum and an
 * optional moduleName, and RankingGetByTypesRet repeats those values and adds a list of
 * RankingInfo entries, a myRanking number and an optional myRankingInfo. GetMyRanking and
 * GetMyRankingRet carry a rankType and return the myRanking number with one RankingInfo. RankInfo
 * entries arrive in getInfoRet, sent in answer to the field-less getInfo; getAward and getAwardRet
 * carry a targetID with a rankType or a result code; getTargetInfo sends a rankType. RankingInfo
 * nests rankingData, a record of fourteen ulong and four string slots used for both baseData and
 * keyData.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace ranking
{
    [Serializable, ProtoContract(Name = @"RankingGetByTypes")]
    public partial class RankingGetByTypes : IExtensible
    {

        /// <summary>
        /// rankType and verNum are both required and always sent, even when 0.
        /// </summary>
        private uint _rankType;
        [ProtoMember(1, IsRequired = true, Name = @"rankType", DataFormat = DataFormat.TwosComplement)]
        public uint rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }
        private uint _verNum;
        [ProtoMember(2, IsRequired = true, Name = @"verNum", DataFormat = DataFormat.TwosComplement)]
        public uint verNum
        {
            get { return _verNum; }
            set { _verNum = value; }
        }
        /// <summary>
        /// Starts as an empty string, and protobuf-net leaves field 3 out while it equals that
        /// default. A receiver that gets no field 3 sees the same empty value.
        /// </summary>
        private string _moduleName = "";
        [ProtoMember(3, IsRequired = false, Name = @"moduleName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string moduleName
        {
            get { return _moduleName; }
            set { _moduleName = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"RankingInfo")]
    public partial class RankingInfo : IExtensible
    {

        /// <summary>
        /// Optional and starts null, and a null member is not written, so a decoded RankingInfo can
        /// hold null here. The DefaultValue with a null string cast only marks the default as null;
        /// the member type is still rankingData.
        /// </summary>
        private RankingInfo.rankingData _baseData = null;
        [ProtoMember(1, IsRequired = false, Name = @"baseData", DataFormat = DataFormat.Default)]
        [DefaultValue((string) null)]
        public RankingInfo.rankingData baseData
        {
            get { return _baseData; }
            set { _baseData = value; }
        }

        /// <summary>
        /// Marked required but has no initializer, so a new RankingInfo holds null here until a
        /// value is assigned or decoded.
        /// </summary>
        private RankingInfo.rankingData _keyData;
        [ProtoMember(2, IsRequired = true, Name = @"keyData", DataFormat = DataFormat.Default)]
        public RankingInfo.rankingData keyData
        {
            get { return _keyData; }
            set { _keyData = value; }
        }

        /// <summary>
        /// Belongs to the outer message only. The nested rankingData keeps its own extension
        /// object, so unknown fields are kept separately at each level.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [Serializable, ProtoContract(Name = @"rankingData")]
        public partial class rankingData : IExtensible
        {

            /// <summary>
            /// All fourteen iparam slots are optional ulong varints with default 0, numbered 1 to
            /// 14 on the wire. A slot holding 0 is not written, values up to 127 take one byte, and
            /// the largest ulong takes ten.
            /// </summary>
            private ulong _iparam1;
            [ProtoMember(1, IsRequired = false, Name = @"iparam1", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(ulong))]
            public ulong iparam1
            {
                get { return _iparam1; }
                set { _iparam1 = value; }
            }
            private ulong _iparam2;
            [ProtoMember(2, IsRequired = false, Name = @"iparam2", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(ulong))]
            public ulong iparam2
            {
                get { return _iparam2; }
                set { _iparam2 = value; }
            }
            private ulong _iparam3;
            [ProtoMember(3, IsRequired = false, Name = @"iparam3", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(ulong))]
            public ulong iparam3
            {
                get { return _iparam3; }
                set { _iparam3 = value; }
            }
            private ulong _iparam4;
            [ProtoMember(4, IsRequired = false, Name = @"iparam4", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(ulong))]
            public ulong iparam4
            {
                get { return _iparam4; }
                set { _iparam4 = value; }
            }
            private ulong _iparam5;
            [ProtoMember(5, IsRequired = false, Name = @"iparam5", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(ulong))]
            public ulong iparam5
            {
                get { return _iparam5; }
                set { _iparam5 = value; }
            }
            private ulong _iparam6;
            [ProtoMember(6, IsRequired = false, Name = @"iparam6", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(ulong))]
            public ulong iparam6
            {
                get { return _iparam6; }
                set { _iparam6 = value; }
            }
            private ulong _iparam7;
            [ProtoMember(7, IsRequired = false, Name = @"iparam7", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(ulong))]
            public ulong iparam7
            {
                get { return _iparam7; }
                set { _iparam7 = value; }
            }
            private ulong _iparam8;
            [ProtoMember(8, IsRequired = false, Name = @"iparam8", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(ulong))]
            public ulong iparam8
            {
                get { return _iparam8; }
                set { _iparam8 = value; }
            }
            private ulong _iparam9;
            [ProtoMember(9, IsRequired = false, Name = @"iparam9", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(ulong))]
            public ulong iparam9
            {
                get { return _iparam9; }
                set { _iparam9 = value; }
            }
            /// <summary>
            /// Each slot's ProtoMember number is its identity on the wire. Renumbering any slot
            /// changes which property receives each value when reading data encoded with the
            /// current numbers.
            /// </summary>
            private ulong _iparam10;
            [ProtoMember(10, IsRequired = false, Name = @"iparam10", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(ulong))]
            public ulong iparam10
            {
                get { return _iparam10; }
                set { _iparam10 = value; }
            }
            private ulong _iparam11;
            [ProtoMember(11, IsRequired = false, Name = @"iparam11", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(ulong))]
            public ulong iparam11
            {
                get { return _iparam11; }
                set { _iparam11 = value; }
            }
            private ulong _iparam12;
            [ProtoMember(12, IsRequired = false, Name = @"iparam12", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(ulong))]
            public ulong iparam12
            {
                get { return _iparam12; }
                set { _iparam12 = value; }
            }
            private ulong _iparam13;
            [ProtoMember(13, IsRequired = false, Name = @"iparam13", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(ulong))]
            public ulong iparam13
            {
                get { return _iparam13; }
                set { _iparam13 = value; }
            }
            private ulong _iparam14;
            [ProtoMember(14, IsRequired = false, Name = @"iparam14", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(ulong))]
            public ulong iparam14
            {
                get { return _iparam14; }
                set { _iparam14 = value; }
            }
            /// <summary>
            /// The four string slots follow as fields 15 to 18. Each starts empty and is left out
            /// while still empty, so an absent string decodes as an empty string rather than null.
            /// </summary>
            private string _sparam1 = "";
            [ProtoMember(15, IsRequired = false, Name = @"sparam1", DataFormat = DataFormat.Default)]
            [DefaultValue("")]
            public string sparam1
            {
                get { return _sparam1; }
                set { _sparam1 = value; }
            }
            private string _sparam2 = "";
            [ProtoMember(16, IsRequired = false, Name = @"sparam2", DataFormat = DataFormat.Default)]
            [DefaultValue("")]
            public string sparam2
            {
                get { return _sparam2; }
                set { _sparam2 = value; }
            }
            private string _sparam3 = "";
            [ProtoMember(17, IsRequired = false, Name = @"sparam3", DataFormat = DataFormat.Default)]
            [DefaultValue("")]
            public string sparam3
            {
                get { return _sparam3; }
                set { _sparam3 = value; }
            }
            private string _sparam4 = "";
            [ProtoMember(18, IsRequired = false, Name = @"sparam4", DataFormat = DataFormat.Default)]
            [DefaultValue("")]
            public string sparam4
            {
                get { return _sparam4; }
                set { _sparam4 = value; }
            }
            /// <summary>
            /// Lets the nested record keep undeclared fields too, for example a field numbered 19
            /// or higher.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

    }

    [Serializable, ProtoContract(Name = @"RankingGetByTypesRet")]
    public partial class RankingGetByTypesRet : IExtensible
    {

        /// <summary>
        /// rankType and verNum keep the request's numbers 1 and 2, but moduleName uses number 5
        /// here instead of 3. The numbers, not the names, decide which property each value fills.
        /// </summary>
        private uint _rankType;
        [ProtoMember(1, IsRequired = true, Name = @"rankType", DataFormat = DataFormat.TwosComplement)]
        public uint rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }
        private uint _verNum;
        [ProtoMember(2, IsRequired = true, Name = @"verNum", DataFormat = DataFormat.TwosComplement)]
        public uint verNum
        {
            get { return _verNum; }
            set { _verNum = value; }
        }
        /// <summary>
        /// protobuf-net fills this list by adding each decoded RankingInfo in wire order. The list
        /// is never null; with no entries on the wire it stays empty, and each entry is written as
        /// its own length-prefixed record.
        /// </summary>
        private readonly List<ranking.RankingInfo> _rankingList = new List<ranking.RankingInfo>();
        [ProtoMember(3, Name = @"rankingList", DataFormat = DataFormat.Default)]
        public List<ranking.RankingInfo> rankingList
        {
            get { return _rankingList; }
        }

        /// <summary>
        /// Required, so the sender always writes it, including a value of 0. It is a plain number,
        /// separate from the optional myRankingInfo record below.
        /// </summary>
        private uint _myRanking;
        [ProtoMember(4, IsRequired = true, Name = @"myRanking", DataFormat = DataFormat.TwosComplement)]
        public uint myRanking
        {
            get { return _myRanking; }
            set { _myRanking = value; }
        }
        private string _moduleName = "";
        [ProtoMember(5, IsRequired = false, Name = @"moduleName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string moduleName
        {
            get { return _moduleName; }
            set { _moduleName = value; }
        }
        /// <summary>
        /// Optional and null by default, and a null value is not written. Readers get null when the
        /// reply leaves it out, so they must check it before reading its baseData or keyData.
        /// </summary>
        private ranking.RankingInfo _myRankingInfo = null;
        [ProtoMember(6, IsRequired = false, Name = @"myRankingInfo", DataFormat = DataFormat.Default)]
        [DefaultValue((string) null)]
        public ranking.RankingInfo myRankingInfo
        {
            get { return _myRankingInfo; }
            set { _myRankingInfo = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"GetMyRanking")]
    public partial class GetMyRanking : IExtensible
    {

        /// <summary>
        /// Carries only the required rankType; GetMyRankingRet replies with a rankType, the
        /// myRanking number and one RankingInfo.
        /// </summary>
        private uint _rankType;
        [ProtoMember(1, IsRequired = true, Name = @"rankType", DataFormat = DataFormat.TwosComplement)]
        public uint rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"GetMyRankingRet")]
    public partial class GetMyRankingRet : IExtensible
    {

        /// <summary>
        /// rankType is required here as well, so it is always written in this reply.
        /// </summary>
        private uint _rankType;
        [ProtoMember(1, IsRequired = true, Name = @"rankType", DataFormat = DataFormat.TwosComplement)]
        public uint rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }
        private uint _myRanking;
        [ProtoMember(2, IsRequired = true, Name = @"myRanking", DataFormat = DataFormat.TwosComplement)]
        public uint myRanking
        {
            get { return _myRanking; }
            set { _myRanking = value; }
        }
        /// <summary>
        /// Marked required here although it is optional in RankingGetByTypesRet. It still starts
        /// null, so a new reply has nothing here until a value is assigned.
        /// </summary>
        private ranking.RankingInfo _myRankingInfo = null;
        [ProtoMember(3, IsRequired = true, Name = @"myRankingInfo", DataFormat = DataFormat.Default)]
        public ranking.RankingInfo myRankingInfo
        {
            get { return _myRankingInfo; }
            set { _myRankingInfo = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"RankInfo")]
    public partial class RankInfo : IExtensible
    {

        /// <summary>
        /// RankInfo's first five fields, rankType through pro, are required. The rest are optional
        /// and are left out while they hold their defaults.
        /// </summary>
        private uint _rankType;
        [ProtoMember(1, IsRequired = true, Name = @"rankType", DataFormat = DataFormat.TwosComplement)]
        public uint rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }
        /// <summary>
        /// Has no initializer, so unlike portrait it is null, not empty, until it is set or
        /// decoded.
        /// </summary>
        private string _name;
        [ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _level;
        [ProtoMember(3, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _sex;
        [ProtoMember(4, IsRequired = true, Name = @"sex", DataFormat = DataFormat.TwosComplement)]
        public uint sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        private uint _pro;
        [ProtoMember(5, IsRequired = true, Name = @"pro", DataFormat = DataFormat.TwosComplement)]
        public uint pro
        {
            get { return _pro; }
            set { _pro = value; }
        }
        private uint _advancePro;
        [ProtoMember(6, IsRequired = false, Name = @"advancePro", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint advancePro
        {
            get { return _advancePro; }
            set { _advancePro = value; }
        }
        /// <summary>
        /// A bool with default false. false is not written, so an entry without field 7 decodes as
        /// false.
        /// </summary>
        private bool _awardState;
        [ProtoMember(7, IsRequired = false, Name = @"awardState", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool awardState
        {
            get { return _awardState; }
            set { _awardState = value; }
        }
        private readonly List<uint> _params = new List<uint>();
        [ProtoMember(8, Name = @"params", DataFormat = DataFormat.TwosComplement)]
        public List<uint> @params
        {
            get { return _params; }
        }

        /// <summary>
        /// Like advancePro, it reads as 0 whenever its field is absent.
        /// </summary>
        private uint _targetID;
        [ProtoMember(9, IsRequired = false, Name = @"targetID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint targetID
        {
            get { return _targetID; }
            set { _targetID = value; }
        }
        /// <summary>
        /// Starts empty and is left out of the output while it stays empty.
        /// </summary>
        private string _portrait = "";
        [ProtoMember(10, IsRequired = false, Name = @"portrait", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string portrait
        {
            get { return _portrait; }
            set { _portrait = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"getInfo")]
    public partial class getInfo : IExtensible
    {
        /// <summary>
        /// getInfo declares no fields, so an instance serializes to zero bytes unless extension
        /// data has been stored in it.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"getInfoRet")]
    public partial class getInfoRet : IExtensible
    {
        /// <summary>
        /// rankInfos is field 1 and returnCode is field 2, the reverse of the reply messages in
        /// relic.cs. Each RankInfo is written as its own length-prefixed entry and is added to this
        /// never-null list on decode.
        /// </summary>
        private readonly List<ranking.RankInfo> _rankInfos = new List<ranking.RankInfo>();
        [ProtoMember(1, Name = @"rankInfos", DataFormat = DataFormat.Default)]
        public List<ranking.RankInfo> rankInfos
        {
            get { return _rankInfos; }
        }

        private uint _returnCode;
        [ProtoMember(2, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"getAward")]
    public partial class getAward : IExtensible
    {

        /// <summary>
        /// Both targetID and rankType are required, so each is always sent, even when 0.
        /// </summary>
        private uint _targetID;
        [ProtoMember(1, IsRequired = true, Name = @"targetID", DataFormat = DataFormat.TwosComplement)]
        public uint targetID
        {
            get { return _targetID; }
            set { _targetID = value; }
        }
        private uint _rankType;
        [ProtoMember(2, IsRequired = true, Name = @"rankType", DataFormat = DataFormat.TwosComplement)]
        public uint rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"getAwardRet")]
    public partial class getAwardRet : IExtensible
    {

        /// <summary>
        /// Optional here, so a reply carrying only returnCode decodes with targetID at 0.
        /// </summary>
        private uint _targetID;
        [ProtoMember(1, IsRequired = false, Name = @"targetID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint targetID
        {
            get { return _targetID; }
            set { _targetID = value; }
        }
        private uint _returnCode;
        [ProtoMember(2, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"getTargetInfo")]
    public partial class getTargetInfo : IExtensible
    {

        /// <summary>
        /// getTargetInfo holds only this required rankType, so it is always written, even when 0.
        /// </summary>
        private uint _rankType;
        [ProtoMember(1, IsRequired = true, Name = @"rankType", DataFormat = DataFormat.TwosComplement)]
        public uint rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
