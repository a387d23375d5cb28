/*
 * Declares a protobuf-net message contract: an outer Config message whose repeated field 1 carries
 * nested DAHolidayShopsInfo sub-messages, followed by scalar, string and repeated-integer fields
 * tagged 2 to 27. protobuf-net does all reading and writing from the ProtoContract and ProtoMember
 * attributes, so the tag numbers define the wire layout that both ends must share, not the
 * property names or their order in the source. Each nested entry is written as its own
 * length-prefixed sub-message. Both classes keep unknown fields in an extension object, so data
 * written with extra tags survives being read and written back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

//节日商店

namespace daHolidayShop
{
    /// <summary>
    /// The contract name only labels the message in generated schemas, and the binary form carries
    /// tags rather than names, so this Config does not clash on the wire with the other Config
    /// class in the roll-monster namespace.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"Config")]
    public class Config : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Nested contract for one shop entry. Every member here is optional with a zero default,
        /// so protobuf-net omits any field equal to zero, and a reader sees a missing field as
        /// zero. Zero and absent cannot be told apart, which matters if zero is ever a meaningful
        /// id, page or limit.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"DAHolidayShopsInfo"), Serializable]
        public class DAHolidayShopsInfo : global::ProtoBuf.IExtensible
        {
            private uint _id = default(uint);
            /// <summary>
            /// TwosComplement on an unsigned field means plain varint encoding, so small values are
            /// short on the wire: 5 takes one byte, 300 takes two (0xAC 0x02), and the largest uint
            /// takes five.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }

            private uint _page = default(uint);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint page
            {
                get { return _page; }
                set { _page = value; }
            }

            private uint _levelLimit = default(uint);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"levelLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint levelLimit
            {
                get { return _levelLimit; }
                set { _levelLimit = value; }
            }

            private uint _limit = default(uint);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint limit
            {
                get { return _limit; }
                set { _limit = value; }
            }

            /// <summary>
            /// The list is get-only and created by the field initializer, so it is never null, and
            /// protobuf-net fills it by calling Add on that instance. Merging a second payload into
            /// the same object appends items instead of replacing them, which can duplicate
            /// entries.
            /// </summary>
            private readonly List<role.SimpleItem> _cost = new List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(5, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<role.SimpleItem> cost
            {
                get { return _cost; }
            }

            private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(6, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<role.SimpleItem> awards
            {
                get { return _awards; }
            }
            /// <summary>
            /// Holds fields whose tags this class does not declare. The object is created only when
            /// GetExtensionObject is called with createIfMissing true, as happens when an unknown
            /// tag is read; otherwise it stays null and nothing extra is written.
            /// </summary>
            private IExtension extensionObject;

            IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// Each list element is written under tag 1 as a length-delimited sub-message, with one key
        /// per element. An empty list writes nothing, and a reader then gets the empty list from
        /// the initializer rather than null.
        /// </summary>
        private readonly List<DAHolidayShopsInfo> _shopList = new List<DAHolidayShopsInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"shopList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<DAHolidayShopsInfo> shopList
        {
            get { return _shopList; }
        }

        private uint _startTime;
        /// <summary>
        /// Unlike the nested entry, the outer scalars are marked required, so protobuf-net writes
        /// them even when they hold zero, and a start time of 0 still appears on the wire. There is
        /// no field initializer, so the value is the CLR default 0 until it is assigned or
        /// deserialized.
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

        private string _normalNameLab;
        /// <summary>
        /// String members have no initializer, so they are null on a newly constructed object until
        /// set or read from a payload. On the wire they are UTF-8 bytes preceded by their length.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"normalNameLab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string normalNameLab
        {
            get { return _normalNameLab; }
            set { _normalNameLab = value; }
        }

        private string _activityThemeBg;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"activityThemeBg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string activityThemeBg
        {
            get { return _activityThemeBg; }
            set { _activityThemeBg = value; }
        }

        private string _activityThemeTitle;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"activityThemeTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string activityThemeTitle
        {
            get { return _activityThemeTitle; }
            set { _activityThemeTitle = value; }
        }

        private string _icon;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        private string _iconBg;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"iconBg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string iconBg
        {
            get { return _iconBg; }
            set { _iconBg = value; }
        }

        private string _selectSpr;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"selectSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string selectSpr
        {
            get { return _selectSpr; }
            set { _selectSpr = value; }
        }

        private string _selectIcon;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"selectIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string selectIcon
        {
            get { return _selectIcon; }
            set { _selectIcon = value; }
        }

        private string _selectIconBg;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"selectIconBg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string selectIconBg
        {
            get { return _selectIconBg; }
            set { _selectIconBg = value; }
        }

        private string _shopBg;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"shopBg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string shopBg
        {
            get { return _shopBg; }
            set { _shopBg = value; }
        }

        private string _shopIcon;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"shopIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string shopIcon
        {
            get { return _shopIcon; }
            set { _shopIcon = value; }
        }

        private string _selectShopSpr;
        /// <summary>
        /// From tag 16 upward, each field key needs two bytes. The key is the tag shifted left
        /// three bits plus the wire type, so tag 15 with length-delimited type 2 gives 122, which
        /// still fits in one byte, while tag 16 gives 130, past the one-byte limit of 127.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"selectShopSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string selectShopSpr
        {
            get { return _selectShopSpr; }
            set { _selectShopSpr = value; }
        }

        private string _selectShopIcon;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"selectShopIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string selectShopIcon
        {
            get { return _selectShopIcon; }
            set { _selectShopIcon = value; }
        }

        private string _shopItemBg;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"shopItemBg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string shopItemBg
        {
            get { return _shopItemBg; }
            set { _shopItemBg = value; }
        }

        private string _currencyBg;
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"currencyBg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string currencyBg
        {
            get { return _currencyBg; }
            set { _currencyBg = value; }
        }

        private string _buyBtnSpr;
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"buyBtnSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string buyBtnSpr
        {
            get { return _buyBtnSpr; }
            set { _buyBtnSpr = value; }
        }

        private readonly List<uint> _assetsList = new List<uint>();
        /// <summary>
        /// This repeated uint is written unpacked because IsPacked is not set, so each element
        /// carries its own key: three ids cost three keys plus their varints. Reading appends the
        /// elements in wire order to the existing list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, Name=@"assetsList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> assetsList
        {
            get { return _assetsList; }
        }

        private string _holidayNoticeMainBg;
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"holidayNoticeMainBg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string holidayNoticeMainBg
        {
            get { return _holidayNoticeMainBg; }
            set { _holidayNoticeMainBg = value; }
        }

        private string _goHolidayBtnSpr;
        [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"goHolidayBtnSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string goHolidayBtnSpr
        {
            get { return _goHolidayBtnSpr; }
            set { _goHolidayBtnSpr = value; }
        }

        private string _holidayNameSpr;
        [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"holidayNameSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string holidayNameSpr
        {
            get { return _holidayNameSpr; }
            set { _holidayNameSpr = value; }
        }

        private string _holidayDescribeSpr;
        [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"holidayDescribeSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string holidayDescribeSpr
        {
            get { return _holidayDescribeSpr; }
            set { _holidayDescribeSpr = value; }
        }

        private string _goHolidayBtnLab;
        [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"goHolidayBtnLab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string goHolidayBtnLab
        {
            get { return _goHolidayBtnLab; }
            set { _goHolidayBtnLab = value; }
        }

        private string _selectedNameLab;
        [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"selectedNameLab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string selectedNameLab
        {
            get { return _selectedNameLab; }
            set { _selectedNameLab = value; }
        }
        /// <summary>
        /// Unknown tags read into the outer message are kept here and written back out when the
        /// object is serialized again.
        /// </summary>
        private IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
