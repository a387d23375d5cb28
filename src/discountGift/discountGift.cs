/*
 * A discounted gift shop is described here as protobuf-net messages. GetListRet is the full
 * listing: item entries with price, discount, level range, awards, selectable award sets and
 * model-preview placement, plus buy-all entries and sub-page names that share refreshType and
 * supPage fields with the items. buyGift and selectGift name one item by itemIndex, selectData
 * batches several selectGift choices, SyncBuyGift carries item indices with counts as two parallel
 * lists, and getAwardRet returns a code with an optional award bundle. Nothing here validates
 * values or cross-references between messages; only the tag numbers bind the classes to the peer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace discountGift
{
    [global::System.Serializable]
    [ProtoBuf.ProtoContract(Name="SyncBuyGift")]
    public class SyncBuyGift : global::ProtoBuf.IExtensible
    {
    
        public SyncBuyGift() {}
        
        /// <summary>
        /// itemIndexList and countList are separate repeated fields, and nothing ties their lengths
        /// together. Pairing them by position needs a length check: three indices with two counts
        /// leave the third index without a count.
        /// </summary>
        private readonly List<uint> _itemIndexList = new List<uint>();
        /// <summary>
        /// Each element is written with its own tag and varint, not packed. Five values below 128
        /// therefore cost 10 bytes: a 1-byte tag plus a 1-byte value each.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name="itemIndexList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> itemIndexList
        {
            get { return _itemIndexList; }
        }
    
        private readonly List<uint> _countList = new List<uint>();
        [global::ProtoBuf.ProtoMember(2, Name="countList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> countList
        {
            get { return _countList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable]
    [ProtoBuf.ProtoContract(Name="buyGift")]
    public class buyGift : global::ProtoBuf.IExtensible
    {
    
        public buyGift() {}
        
        /// <summary>
        /// Required, so an itemIndex of 0 is still written and reaches the reader as 0 rather than
        /// as missing.
        /// </summary>
        private uint _itemIndex;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemIndex
        {
            get { return _itemIndex; }
            set { _itemIndex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable]
    [ProtoBuf.ProtoContract(Name="GetListRet")]
    public class GetListRet : global::ProtoBuf.IExtensible
    {
    
        public GetListRet() {}
        
        /// <summary>
        /// All three lists are readonly and have getters only. protobuf-net adds decoded entries
        /// into them, so a fresh GetListRet always has non-null lists that may be empty.
        /// </summary>
        private readonly List<GetListRet.discountGiftItemInfo> _discountGiftList = new List<GetListRet.discountGiftItemInfo>();
        [global::ProtoBuf.ProtoMember(1, Name="discountGiftList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<GetListRet.discountGiftItemInfo> discountGiftList
        {
            get { return _discountGiftList; }
        }
    
        private readonly List<GetListRet.discountGiftBuyAllInfo> _discountGiftBuyAllList = new List<GetListRet.discountGiftBuyAllInfo>();
        [global::ProtoBuf.ProtoMember(2, Name="discountGiftBuyAllList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<GetListRet.discountGiftBuyAllInfo> discountGiftBuyAllList
        {
            get { return _discountGiftBuyAllList; }
        }
    
        private readonly List<GetListRet.discountGiftSubPageName> _discountGiftSubPageList = new List<GetListRet.discountGiftSubPageName>();
        [global::ProtoBuf.ProtoMember(3, Name="discountGiftSubPageList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<GetListRet.discountGiftSubPageName> discountGiftSubPageList
        {
            get { return _discountGiftSubPageList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          
        [global::System.Serializable]
        [global::ProtoBuf.ProtoContract(Name="discountGiftItemInfo")]
        public class discountGiftItemInfo : global::ProtoBuf.IExtensible
        {
          
            public discountGiftItemInfo() {}
            
            /// <summary>
            /// itemIndex is the same kind of key that buyGift, selectGift, getAwardRet's senders
            /// and discountGiftBuyAllInfo carry. Nothing here enforces that it is unique within
            /// discountGiftList, so duplicate entries would both be kept.
            /// </summary>
            private uint _itemIndex;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint itemIndex
            {
                get { return _itemIndex; }
                set { _itemIndex = value; }
            }
            /// <summary>
            /// Decoded role.SimpleItem entries are appended in wire order. An empty award list
            /// writes no tag at all.
            /// </summary>
            private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(2, Name="awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<role.SimpleItem> awards
            {
                get { return _awards; }
            }
          
            /// <summary>
            /// Optional with default 0, so 0 is not written and an absent tag reads back as 0.
            /// Equal refreshType values are the only thing shared with discountGiftSubPageName
            /// entries.
            /// </summary>
            private uint _refreshType;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="refreshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint refreshType
            {
                get { return _refreshType; }
                set { _refreshType = value; }
            }
            /// <summary>
            /// count, price, percent and previewType are required and are written even when 0. No
            /// scaling or range check is applied: a percent above 100 or a price of 0 decodes
            /// unchanged.
            /// </summary>
            private uint _count;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint count
            {
                get { return _count; }
                set { _count = value; }
            }
            private uint _price;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint price
            {
                get { return _price; }
                set { _price = value; }
            }
            private uint _percent;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint percent
            {
                get { return _percent; }
                set { _percent = value; }
            }
            private uint _previewType;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="previewType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint previewType
            {
                get { return _previewType; }
                set { _previewType = value; }
            }
            /// <summary>
            /// Unlike titleName and itemSpr, previewParam has no initializer, so it stays null
            /// until it is set or decoded.
            /// </summary>
            private string _previewParam;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="previewParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string previewParam
            {
                get { return _previewParam; }
                set { _previewParam = value; }
            }
            private uint _previewParam2;
            [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name="previewParam2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint previewParam2
            {
                get { return _previewParam2; }
                set { _previewParam2 = value; }
            }
            private float _rotation_boy;
            /// <summary>
            /// Floats marked FixedSize always take 4 bytes after the tag, so a rotation of 1.5
            /// costs the same as 0. Being required, the value is written even when 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name="rotation_boy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float rotation_boy
            {
                get { return _rotation_boy; }
                set { _rotation_boy = value; }
            }
            private float _rotation_girl;
            [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name="rotation_girl", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float rotation_girl
            {
                get { return _rotation_girl; }
                set { _rotation_girl = value; }
            }
            /// <summary>
            /// Starts as an empty string, and DefaultValue("") keeps that empty value off the wire.
            /// An absent tag therefore reads back as empty, never null.
            /// </summary>
            private string _titleName = "";
            [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="titleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string titleName
            {
                get { return _titleName; }
                set { _titleName = value; }
            }
            /// <summary>
            /// minLevel and maxLevel are both optional with default 0, and an absent value reads as
            /// 0. Nothing here checks that minLevel does not exceed maxLevel.
            /// </summary>
            private uint _minLevel;
            [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="minLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint minLevel
            {
                get { return _minLevel; }
                set { _minLevel = value; }
            }
            private uint _maxLevel;
            [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="maxLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint maxLevel
            {
                get { return _maxLevel; }
                set { _maxLevel = value; }
            }
          
            /// <summary>
            /// A nested three-float vector, used here only for position_girl and position_boy. All
            /// three coordinates are required fixed floats, so one positionInfo body is always 15
            /// bytes: three 1-byte tags plus three 4-byte values.
            /// </summary>
            [global::System.Serializable]
            [global::ProtoBuf.ProtoContract(Name="positionInfo")]
            public class positionInfo : global::ProtoBuf.IExtensible
            {
              
                public positionInfo() {}
                
                /// <summary>
                /// Each coordinate keeps the exact float the peer wrote; no unit or axis conversion
                /// happens in this class.
                /// </summary>
                private float _x;
                [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float x
                {
                    get { return _x; }
                    set { _x = value; }
                }
                private float _y;
                [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float y
                {
                    get { return _y; }
                    set { _y = value; }
                }
                private float _z;
                [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float z
                {
                    get { return _z; }
                    set { _z = value; }
                }
                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            }
              
            /// <summary>
            /// The field starts null, so a positionInfo must be assigned or decoded before its x, y
            /// or z are read.
            /// </summary>
            private GetListRet.discountGiftItemInfo.positionInfo _position_girl;
            [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name="position_girl", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public GetListRet.discountGiftItemInfo.positionInfo position_girl
            {
                get { return _position_girl; }
                set { _position_girl = value; }
            }
            private GetListRet.discountGiftItemInfo.positionInfo _position_boy;
            /// <summary>
            /// Tags 16 and above need two bytes for the tag itself. (16 &lt;&lt; 3) | 2 is 130,
            /// above 127, so position_boy's tag goes out as 82 01.
            /// </summary>
            [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name="position_boy", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public GetListRet.discountGiftItemInfo.positionInfo position_boy
            {
                get { return _position_boy; }
                set { _position_boy = value; }
            }
            private float _size_girl;
            /// <summary>
            /// size_girl and size_boy are required 4-byte floats, written even at 0, with no
            /// clamping applied here.
            /// </summary>
            [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name="size_girl", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float size_girl
            {
                get { return _size_girl; }
                set { _size_girl = value; }
            }
            private float _size_boy;
            [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name="size_boy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float size_boy
            {
                get { return _size_boy; }
                set { _size_boy = value; }
            }
            /// <summary>
            /// Uses the same empty-string default as titleName, so it is never null after
            /// construction unless set to null.
            /// </summary>
            private string _itemSpr = "";
            [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name="itemSpr", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string itemSpr
            {
                get { return _itemSpr; }
                set { _itemSpr = value; }
            }
            /// <summary>
            /// Required and written even when 0. Nothing in this class sorts or compares entries by
            /// weight.
            /// </summary>
            private uint _weight;
            [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name="weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint weight
            {
                get { return _weight; }
                set { _weight = value; }
            }
            /// <summary>
            /// Each selectAwardData pairs its own award list with a slot number. Nothing here ties
            /// a selectGift's slot or selectIndex to an entry in this list.
            /// </summary>
            private readonly List<GetListRet.discountGiftItemInfo.selectAwardData> _selectAwards = new List<GetListRet.discountGiftItemInfo.selectAwardData>();
            [global::ProtoBuf.ProtoMember(21, Name="selectAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<GetListRet.discountGiftItemInfo.selectAwardData> selectAwards
            {
                get { return _selectAwards; }
            }

            /// <summary>
            /// Optional, so 0 is not written. Its value matches against
            /// discountGiftSubPageName.supPage only by equal numbers; no link is kept between the
            /// two objects.
            /// </summary>
            private uint _supPage;
            [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name="supPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint supPage
            {
                get { return _supPage; }
                set { _supPage = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          
            [global::System.Serializable]
            [global::ProtoBuf.ProtoContract(Name="selectAwardData")]
            public class selectAwardData : global::ProtoBuf.IExtensible
            {
              
                public selectAwardData() {}
                
                /// <summary>
                /// Filled by appending during decode. An empty list writes no tag and reads back as
                /// an empty list.
                /// </summary>
                private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
                [global::ProtoBuf.ProtoMember(1, Name="awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public List<role.SimpleItem> awards
                {
                    get { return _awards; }
                }
              
                /// <summary>
                /// Optional with default 0, so slot 0 is never written and an absent slot reads as
                /// 0. Two entries with the same slot are both kept.
                /// </summary>
                private uint _slot;
                [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(uint))]
                public uint slot
                {
                    get { return _slot; }
                    set { _slot = value; }
                }
                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            }
            
        }
        /// <summary>
        /// Tags go from 1 to 3 with no 2. A tag 2 arriving from the peer is not an error: it is
        /// kept in this object's extension object.
        /// </summary>
        [global::System.Serializable]
        [global::ProtoBuf.ProtoContract(Name="discountGiftBuyAllInfo")]
        public class discountGiftBuyAllInfo : global::ProtoBuf.IExtensible
        {
          
            public discountGiftBuyAllInfo() {}
            
            private uint _itemIndex;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint itemIndex
            {
                get { return _itemIndex; }
                set { _itemIndex = value; }
            }
            private uint _refreshType;
            /// <summary>
            /// refreshType and limitLevel are optional but carry no DefaultValue attribute.
            /// protobuf-net still treats 0 as the implicit default for numeric fields, so 0 is left
            /// off the wire and an absent tag reads as 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="refreshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint refreshType
            {
                get { return _refreshType; }
                set { _refreshType = value; }
            }
            private uint _limitLevel;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="limitLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint limitLevel
            {
                get { return _limitLevel; }
                set { _limitLevel = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
          
        /// <summary>
        /// All three fields are optional. refreshType and supPage together form the number pair
        /// that items in discountGiftList can share.
        /// </summary>
        [global::System.Serializable]
        [global::ProtoBuf.ProtoContract(Name="discountGiftSubPageName")]
        public class discountGiftSubPageName : global::ProtoBuf.IExtensible
        {
          
            public discountGiftSubPageName() {}
            
            private uint _refreshType;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="refreshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint refreshType
            {
                get { return _refreshType; }
                set { _refreshType = value; }
            }
            private uint _supPage;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="supPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint supPage
            {
                get { return _supPage; }
                set { _supPage = value; }
            }
            /// <summary>
            /// No initializer, so a name the peer leaves out stays null rather than empty.
            /// </summary>
            private string _supPageName;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="supPageName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string supPageName
            {
                get { return _supPageName; }
                set { _supPageName = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
    }
  
    [global::System.Serializable]
    [ProtoBuf.ProtoContract(Name="getAwardRet")]
    public class getAwardRet : global::ProtoBuf.IExtensible
    {
    
        public getAwardRet() {}
        
        /// <summary>
        /// returnCode is always written. awards is optional and stays null when its tag is absent,
        /// so check it for null before reading from it.
        /// </summary>
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private role.Awards _awards = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Awards awards
        {
            get { return _awards; }
            set { _awards = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable]
    [ProtoBuf.ProtoContract(Name="selectGift")]
    public class selectGift : global::ProtoBuf.IExtensible
    {
    
        public selectGift() {}
        
        private uint _itemIndex;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemIndex
        {
            get { return _itemIndex; }
            set { _itemIndex = value; }
        }
        /// <summary>
        /// All three fields are required, so a slot of 0 and a selectIndex of 0 still go on the
        /// wire. In selectAwardData.slot, by contrast, 0 is omitted.
        /// </summary>
        private uint _slot;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint slot
        {
            get { return _slot; }
            set { _slot = value; }
        }
        private uint _selectIndex;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="selectIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint selectIndex
        {
            get { return _selectIndex; }
            set { _selectIndex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable]
    [ProtoBuf.ProtoContract(Name="selectData")]
    public class selectData : global::ProtoBuf.IExtensible
    {
    
        public selectData() {}
        
        /// <summary>
        /// Each selectGift is written as a length-prefixed message in list order. Duplicates for
        /// the same itemIndex and slot are kept as sent, and nothing here merges them.
        /// </summary>
        private readonly List<selectGift> _selects = new List<selectGift>();
        [global::ProtoBuf.ProtoMember(1, Name="selects", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<selectGift> selects
        {
            get { return _selects; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
