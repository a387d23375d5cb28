#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace wisdomTemple
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"questionInfo")]
    public partial class questionInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1 is optional with a default of 0. protobuf-net does not write it when it is 0 and
        /// leaves it at 0 when it is missing, so a questionID of 0 and a missing one read the same.
        /// </summary>
        private uint _questionID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"questionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint questionID
        {
            get { return _questionID; }
            set { _questionID = value; }
        }
        /// <summary>
        /// Repeated field 2 has a getter only. protobuf-net adds decoded items to this existing
        /// list, so it is never null and an empty list writes no bytes. Callers fill it with Add;
        /// they cannot assign a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _answerList = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(2, Name = @"answerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> answerList
        {
            get { return _answerList; }
        }

        /// <summary>
        /// These repeated bools are not marked packed, so each entry goes on the wire with its own
        /// field-3 tag: one tag byte plus one value byte, so three entries take six bytes. Nothing
        /// here ties this list's length to answerList; any pairing of the two is up to the code
        /// that reads them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<bool> _keys = new global::System.Collections.Generic.List<bool>();
        [global::ProtoBuf.ProtoMember(3, Name = @"keys", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<bool> keys
        {
            get { return _keys; }
        }

        /// <summary>
        /// Holds fields this class does not declare. It stays null until protobuf-net asks for it
        /// with createIfMissing set to true. Whatever it holds is written back out when the message
        /// is serialized again, and the same pattern repeats in every class below.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"showData")]
    public partial class showData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each ShowDataInfo is written as its own length-prefixed field 1. Decoding adds entries
        /// to this list, so merging a second payload into the same instance keeps the entries
        /// already there.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ShowDataInfo> _showDataList = new global::System.Collections.Generic.List<ShowDataInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"showDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ShowDataInfo> showDataList
        {
            get { return _showDataList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ShowDataInfo")]
        public partial class ShowDataInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Every ShowDataInfo member is marked required, so protobuf-net writes all eleven even
            /// when a number is 0 or a bool is false. For example, a false isWin still costs two
            /// bytes: the field-5 tag and the value.
            /// </summary>
            private uint _roleID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint roleID
            {
                get { return _roleID; }
                set { _roleID = value; }
            }
            /// <summary>
            /// Strings go on the wire as UTF-8 after a length prefix. A five-letter ASCII name
            /// takes seven bytes: one tag byte, one length byte and five characters.
            /// </summary>
            private string _name;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private string _serverName;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"serverName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string serverName
            {
                get { return _serverName; }
                set { _serverName = value; }
            }
            private string _spacePersonalPortrait;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"spacePersonalPortrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string spacePersonalPortrait
            {
                get { return _spacePersonalPortrait; }
                set { _spacePersonalPortrait = value; }
            }
            private bool _isWin;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"isWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool isWin
            {
                get { return _isWin; }
                set { _isWin = value; }
            }
            /// <summary>
            /// The TwosComplement format on a uint writes a varint. A score below 128 takes one
            /// byte after the tag, while 300 takes two.
            /// </summary>
            private uint _score;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint score
            {
                get { return _score; }
                set { _score = value; }
            }
            private uint _answerRightCount;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"answerRightCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint answerRightCount
            {
                get { return _answerRightCount; }
                set { _answerRightCount = value; }
            }
            private uint _sex;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint sex
            {
                get { return _sex; }
                set { _sex = value; }
            }
            private uint _pro;
            [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint pro
            {
                get { return _pro; }
                set { _pro = value; }
            }
            private uint _advancePro;
            [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"advancePro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint advancePro
            {
                get { return _advancePro; }
                set { _advancePro = value; }
            }
            /// <summary>
            /// isLeaveWin is a separate field 11 beside isWin; nothing in this class links the two
            /// bools.
            /// </summary>
            private bool _isLeaveWin;
            [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"isLeaveWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool isLeaveWin
            {
                get { return _isLeaveWin; }
                set { _isLeaveWin = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 提交答案
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"submitAnswer")]
    public partial class submitAnswer : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both fields are required, so answerIndex 0 is still sent. With values under 128 the
        /// whole request is four bytes: a tag byte and a value byte for each field.
        /// </summary>
        private uint _questionID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"questionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint questionID
        {
            get { return _questionID; }
            set { _questionID = value; }
        }
        private uint _answerIndex;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"answerIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint answerIndex
        {
            get { return _answerIndex; }
            set { _answerIndex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// 提交答案返回
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"submitAnswerRet")]
    public partial class submitAnswerRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// returnCode is required and is field 1 in every reply type in this namespace. These
        /// classes give its values no meaning, so each handler decides what a given code means.
        /// </summary>
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private bool _isRight;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"isRight", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isRight
        {
            get { return _isRight; }
            set { _isRight = value; }
        }
        /// <summary>
        /// questionID, answerIndex and roleID repeat the request's fields with the roleID added. A
        /// handler can therefore tell which question and which role each reply refers to without
        /// keeping its own record of pending requests.
        /// </summary>
        private uint _questionID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"questionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint questionID
        {
            get { return _questionID; }
            set { _questionID = value; }
        }
        private uint _answerIndex;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"answerIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint answerIndex
        {
            get { return _answerIndex; }
            set { _answerIndex = value; }
        }
        private uint _roleID;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint roleID
        {
            get { return _roleID; }
            set { _roleID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// 广播答题状态
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"broadCastAnswerState")]
    public partial class broadCastAnswerState : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds one RoleRecordInfo per role. A broadcast with no roles writes nothing for field 1
        /// and still decodes with an empty, non-null list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoleRecordInfo> _roleRecordList = new global::System.Collections.Generic.List<RoleRecordInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"roleRecordList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleRecordInfo> roleRecordList
        {
            get { return _roleRecordList; }
        }

        /// <summary>
        /// state, totalNumber, stateStartTime and questionNumber are all required, so all four
        /// arrive in every broadcast, even when a value is 0. This class defines no codes for state
        /// and no unit for stateStartTime.
        /// </summary>
        private uint _state;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        private uint _totalNumber;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"totalNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint totalNumber
        {
            get { return _totalNumber; }
            set { _totalNumber = value; }
        }
        private uint _stateStartTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"stateStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint stateStartTime
        {
            get { return _stateStartTime; }
            set { _stateStartTime = value; }
        }
        private uint _questionNumber;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"questionNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint questionNumber
        {
            get { return _questionNumber; }
            set { _questionNumber = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleRecordInfo")]
        public partial class RoleRecordInfo : global::ProtoBuf.IExtensible
        {
            private uint _roleID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint roleID
            {
                get { return _roleID; }
                set { _roleID = value; }
            }
            private uint _score;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint score
            {
                get { return _score; }
                set { _score = value; }
            }
            /// <summary>
            /// Because answerIndex is required, a value of 0 is written like any other and is never
            /// dropped from the record.
            /// </summary>
            private uint _answerIndex;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"answerIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint answerIndex
            {
                get { return _answerIndex; }
                set { _answerIndex = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 请求观战
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"watchBattle")]
    public partial class watchBattle : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has a single required recordID, so the request is always written, even for recordID 0.
        /// </summary>
        private uint _recordID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"recordID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint recordID
        {
            get { return _recordID; }
            set { _recordID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// 离开观战
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"leaveWatchBattle")]
    public partial class leaveWatchBattle : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has the same single field 1 as watchBattle, so for the same recordID both requests have
        /// the same bytes. Only the message type the sender picks tells them apart.
        /// </summary>
        private uint _recordID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"recordID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint recordID
        {
            get { return _recordID; }
            set { _recordID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// 发送弹幕
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"sendBarrage")]
    public partial class sendBarrage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// content is written as UTF-8 with a length prefix, so a character outside ASCII takes two
        /// to four bytes rather than one.
        /// </summary>
        private string _content;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"playerData")]
    public partial class playerData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Like showData.showDataList, this getter-only list is never null, and decoding adds
        /// entries to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PlayerInfo> _playerList = new global::System.Collections.Generic.List<PlayerInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"playerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PlayerInfo> playerList
        {
            get { return _playerList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerInfo")]
        public partial class PlayerInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// PlayerInfo shares roleID, name, serverName, pro, advancePro, spacePersonalPortrait
            /// and sex with ShowDataInfo, but under different numbers. For example, pro is 5 here
            /// and 9 there, so bytes of one type cannot be decoded as the other.
            /// </summary>
            private uint _roleID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint roleID
            {
                get { return _roleID; }
                set { _roleID = value; }
            }
            private string _name;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private string _serverName;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"serverName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string serverName
            {
                get { return _serverName; }
                set { _serverName = value; }
            }
            /// <summary>
            /// level appears only in PlayerInfo; ShowDataInfo has score, win flags and
            /// answerRightCount instead.
            /// </summary>
            private uint _level;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint level
            {
                get { return _level; }
                set { _level = value; }
            }
            private uint _pro;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint pro
            {
                get { return _pro; }
                set { _pro = value; }
            }
            private uint _advancePro;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"advancePro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint advancePro
            {
                get { return _advancePro; }
                set { _advancePro = value; }
            }
            private string _spacePersonalPortrait;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"spacePersonalPortrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string spacePersonalPortrait
            {
                get { return _spacePersonalPortrait; }
                set { _spacePersonalPortrait = value; }
            }
            private uint _sex;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint sex
            {
                get { return _sex; }
                set { _sex = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 取消匹配返回
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"cancelMatchRet")]
    public partial class cancelMatchRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds only returnCode. Because the field is required, even code 0 makes a two-byte
        /// message.
        /// </summary>
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// 请求观看返回
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"watchBattleRet")]
    public partial class watchBattleRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _recordID;
        /// <summary>
        /// Unlike returnCode, recordID is optional. A value of 0 is not written and a missing field
        /// decodes as 0, so a handler cannot tell a reply with no recordID from one whose recordID
        /// is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"recordID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint recordID
        {
            get { return _recordID; }
            set { _recordID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
