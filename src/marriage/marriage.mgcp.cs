/*
 * Defines the protobuf-net contracts for marriage messages. The outer message, marriageCommonOp,
 * always writes opType and a fixed set of index, text and flag fields. Every other scalar is sent
 * only when it differs from its default, and every list only when it holds items. The nested
 * classes are the element and sub-message shapes carried by the outer lists and by the partnerInfo
 * and romanceTreeInfo fields, each length-prefixed inside the outer message. The sender fills
 * properties and lists, protobuf-net writes them by tag number, and the receiver gets a new
 * instance whose unsent fields keep their initializers.
 */
namespace marriage
{
    /// <summary>
    /// Only tag numbers and wire types reach the wire. The contract Name and each member Name serve
    /// schema naming, so a C# property can be renamed freely, but a tag number must stay fixed for
    /// both peers to agree.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"marriageCommonOp")]
    public class marriageCommonOp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net builds instances through this parameterless constructor when reading, so
        /// the field initializers below, not the wire, supply every value a message leaves out.
        /// </summary>
        public marriageCommonOp() {}
        
        /// <summary>
        /// IsRequired makes opType go out on every message, even as 0, unlike the optional fields
        /// after it, which are dropped when they equal their DefaultValue. Tags 1 to 15 cost one
        /// key byte, so opType 1 encodes as key 0x08 then value 0x01, two bytes in all.
        /// </summary>
        private uint _opType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"opType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint opType
        {
            get { return _opType; }
            set { _opType = value; }
        }
        /// <summary>
        /// With IsRequired false and a DefaultValue of 0, src is left out when it is 0. A reader
        /// that sees no tag 2 keeps the initializer's 0, so both sides still agree. A value of 300
        /// goes out as key 0x10 then the varint 0xAC 0x02.
        /// </summary>
        private uint _src = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"src", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint src
        {
            get { return _src; }
            set { _src = value; }
        }
        /// <summary>
        /// srcName starts as an empty string and matches DefaultValue, so an empty name is not sent
        /// and an absent tag reads back as empty rather than null. Strings are written as UTF-8
        /// bytes after a length prefix.
        /// </summary>
        private string _srcName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"srcName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string srcName
        {
            get { return _srcName; }
            set { _srcName = value; }
        }
        /// <summary>
        /// des follows the same optional pattern as src. Both are plain varints, so a uint near the
        /// top of its range takes five bytes.
        /// </summary>
        private uint _des = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint des
        {
            get { return _des; }
            set { _des = value; }
        }
        private string _desName = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"desName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desName
        {
            get { return _desName; }
            set { _desName = value; }
        }
        /// <summary>
        /// createTime is a uint sent as a plain varint; nothing here converts or checks it, so its
        /// unit is whatever the writing peer used.
        /// </summary>
        private uint _createTime = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint createTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
        private uint _ringIndex = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ringIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ringIndex
        {
            get { return _ringIndex; }
            set { _ringIndex = value; }
        }
        /// <summary>
        /// partnerInfo defaults to null and is written, as a length-prefixed observeInfo, only when
        /// set. A reader whose message lacks tag 8 leaves it null, so code reading partnerInfo.name
        /// must check for null first or it throws a NullReferenceException.
        /// </summary>
        private marriage.marriageCommonOp.observeInfo _partnerInfo = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"partnerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public marriage.marriageCommonOp.observeInfo partnerInfo
        {
            get { return _partnerInfo; }
            set { _partnerInfo = value; }
        }
        private uint _addExpType = default(uint);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"addExpType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint addExpType
        {
            get { return _addExpType; }
            set { _addExpType = value; }
        }
        private uint _treeLevel = default(uint);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"treeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint treeLevel
        {
            get { return _treeLevel; }
            set { _treeLevel = value; }
        }
        private uint _treeGrade = default(uint);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"treeGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint treeGrade
        {
            get { return _treeGrade; }
            set { _treeGrade = value; }
        }
        /// <summary>
        /// treeExp is the only ulong among the outer scalars; as a varint it takes one byte for
        /// values under 128 and up to ten bytes near the top of its range, against at most five for
        /// the uint fields.
        /// </summary>
        private ulong _treeExp = default(ulong);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"treeExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong treeExp
        {
            get { return _treeExp; }
            set { _treeExp = value; }
        }
        /// <summary>
        /// From tag 16 on, each key needs two bytes. showTitle true is written as 0x80 0x01 for the
        /// key and 0x01 for the value, three bytes, while false matches the default and is not
        /// written at all.
        /// </summary>
        private bool _showTitle = default(bool);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"showTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool showTitle
        {
            get { return _showTitle; }
            set { _showTitle = value; }
        }
        /// <summary>
        /// index is optional with default 0, so a receiver cannot tell an index of 0 from one the
        /// sender never set.
        /// </summary>
        private uint _index = default(uint);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        /// <summary>
        /// Repeated fields have no setter: the list is created once here and protobuf-net adds
        /// decoded items into it. Merging a second message into the same instance therefore appends
        /// its strings after those already held instead of replacing them. An empty list writes
        /// nothing for tag 18.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _strParams = new global::System.Collections.Generic.List<string>();
        /// <summary>
        /// Each string is its own tag 18 entry and element order is kept: "ab" costs two key bytes
        /// (0x92 0x01), one length byte and two data bytes, five in all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, Name=@"strParams", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> strParams
        {
            get { return _strParams; }
        }
        private uint _dressesType = default(uint);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"dressesType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint dressesType
        {
            get { return _dressesType; }
            set { _dressesType = value; }
        }
        private uint _heartRing = default(uint);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"heartRing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint heartRing
        {
            get { return _heartRing; }
            set { _heartRing = value; }
        }
        /// <summary>
        /// Each appointmentData travels as a separate length-prefixed entry under tag 21 in list
        /// order. An empty list sends nothing, and the receiver then sees an empty list, never
        /// null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<marriage.marriageCommonOp.appointmentData> _appointment = new global::System.Collections.Generic.List<marriage.marriageCommonOp.appointmentData>();
        [global::ProtoBuf.ProtoMember(21, Name=@"appointment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<marriage.marriageCommonOp.appointmentData> appointment
        {
            get { return _appointment; }
        }
			
        /// <summary>
        /// offsetDay here is optional and dropped at 0, whereas the offsetDay inside each
        /// appointmentData is required and always written.
        /// </summary>
        private uint _offsetDay = default(uint);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"offsetDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint offsetDay
        {
            get { return _offsetDay; }
            set { _offsetDay = value; }
        }
        /// <summary>
        /// The outer grade is optional and separate from appointmentData.grade, which is required
        /// inside each entry; setting one does not fill the other.
        /// </summary>
        private uint _grade = default(uint);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        private uint _inviteCard = default(uint);
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"inviteCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint inviteCard
        {
            get { return _inviteCard; }
            set { _inviteCard = value; }
        }
        /// <summary>
        /// relatives, guests and applys all hold guestInfo entries under distinct tags 25, 26 and
        /// 27. The list an entry lands in on the receiver depends only on the tag it was written
        /// under, so moving an entry between these lists on the sender changes how the receiver
        /// groups it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<marriage.marriageCommonOp.guestInfo> _relatives = new global::System.Collections.Generic.List<marriage.marriageCommonOp.guestInfo>();
        [global::ProtoBuf.ProtoMember(25, Name=@"relatives", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<marriage.marriageCommonOp.guestInfo> relatives
        {
            get { return _relatives; }
        }
			
        private readonly global::System.Collections.Generic.List<marriage.marriageCommonOp.guestInfo> _guests = new global::System.Collections.Generic.List<marriage.marriageCommonOp.guestInfo>();
        [global::ProtoBuf.ProtoMember(26, Name=@"guests", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<marriage.marriageCommonOp.guestInfo> guests
        {
            get { return _guests; }
        }
			
        private readonly global::System.Collections.Generic.List<marriage.marriageCommonOp.guestInfo> _applys = new global::System.Collections.Generic.List<marriage.marriageCommonOp.guestInfo>();
        [global::ProtoBuf.ProtoMember(27, Name=@"applys", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<marriage.marriageCommonOp.guestInfo> applys
        {
            get { return _applys; }
        }
			
        /// <summary>
        /// invites is a repeated uint written unpacked, so each id carries its own two-byte key for
        /// tag 28. Three ids of 1 cost two key bytes plus one value byte apiece, nine bytes in all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _invites = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(28, Name=@"invites", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> invites
        {
            get { return _invites; }
        }
			
        /// <summary>
        /// The tags jump from 28 to 30. A peer that writes tag 29 has it kept in this instance's
        /// extension object rather than in any property.
        /// </summary>
        private readonly global::System.Collections.Generic.List<marriage.marriageCommonOp.fireworksInfo> _fireworksTop = new global::System.Collections.Generic.List<marriage.marriageCommonOp.fireworksInfo>();
        [global::ProtoBuf.ProtoMember(30, Name=@"fireworksTop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<marriage.marriageCommonOp.fireworksInfo> fireworksTop
        {
            get { return _fireworksTop; }
        }
			
        /// <summary>
        /// blessValueLog entries keep the order they were written in; nothing here sorts them, so
        /// any ordering by curTime comes from the sender.
        /// </summary>
        private readonly global::System.Collections.Generic.List<marriage.marriageCommonOp.blessValueLogInfo> _blessValueLog = new global::System.Collections.Generic.List<marriage.marriageCommonOp.blessValueLogInfo>();
        [global::ProtoBuf.ProtoMember(31, Name=@"blessValueLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<marriage.marriageCommonOp.blessValueLogInfo> blessValueLog
        {
            get { return _blessValueLog; }
        }
			
        /// <summary>
        /// giftWords follows the srcName rule: it starts empty, is skipped when empty, and reads
        /// back as empty when absent.
        /// </summary>
        private string _giftWords = "";
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"giftWords", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string giftWords
        {
            get { return _giftWords; }
            set { _giftWords = value; }
        }
        /// <summary>
        /// Like the other lists, giftList only ever grows from the reader's side. Clear it before
        /// reusing an instance to build a new outgoing message, or earlier gifts are sent again.
        /// </summary>
        private readonly global::System.Collections.Generic.List<marriage.marriageGiftInfo> _giftList = new global::System.Collections.Generic.List<marriage.marriageGiftInfo>();
        [global::ProtoBuf.ProtoMember(33, Name=@"giftList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<marriage.marriageGiftInfo> giftList
        {
            get { return _giftList; }
        }
			
        /// <summary>
        /// endTime is optional, so 0 is never written and a receiver reading 0 cannot tell it from
        /// an unsent value.
        /// </summary>
        private uint _endTime = default(uint);
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        /// <summary>
        /// romanceTreeInfo follows the partnerInfo rule: null means not written and, on the
        /// receiving side, not received, so reads from it need a null check. The treeLevel,
        /// treeGrade and treeExp scalars above are independent fields and are not filled from it.
        /// </summary>
        private marriage.marriageCommonOp.romanceTreeData _romanceTreeInfo = null;
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"romanceTreeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public marriage.marriageCommonOp.romanceTreeData romanceTreeInfo
        {
            get { return _romanceTreeInfo; }
            set { _romanceTreeInfo = value; }
        }
        /// <summary>
        /// optInformation holds InformationData records under tag 36 in sender order; each record's
        /// time travels as its own uint and is not used for ordering here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<marriage.marriageCommonOp.InformationData> _optInformation = new global::System.Collections.Generic.List<marriage.marriageCommonOp.InformationData>();
        [global::ProtoBuf.ProtoMember(36, Name=@"optInformation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<marriage.marriageCommonOp.InformationData> optInformation
        {
            get { return _optInformation; }
        }
			
        /// <summary>
        /// srcIndex, desIndex and selectIndex are required with no DefaultValue, so all three are
        /// written on every message, 0 included. A message that sets only opType still carries at
        /// least tags 1, 37, 38, 39, 42 and 44. Each of the tags from 37 on costs three bytes at 0:
        /// a two-byte key and a one-byte zero.
        /// </summary>
        private uint _srcIndex;
        [global::ProtoBuf.ProtoMember(37, IsRequired = true, Name=@"srcIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint srcIndex
        {
            get { return _srcIndex; }
            set { _srcIndex = value; }
        }
        private uint _desIndex;
        [global::ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"desIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint desIndex
        {
            get { return _desIndex; }
            set { _desIndex = value; }
        }
        private uint _selectIndex;
        [global::ProtoBuf.ProtoMember(39, IsRequired = true, Name=@"selectIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint selectIndex
        {
            get { return _selectIndex; }
            set { _selectIndex = value; }
        }
        /// <summary>
        /// awardList holds role.SimpleItem entries under tag 40. Like every list here it has no
        /// setter, so callers fill it with Add rather than assigning a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<role.SimpleItem> _awardList = new global::System.Collections.Generic.List<role.SimpleItem>();
        [global::ProtoBuf.ProtoMember(40, Name=@"awardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<role.SimpleItem> awardList
        {
            get { return _awardList; }
        }
			
        /// <summary>
        /// content is required but has no initializer, so it is null until assigned, and a reader
        /// whose message lacks tag 41 leaves it null. srcName and giftWords, by contrast, start as
        /// an empty string.
        /// </summary>
        private string _content;
        [global::ProtoBuf.ProtoMember(41, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        /// <summary>
        /// effectID is required and written even at 0, so a receiver always gets an explicit value
        /// for it.
        /// </summary>
        private uint _effectID;
        [global::ProtoBuf.ProtoMember(42, IsRequired = true, Name=@"effectID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint effectID
        {
            get { return _effectID; }
            set { _effectID = value; }
        }
        /// <summary>
        /// fireworksStack holds fireworksLevelData pairs under tag 43; each pair carries its own
        /// level and time, and nothing here sorts or limits the list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<marriage.marriageCommonOp.fireworksLevelData> _fireworksStack = new global::System.Collections.Generic.List<marriage.marriageCommonOp.fireworksLevelData>();
        [global::ProtoBuf.ProtoMember(43, Name=@"fireworksStack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<marriage.marriageCommonOp.fireworksLevelData> fireworksStack
        {
            get { return _fireworksStack; }
        }
			
        /// <summary>
        /// isOpenUI is initialized to false but has no DefaultValue, and IsRequired makes
        /// protobuf-net write it every time: false goes out as the two-byte key for tag 44 followed
        /// by a 0x00 byte.
        /// </summary>
        private bool _isOpenUI = default(bool);
        [global::ProtoBuf.ProtoMember(44, IsRequired = true, Name=@"isOpenUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isOpenUI
        {
            get { return _isOpenUI; }
            set { _isOpenUI = value; }
        }
        /// <summary>
        /// extensionObject stays null until protobuf-net meets a tag this class does not declare,
        /// or until a caller asks with createIfMissing true. It then holds those raw fields, so
        /// they are written back out when the instance is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Returns the existing store, creates one only when createIfMissing is true, and otherwise
        /// returns null, so callers passing false must handle a null result.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// observeInfo is written length-prefixed inside tag 8 of the outer message. advancePro,
        /// pro and sex are always written, even at 0, while the other fields are dropped at their
        /// defaults.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"observeInfo")]
        public class observeInfo : global::ProtoBuf.IExtensible
        {
            public observeInfo() {}
            
            private uint _advancePro;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"advancePro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint advancePro
            {
                get { return _advancePro; }
                set { _advancePro = value; }
            }
            private uint _pro;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint pro
            {
                get { return _pro; }
                set { _pro = value; }
            }
            private uint _sex;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint sex
            {
                get { return _sex; }
                set { _sex = value; }
            }
            private uint _hairSurface = default(uint);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hairSurface", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint hairSurface
            {
                get { return _hairSurface; }
                set { _hairSurface = value; }
            }
            private uint _equipStrongMaster = default(uint);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"equipStrongMaster", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint equipStrongMaster
            {
                get { return _equipStrongMaster; }
                set { _equipStrongMaster = value; }
            }
            /// <summary>
            /// Tag 6 is not declared here, so a peer's tag 6 lands in this class's extension
            /// object. roleID is optional here, defaulting to 0, whereas guestInfo and
            /// fireworksInfo require theirs.
            /// </summary>
            private uint _roleID = default(uint);
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint roleID
            {
                get { return _roleID; }
                set { _roleID = value; }
            }
            private uint _level = default(uint);
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint level
            {
                get { return _level; }
                set { _level = value; }
            }
            /// <summary>
            /// totalgrade has a lower-case g, while guestInfo spells it totalGrade. Encoding is by
            /// tag, so the spelling affects only code that reads them, not the wire.
            /// </summary>
            private ulong _totalgrade = default(ulong);
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"totalgrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(ulong))]
            public ulong totalgrade
            {
                get { return _totalgrade; }
                set { _totalgrade = value; }
            }
            /// <summary>
            /// name and portrait start as an empty string, so unlike the required strings in
            /// appointmentData they never read back as null when absent from the message.
            /// </summary>
            private string _name = "";
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private string _portrait = "";
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"portrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string portrait
            {
                get { return _portrait; }
                set { _portrait = value; }
            }
            /// <summary>
            /// wingsSurface, dressTypeID and weaponTypeID are optional uints, each skipped at 0 and
            /// costing one key byte plus its varint otherwise.
            /// </summary>
            private uint _wingsSurface = default(uint);
            [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"wingsSurface", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint wingsSurface
            {
                get { return _wingsSurface; }
                set { _wingsSurface = value; }
            }
            private uint _dressTypeID = default(uint);
            [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"dressTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint dressTypeID
            {
                get { return _dressTypeID; }
                set { _dressTypeID = value; }
            }
            private uint _weaponTypeID = default(uint);
            [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"weaponTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint weaponTypeID
            {
                get { return _weaponTypeID; }
                set { _weaponTypeID = value; }
            }
            /// <summary>
            /// Each nested class keeps its own extension object, so unknown tags inside an
            /// observeInfo stay with that observeInfo and do not reach the outer message's store.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    
        /// <summary>
        /// Every scalar and string in appointmentData is required with no DefaultValue, so each
        /// entry in the appointment list writes all of them. The strings have no initializer and
        /// stay null until set or read.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"appointmentData")]
        public class appointmentData : global::ProtoBuf.IExtensible
        {
            public appointmentData() {}
            
            private uint _creatorID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"creatorID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint creatorID
            {
                get { return _creatorID; }
                set { _creatorID = value; }
            }
            private string _creatorName;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"creatorName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string creatorName
            {
                get { return _creatorName; }
                set { _creatorName = value; }
            }
            private uint _creatorPro;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"creatorPro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint creatorPro
            {
                get { return _creatorPro; }
                set { _creatorPro = value; }
            }
            private uint _creatorSex;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"creatorSex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint creatorSex
            {
                get { return _creatorSex; }
                set { _creatorSex = value; }
            }
            private uint _partnerID;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"partnerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint partnerID
            {
                get { return _partnerID; }
                set { _partnerID = value; }
            }
            private string _partnerName;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"partnerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string partnerName
            {
                get { return _partnerName; }
                set { _partnerName = value; }
            }
            private uint _partnerPro;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"partnerPro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint partnerPro
            {
                get { return _partnerPro; }
                set { _partnerPro = value; }
            }
            private uint _partnerSex;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"partnerSex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint partnerSex
            {
                get { return _partnerSex; }
                set { _partnerSex = value; }
            }
            private uint _grade;
            [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint grade
            {
                get { return _grade; }
                set { _grade = value; }
            }
            private string _creatorPortrait;
            [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"creatorPortrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string creatorPortrait
            {
                get { return _creatorPortrait; }
                set { _creatorPortrait = value; }
            }
            private string _partnerPortrait;
            [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"partnerPortrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string partnerPortrait
            {
                get { return _partnerPortrait; }
                set { _partnerPortrait = value; }
            }
            /// <summary>
            /// cost is the only list inside appointmentData. It is created per instance, so two
            /// appointments never share one list object.
            /// </summary>
            private readonly global::System.Collections.Generic.List<role.SimpleItem> _cost = new global::System.Collections.Generic.List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(12, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<role.SimpleItem> cost
            {
                get { return _cost; }
            }
			
            /// <summary>
            /// offsetDay and index are required here but optional on the outer message, where they
            /// use tags 22 and 17. The same names use different tags in each contract, so the tag,
            /// not the name, ties a value to its field.
            /// </summary>
            private uint _offsetDay;
            [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"offsetDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint offsetDay
            {
                get { return _offsetDay; }
                set { _offsetDay = value; }
            }
            private uint _index;
            [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint index
            {
                get { return _index; }
                set { _index = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    
        /// <summary>
        /// guestInfo is the element type shared by the relatives, guests and applys lists. Every
        /// field is required, so each entry writes all seven, 0 included.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"guestInfo")]
        public class guestInfo : global::ProtoBuf.IExtensible
        {
            public guestInfo() {}
            
            private uint _relation;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"relation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint relation
            {
                get { return _relation; }
                set { _relation = value; }
            }
            private uint _roleID;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint roleID
            {
                get { return _roleID; }
                set { _roleID = value; }
            }
            private string _roleName;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string roleName
            {
                get { return _roleName; }
                set { _roleName = value; }
            }
            /// <summary>
            /// vipLevel is the one signed int in these contracts. With TwosComplement, a value of 5
            /// takes one byte, but -1 is sign-extended to 64 bits and takes ten bytes, so negative
            /// levels enlarge each entry.
            /// </summary>
            private int _vipLevel;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int vipLevel
            {
                get { return _vipLevel; }
                set { _vipLevel = value; }
            }
            /// <summary>
            /// totalGrade is a ulong varint: one byte for values under 128, up to ten bytes at the
            /// top of its range.
            /// </summary>
            private ulong _totalGrade;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"totalGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public ulong totalGrade
            {
                get { return _totalGrade; }
                set { _totalGrade = value; }
            }
            private uint _onlineTime;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"onlineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint onlineTime
            {
                get { return _onlineTime; }
                set { _onlineTime = value; }
            }
            private uint _time;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint time
            {
                get { return _time; }
                set { _time = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    
        /// <summary>
        /// fireworksInfo entries arrive in fireworksTop in the order written; total and maxCounter
        /// are plain uints, and nothing here ranks or compares them.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"fireworksInfo")]
        public class fireworksInfo : global::ProtoBuf.IExtensible
        {
            public fireworksInfo() {}
            
            private uint _roleID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint roleID
            {
                get { return _roleID; }
                set { _roleID = value; }
            }
            private string _roleName;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string roleName
            {
                get { return _roleName; }
                set { _roleName = value; }
            }
            private uint _total;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint total
            {
                get { return _total; }
                set { _total = value; }
            }
            private uint _maxCounter;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"maxCounter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint maxCounter
            {
                get { return _maxCounter; }
                set { _maxCounter = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    
        /// <summary>
        /// blessValueLogInfo always writes logType, roleName, addValue, curTotalValue and curTime.
        /// index, callType and blessGrade are optional and dropped at 0, so a 0 received in those
        /// three may mean unset.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"blessValueLogInfo")]
        public class blessValueLogInfo : global::ProtoBuf.IExtensible
        {
            public blessValueLogInfo() {}
            
            private uint _logType;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"logType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint logType
            {
                get { return _logType; }
                set { _logType = value; }
            }
            private string _roleName;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string roleName
            {
                get { return _roleName; }
                set { _roleName = value; }
            }
            private uint _addValue;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"addValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint addValue
            {
                get { return _addValue; }
                set { _addValue = value; }
            }
            /// <summary>
            /// curTotalValue is carried beside addValue rather than derived from it; nothing here
            /// sums addValue across entries or checks that the two agree.
            /// </summary>
            private uint _curTotalValue;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"curTotalValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint curTotalValue
            {
                get { return _curTotalValue; }
                set { _curTotalValue = value; }
            }
            private uint _curTime;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"curTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint curTime
            {
                get { return _curTime; }
                set { _curTime = value; }
            }
            private uint _index = default(uint);
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint index
            {
                get { return _index; }
                set { _index = value; }
            }
            private uint _callType = default(uint);
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"callType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint callType
            {
                get { return _callType; }
                set { _callType = value; }
            }
            private uint _blessGrade = default(uint);
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"blessGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint blessGrade
            {
                get { return _blessGrade; }
                set { _blessGrade = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    
        /// <summary>
        /// romanceTreeData is written inside tag 35 only when romanceTreeInfo is non-null, and then
        /// curLevel and curExp are always written within it.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"romanceTreeData")]
        public class romanceTreeData : global::ProtoBuf.IExtensible
        {
            public romanceTreeData() {}
            
            private uint _curLevel;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"curLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint curLevel
            {
                get { return _curLevel; }
                set { _curLevel = value; }
            }
            /// <summary>
            /// curExp is a uint here while the outer treeExp is a ulong, so a value above
            /// 4294967295 fits only the outer field.
            /// </summary>
            private uint _curExp;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"curExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint curExp
            {
                get { return _curExp; }
                set { _curExp = value; }
            }
            /// <summary>
            /// curSkill is an unpacked repeated uint: each skill id is written with its own
            /// one-byte key 0x18 followed by its varint, so three ids under 128 cost six bytes.
            /// </summary>
            private readonly global::System.Collections.Generic.List<uint> _curSkill = new global::System.Collections.Generic.List<uint>();
            [global::ProtoBuf.ProtoMember(3, Name=@"curSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<uint> curSkill
            {
                get { return _curSkill; }
            }
			
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    
        /// <summary>
        /// InformationData holds helpID, beHelpID, exp, helpType and time. All five are required,
        /// so every record in optInformation writes all of them, 0 included.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InformationData")]
        public class InformationData : global::ProtoBuf.IExtensible
        {
            public InformationData() {}
            
            private uint _helpID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"helpID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint helpID
            {
                get { return _helpID; }
                set { _helpID = value; }
            }
            private uint _beHelpID;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"beHelpID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint beHelpID
            {
                get { return _beHelpID; }
                set { _beHelpID = value; }
            }
            private uint _exp;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint exp
            {
                get { return _exp; }
                set { _exp = value; }
            }
            private uint _helpType;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"helpType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint helpType
            {
                get { return _helpType; }
                set { _helpType = value; }
            }
            private uint _time;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint time
            {
                get { return _time; }
                set { _time = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    
        /// <summary>
        /// fireworksLevelData pairs a level with a time, both required. An entry of level 1 and
        /// time 1 is four inner bytes, wrapped with a two-byte tag 43 key and a one-byte length,
        /// seven bytes in all.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"fireworksLevelData")]
        public class fireworksLevelData : global::ProtoBuf.IExtensible
        {
            public fireworksLevelData() {}
            
            private uint _level;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint level
            {
                get { return _level; }
                set { _level = value; }
            }
            private uint _time;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint time
            {
                get { return _time; }
                set { _time = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    
    }
}
