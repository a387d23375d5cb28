/*
 * Defines the wire messages for the month card feature that protobuf-net reads from and writes to
 * byte streams. GetListRet is one message holding six repeated lists, each of a nested message
 * type declared inside it. MonthCardTaskInfo nests a further Awards message, and many lists carry
 * role.SimpleItem elements. TaskInfoNtf stands apart and holds only a list of
 * role.MonthCard.OneMonthCardTaskInfo. The classes hold no logic: protobuf-net fills them by field
 * number and appends into the get-only lists, and each class keeps fields it does not recognise in
 * an extension object so they survive a read and re-write. The field numbers, not the C# names,
 * must stay in step with the peer's schema.
 */
namespace monthCard
{
    /// <summary>
    /// Reading fills the six lists in the order their records arrive. Each list is created once and
    /// has no setter, so deserializing into an instance that already holds data appends rather than
    /// replaces. Use a fresh instance for every message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetListRet")]
    public class GetListRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds the raw bytes of any field number this contract does not declare. It stays null
        /// until protobuf-net meets such a field or a caller asks for it with createIfMissing set
        /// to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Readonly and initialised here, so the list is never null. An empty repeated field leaves
        /// it with zero entries, and callers can iterate without a null check.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::monthCard.GetListRet.MonthCardItemInfo> _monthCardItemInfoList = new global::System.Collections.Generic.List<global::monthCard.GetListRet.MonthCardItemInfo>();
        /// <summary>
        /// Field 1 is written as one length-delimited record per element with key byte (1 &lt;&lt;
        /// 3) | 2 = 0x0A. A list of three offers becomes three 0x0A records and is read back in the
        /// same order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"monthCardItemInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::monthCard.GetListRet.MonthCardItemInfo> monthCardItemInfoList
        {
            get { return _monthCardItemInfoList; }
        }

        private readonly global::System.Collections.Generic.List<global::monthCard.GetListRet.MonthCardRechargeInfo> _monthCardRechargeInfoList = new global::System.Collections.Generic.List<global::monthCard.GetListRet.MonthCardRechargeInfo>();
        /// <summary>
        /// Field 2 uses the same length-delimited layout under key 0x12. Records of fields 1 and 2
        /// may arrive interleaved and still land in their own lists, because each record is routed
        /// by its number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"monthCardRechargeInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::monthCard.GetListRet.MonthCardRechargeInfo> monthCardRechargeInfoList
        {
            get { return _monthCardRechargeInfoList; }
        }

        /// <summary>
        /// Unlike the other entry types, MonthCardInfo carries no itemIndex or index field. Its
        /// entries can only be told apart by their position in this list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::monthCard.GetListRet.MonthCardInfo> _monthCardInfoList = new global::System.Collections.Generic.List<global::monthCard.GetListRet.MonthCardInfo>();
        [global::ProtoBuf.ProtoMember(3, Name = @"monthCardInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::monthCard.GetListRet.MonthCardInfo> monthCardInfoList
        {
            get { return _monthCardInfoList; }
        }

        private readonly global::System.Collections.Generic.List<global::monthCard.GetListRet.MonthCardOneKeyInfo> _monthCardOneKeyInfoList = new global::System.Collections.Generic.List<global::monthCard.GetListRet.MonthCardOneKeyInfo>();
        [global::ProtoBuf.ProtoMember(4, Name = @"monthCardOneKeyInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::monthCard.GetListRet.MonthCardOneKeyInfo> monthCardOneKeyInfoList
        {
            get { return _monthCardOneKeyInfoList; }
        }

        /// <summary>
        /// Each task entry carries its own nested Awards message, which makes this the deepest
        /// branch of the response: GetListRet, then MonthCardTaskInfo, then Awards, then the
        /// SimpleItem lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::monthCard.GetListRet.MonthCardTaskInfo> _monthCardTaskInfoList = new global::System.Collections.Generic.List<global::monthCard.GetListRet.MonthCardTaskInfo>();
        [global::ProtoBuf.ProtoMember(5, Name = @"monthCardTaskInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::monthCard.GetListRet.MonthCardTaskInfo> monthCardTaskInfoList
        {
            get { return _monthCardTaskInfoList; }
        }

        /// <summary>
        /// Field 6 is the highest number in this message. A new list needs a number not yet used
        /// here, since reusing 1 to 6 would make older and newer peers read each other's records as
        /// the wrong list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::monthCard.GetListRet.MonthCardShopInfo> _monthCardShopInfoList = new global::System.Collections.Generic.List<global::monthCard.GetListRet.MonthCardShopInfo>();
        [global::ProtoBuf.ProtoMember(6, Name = @"monthCardShopInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::monthCard.GetListRet.MonthCardShopInfo> monthCardShopInfoList
        {
            get { return _monthCardShopInfoList; }
        }

        /// <summary>
        /// protobuf-net calls this explicit interface member to store and fetch unrecognised
        /// fields. Extensible.GetExtensionObject creates the holder only when createIfMissing is
        /// true and otherwise returns whatever extensionObject holds, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        /// <summary>
        /// Each entry pairs an itemIndex with a list of further index values and a discount text.
        /// Nothing in this contract checks that those indexes appear in the other lists of
        /// GetListRet.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MonthCardOneKeyInfo")]
        public class MonthCardOneKeyInfo : global::ProtoBuf.IExtensible
        {
            private uint _itemIndex;
            /// <summary>
            /// Required, so protobuf-net writes it even when it is 0. As an unsigned varint, 0
            /// costs two bytes (key 0x08, value 0x00), while 300 costs three (0x08 0xAC 0x02),
            /// since 300 needs two 7-bit groups.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint itemIndex
            {
                get { return _itemIndex; }
                set { _itemIndex = value; }
            }

            /// <summary>
            /// A repeated uint without IsPacked, so each value is written under its own key 0x10
            /// rather than in one packed block. An empty list writes nothing at all.
            /// </summary>
            private readonly global::System.Collections.Generic.List<uint> _indexList = new global::System.Collections.Generic.List<uint>();
            [global::ProtoBuf.ProtoMember(2, Name = @"indexList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<uint> indexList
            {
                get { return _indexList; }
            }

            /// <summary>
            /// Kept as text rather than a number. The field starts null, and any turning of it into
            /// a figure is left to whoever reads this object.
            /// </summary>
            private string _disCount;
            /// <summary>
            /// Required string written as key (3 &lt;&lt; 3) | 2 = 0x1A, then a length varint, then
            /// the UTF-8 bytes. An empty string therefore still costs two bytes on the wire.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"disCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string disCount
            {
                get { return _disCount; }
                set { _disCount = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Fields 1 to 7 are required and always written. Fields 8 to 33 are optional perks laid
        /// out as a value at an even number followed by its description text at the next odd
        /// number. Each perk field is omitted from the wire while it holds its default.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MonthCardItemInfo")]
        public class MonthCardItemInfo : global::ProtoBuf.IExtensible
        {
            private uint _itemIndex;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint itemIndex
            {
                get { return _itemIndex; }
                set { _itemIndex = value; }
            }

            /// <summary>
            /// Starts null, unlike the optional description strings below, which start as empty
            /// strings. A freshly built instance needs a name set before anything treats it as
            /// text.
            /// </summary>
            private string _itemName;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"itemName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string itemName
            {
                get { return _itemName; }
                set { _itemName = value; }
            }

            /// <summary>
            /// Carried as a plain unsigned number. This contract attaches no meaning to particular
            /// values and enforces no range.
            /// </summary>
            private uint _isTimeLimit;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"isTimeLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint isTimeLimit
            {
                get { return _isTimeLimit; }
                set { _isTimeLimit = value; }
            }

            private uint _timeLength;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"timeLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint timeLength
            {
                get { return _timeLength; }
                set { _timeLength = value; }
            }

            /// <summary>
            /// The reward and daily lists are separate fields 5 and 6. Both start empty and grow by
            /// append on read, so an offer without rewards leaves them empty rather than null.
            /// </summary>
            private readonly global::System.Collections.Generic.List<global::role.SimpleItem> _rechargeAwards = new global::System.Collections.Generic.List<global::role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(5, Name = @"rechargeAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::role.SimpleItem> rechargeAwards
            {
                get { return _rechargeAwards; }
            }

            private readonly global::System.Collections.Generic.List<global::role.SimpleItem> _dailyAwards = new global::System.Collections.Generic.List<global::role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(6, Name = @"dailyAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::role.SimpleItem> dailyAwards
            {
                get { return _dailyAwards; }
            }

            /// <summary>
            /// The last required field of the offer; every field after it may be absent on the
            /// wire.
            /// </summary>
            private uint _showRebate;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"showRebate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint showRebate
            {
                get { return _showRebate; }
                set { _showRebate = value; }
            }

            /// <summary>
            /// Optional with DefaultValue 0, so protobuf-net leaves it off the wire when it is 0.
            /// An absent field keeps the initial value 0, so a sent 0 and an absent field read back
            /// the same.
            /// </summary>
            private uint _smithySpeedUp;
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"smithySpeedUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint smithySpeedUp
            {
                get { return _smithySpeedUp; }
                set { _smithySpeedUp = value; }
            }

            /// <summary>
            /// Initialised to the same "" as its DefaultValue, so an absent description reads back
            /// as an empty string rather than null. If the two differed, a value equal to the
            /// attribute default would be skipped when written, and the reader would get the
            /// initialiser instead.
            /// </summary>
            private string _smithySpeedUpDesc = "";
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"smithySpeedUpDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string smithySpeedUpDesc
            {
                get { return _smithySpeedUpDesc; }
                set { _smithySpeedUpDesc = value; }
            }

            private uint _trialTempleAddTimes;
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"trialTempleAddTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint trialTempleAddTimes
            {
                get { return _trialTempleAddTimes; }
                set { _trialTempleAddTimes = value; }
            }

            private string _trialTempleAddTimesDesc = "";
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"trialTempleAddTimesDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string trialTempleAddTimesDesc
            {
                get { return _trialTempleAddTimesDesc; }
                set { _trialTempleAddTimesDesc = value; }
            }

            private uint _starrySkyAddTimes;
            [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"starrySkyAddTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint starrySkyAddTimes
            {
                get { return _starrySkyAddTimes; }
                set { _starrySkyAddTimes = value; }
            }

            private string _starrySkyAddTimesDesc = "";
            [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"starrySkyAddTimesDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string starrySkyAddTimesDesc
            {
                get { return _starrySkyAddTimesDesc; }
                set { _starrySkyAddTimesDesc = value; }
            }

            /// <summary>
            /// Floats use DataFormat.FixedSize: key (14 &lt;&lt; 3) | 5 = 0x75, then four
            /// little-endian bytes, whatever the value. A value of exactly 0 is skipped as the
            /// default.
            /// </summary>
            private float _martTaxDecRate;
            [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"martTaxDecRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            [global::System.ComponentModel.DefaultValue(default(float))]
            public float martTaxDecRate
            {
                get { return _martTaxDecRate; }
                set { _martTaxDecRate = value; }
            }

            private string _martTaxDecRateDesc = "";
            [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"martTaxDecRateDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string martTaxDecRateDesc
            {
                get { return _martTaxDecRateDesc; }
                set { _martTaxDecRateDesc = value; }
            }

            /// <summary>
            /// From field 16 on, the key no longer fits in one byte: (16 &lt;&lt; 3) | 0 = 128
            /// needs the two-byte varint 0x80 0x01. Each present perk from here on costs one byte
            /// more than those numbered 8 to 15.
            /// </summary>
            private uint _bossHomeRecoverDecTime;
            [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"bossHomeRecoverDecTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint bossHomeRecoverDecTime
            {
                get { return _bossHomeRecoverDecTime; }
                set { _bossHomeRecoverDecTime = value; }
            }

            private string _bossHomeRecoverDecTimeDesc = "";
            [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"bossHomeRecoverDecTimeDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string bossHomeRecoverDecTimeDesc
            {
                get { return _bossHomeRecoverDecTimeDesc; }
                set { _bossHomeRecoverDecTimeDesc = value; }
            }

            /// <summary>
            /// Value and description are independent fields. A description may arrive while the
            /// value is 0, or the reverse, and the contract keeps whichever was sent.
            /// </summary>
            private uint _unLockFaceID;
            [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"unLockFaceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint unLockFaceID
            {
                get { return _unLockFaceID; }
                set { _unLockFaceID = value; }
            }

            private string _unLockFaceIDDesc = "";
            [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"unLockFaceIDDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string unLockFaceIDDesc
            {
                get { return _unLockFaceIDDesc; }
                set { _unLockFaceIDDesc = value; }
            }

            private uint _bossHomeExtraDropSet;
            [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"bossHomeExtraDropSet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint bossHomeExtraDropSet
            {
                get { return _bossHomeExtraDropSet; }
                set { _bossHomeExtraDropSet = value; }
            }

            private string _bossHomeExtraDropSetDesc = "";
            [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"bossHomeExtraDropSetDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string bossHomeExtraDropSetDesc
            {
                get { return _bossHomeExtraDropSetDesc; }
                set { _bossHomeExtraDropSetDesc = value; }
            }

            private uint _richesHuntAddStamina;
            [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"richesHuntAddStamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint richesHuntAddStamina
            {
                get { return _richesHuntAddStamina; }
                set { _richesHuntAddStamina = value; }
            }

            private string _richesHuntAddStaminaDesc = "";
            [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"richesHuntAddStaminaDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string richesHuntAddStaminaDesc
            {
                get { return _richesHuntAddStaminaDesc; }
                set { _richesHuntAddStaminaDesc = value; }
            }

            private uint _starrySkyPlaceGainDecTime;
            [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"starrySkyPlaceGainDecTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint starrySkyPlaceGainDecTime
            {
                get { return _starrySkyPlaceGainDecTime; }
                set { _starrySkyPlaceGainDecTime = value; }
            }

            private string _starrySkyPlaceGainDecTimeDesc = "";
            [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"starrySkyPlaceGainDecTimeDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string starrySkyPlaceGainDecTimeDesc
            {
                get { return _starrySkyPlaceGainDecTimeDesc; }
                set { _starrySkyPlaceGainDecTimeDesc = value; }
            }

            private uint _trialTempleQuickPassAddCount;
            [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"trialTempleQuickPassAddCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint trialTempleQuickPassAddCount
            {
                get { return _trialTempleQuickPassAddCount; }
                set { _trialTempleQuickPassAddCount = value; }
            }

            private string _trialTempleQuickPassAddCountDesc = "";
            [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"trialTempleQuickPassAddCountDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string trialTempleQuickPassAddCountDesc
            {
                get { return _trialTempleQuickPassAddCountDesc; }
                set { _trialTempleQuickPassAddCountDesc = value; }
            }

            /// <summary>
            /// Another FixedSize float. The default test is an exact comparison with 0, so a small
            /// non-zero value such as 0.0001 is still written as its full four bytes.
            /// </summary>
            private float _fateMirrorNewSweepAwards;
            [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"fateMirrorNewSweepAwards", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            [global::System.ComponentModel.DefaultValue(default(float))]
            public float fateMirrorNewSweepAwards
            {
                get { return _fateMirrorNewSweepAwards; }
                set { _fateMirrorNewSweepAwards = value; }
            }

            private string _fateMirrorNewSweepAwardsDesc = "";
            [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"fateMirrorNewSweepAwardsDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string fateMirrorNewSweepAwardsDesc
            {
                get { return _fateMirrorNewSweepAwardsDesc; }
                set { _fateMirrorNewSweepAwardsDesc = value; }
            }

            private uint _petDirectDrawCardGuarantee;
            [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"petDirectDrawCardGuarantee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint petDirectDrawCardGuarantee
            {
                get { return _petDirectDrawCardGuarantee; }
                set { _petDirectDrawCardGuarantee = value; }
            }

            private string _petDirectDrawCardGuaranteeDesc = "";
            [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"petDirectDrawCardGuaranteeDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string petDirectDrawCardGuaranteeDesc
            {
                get { return _petDirectDrawCardGuaranteeDesc; }
                set { _petDirectDrawCardGuaranteeDesc = value; }
            }

            /// <summary>
            /// The last value and description pair. A new perk would need numbers 34 and up, since
            /// reusing any of 1 to 33 would make existing peers read it as the old perk.
            /// </summary>
            private float _monsterManualAddGains;
            [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"monsterManualAddGains", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            [global::System.ComponentModel.DefaultValue(default(float))]
            public float monsterManualAddGains
            {
                get { return _monsterManualAddGains; }
                set { _monsterManualAddGains = value; }
            }

            private string _monsterManualAddGainsDesc = "";
            [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"monsterManualAddGainsDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string monsterManualAddGainsDesc
            {
                get { return _monsterManualAddGainsDesc; }
                set { _monsterManualAddGainsDesc = value; }
            }

            /// <summary>
            /// Fields from a peer whose offer message has more members land here and are written
            /// back unchanged if this object is serialized again.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Three required scalar fields and one awards list. Declaration order has no effect on the
        /// wire, because protobuf-net writes members in field-number order: 1, 2, 3, 4.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MonthCardRechargeInfo")]
        public class MonthCardRechargeInfo : global::ProtoBuf.IExtensible
        {
            private uint _itemIndex;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint itemIndex
            {
                get { return _itemIndex; }
                set { _itemIndex = value; }
            }

            private uint _count;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint count
            {
                get { return _count; }
                set { _count = value; }
            }

            private readonly global::System.Collections.Generic.List<global::role.SimpleItem> _awards = new global::System.Collections.Generic.List<global::role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(3, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::role.SimpleItem> awards
            {
                get { return _awards; }
            }

            /// <summary>
            /// Required, so it is written even when it is 0. This contract attaches no meaning to
            /// specific values.
            /// </summary>
            private uint _showExclusive;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"showExclusive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint showExclusive
            {
                get { return _showExclusive; }
                set { _showExclusive = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Five required unsigned numbers and no lists. Every instance is written as exactly five
        /// varint fields with keys 0x08, 0x10, 0x18, 0x20 and 0x28.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MonthCardInfo")]
        public class MonthCardInfo : global::ProtoBuf.IExtensible
        {
            private uint _mustGetAwardMailID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"mustGetAwardMailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint mustGetAwardMailID
            {
                get { return _mustGetAwardMailID; }
                set { _mustGetAwardMailID = value; }
            }

            private uint _dailyAwardMailID;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"dailyAwardMailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint dailyAwardMailID
            {
                get { return _dailyAwardMailID; }
                set { _dailyAwardMailID = value; }
            }

            private uint _showTotalItem;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"showTotalItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint showTotalItem
            {
                get { return _showTotalItem; }
                set { _showTotalItem = value; }
            }

            /// <summary>
            /// redDays and renewDays are separate counts. Nothing here relates them or checks one
            /// against the other.
            /// </summary>
            private uint _redDays;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"redDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint redDays
            {
                get { return _redDays; }
                set { _redDays = value; }
            }

            private uint _renewDays;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"renewDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint renewDays
            {
                get { return _renewDays; }
                set { _renewDays = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// One task: a type number, a description, a list of unsigned parameters, and a nested
        /// Awards message split into three reward lists.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MonthCardTaskInfo")]
        public class MonthCardTaskInfo : global::ProtoBuf.IExtensible
        {
            private uint _taskType;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"taskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint taskType
            {
                get { return _taskType; }
                set { _taskType = value; }
            }

            /// <summary>
            /// A required string that starts null until it is set or read from the wire.
            /// </summary>
            private string _desc;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string desc
            {
                get { return _desc; }
                set { _desc = value; }
            }

            /// <summary>
            /// The wire name is params. The C# member needs the @ prefix only because params is a
            /// keyword, and the prefix is not part of the name.
            /// </summary>
            private readonly global::System.Collections.Generic.List<uint> _params = new global::System.Collections.Generic.List<uint>();
            [global::ProtoBuf.ProtoMember(3, Name = @"params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<uint> @params
            {
                get { return _params; }
            }

            /// <summary>
            /// Unlike the lists, this nested message has no initialiser, so it stays null if its
            /// record is absent from the bytes. Check it before reading free, classical or
            /// collection through it.
            /// </summary>
            private global::monthCard.GetListRet.MonthCardTaskInfo.Awards _awards;
            /// <summary>
            /// Written as a length-delimited sub-message under key (4 &lt;&lt; 3) | 2 = 0x22, with
            /// the three reward lists encoded inside it.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::monthCard.GetListRet.MonthCardTaskInfo.Awards awards
            {
                get { return _awards; }
                set { _awards = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            /// <summary>
            /// Three independent reward lists. A list with no items is simply empty and does not
            /// affect the other two.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Awards")]
            public class Awards : global::ProtoBuf.IExtensible
            {
                private readonly global::System.Collections.Generic.List<global::role.SimpleItem> _free = new global::System.Collections.Generic.List<global::role.SimpleItem>();
                [global::ProtoBuf.ProtoMember(1, Name = @"free", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public global::System.Collections.Generic.List<global::role.SimpleItem> free
                {
                    get { return _free; }
                }

                private readonly global::System.Collections.Generic.List<global::role.SimpleItem> _classical = new global::System.Collections.Generic.List<global::role.SimpleItem>();
                [global::ProtoBuf.ProtoMember(2, Name = @"classical", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public global::System.Collections.Generic.List<global::role.SimpleItem> classical
                {
                    get { return _classical; }
                }

                /// <summary>
                /// Field 3 closes this message. A further list would take field 4 or above here,
                /// since this nested message numbers its fields apart from MonthCardTaskInfo.
                /// </summary>
                private readonly global::System.Collections.Generic.List<global::role.SimpleItem> _collection = new global::System.Collections.Generic.List<global::role.SimpleItem>();
                [global::ProtoBuf.ProtoMember(3, Name = @"collection", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public global::System.Collections.Generic.List<global::role.SimpleItem> collection
                {
                    get { return _collection; }
                }

                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

        }

        /// <summary>
        /// One shop entry: an index, a cost list, three required limit numbers, a goods list, and a
        /// weight kept as text.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MonthCardShopInfo")]
        public class MonthCardShopInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Named index rather than itemIndex, as it is in the other entry types. Code shared
            /// with those types cannot read this field under the same member name.
            /// </summary>
            private uint _index;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint index
            {
                get { return _index; }
                set { _index = value; }
            }

            /// <summary>
            /// cost and items are both SimpleItem lists but occupy fields 2 and 6. Swapping their
            /// numbers would make each peer read one list as the other.
            /// </summary>
            private readonly global::System.Collections.Generic.List<global::role.SimpleItem> _cost = new global::System.Collections.Generic.List<global::role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(2, Name = @"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::role.SimpleItem> cost
            {
                get { return _cost; }
            }

            /// <summary>
            /// monthCardLimit, limitType and limitSell are stored side by side as plain unsigned
            /// numbers. This contract does not define how they combine.
            /// </summary>
            private uint _monthCardLimit;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"monthCardLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint monthCardLimit
            {
                get { return _monthCardLimit; }
                set { _monthCardLimit = value; }
            }

            private uint _limitType;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"limitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint limitType
            {
                get { return _limitType; }
                set { _limitType = value; }
            }

            private uint _limitSell;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"limitSell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint limitSell
            {
                get { return _limitSell; }
                set { _limitSell = value; }
            }

            /// <summary>
            /// Written after the three limit numbers as field 6 records under key 0x32. Like every
            /// list here, it starts empty and grows on read.
            /// </summary>
            private readonly global::System.Collections.Generic.List<global::role.SimpleItem> _items = new global::System.Collections.Generic.List<global::role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(6, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::role.SimpleItem> items
            {
                get { return _items; }
            }

            /// <summary>
            /// Kept as a string. It starts null, and any numeric use needs the reader to parse it.
            /// </summary>
            private string _weight;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string weight
            {
                get { return _weight; }
                set { _weight = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

    /// <summary>
    /// Holds a single repeated field. An empty notice is zero bytes long and still deserializes to
    /// an instance with an empty list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TaskInfoNtf")]
    public class TaskInfoNtf : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declared ahead of the list here but used as in GetListRet: it collects unknown fields
        /// and is created only on request.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Each notice read into this instance appends to the list. Reading two notices into the
        /// same object would merge their entries, so use a new instance per notice to keep them
        /// apart.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::role.MonthCard.OneMonthCardTaskInfo> _taskInfoList = new global::System.Collections.Generic.List<global::role.MonthCard.OneMonthCardTaskInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"taskInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::role.MonthCard.OneMonthCardTaskInfo> taskInfoList
        {
            get { return _taskInfoList; }
        }

        /// <summary>
        /// The same extension lookup as the other messages. Fields the peer adds to this notice
        /// pass through a read and re-write intact.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
