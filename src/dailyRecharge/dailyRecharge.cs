/*
 * Defines messages for the daily-recharge purchase flow. They are a sync carrying a list of
 * per-item recharge info, a claim request naming an item by index, and its reply with a return
 * code, index and optional awards. The rest are a gift-pack reply, a worth-and-discount pair and a
 * list of give-away items. Each message stands alone; the request and its reply are linked only
 * through the itemIndex value they both carry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace dailyRecharge
{
    [Serializable, ProtoContract(Name = @"SyncBuyDaily")]
    public class SyncBuyDaily : IExtensible
    {
        public SyncBuyDaily() {}
        /// <summary>
        /// This list is the whole payload. An empty list writes no bytes, so an empty SyncBuyDaily
        /// with no extension fields serializes to zero length.
        /// </summary>
        private readonly List<role.DailyRechargeInfo> _dailyRechargeInfoList = new List<role.DailyRechargeInfo>();
        [ProtoMember(1, Name = @"dailyRechargeInfoList", DataFormat = DataFormat.Default)]
        public List<role.DailyRechargeInfo> dailyRechargeInfoList
        {
            get => _dailyRechargeInfoList;
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"ReceiveItemPack")]
    public class ReceiveItemPack : IExtensible
    {
        public ReceiveItemPack() {}

        private uint _itemIndex;
        /// <summary>
        /// Required, so the request always carries itemIndex as a fixed32, even when it is 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"itemIndex", DataFormat = DataFormat.FixedSize)]
        public uint itemIndex
        {
            get => _itemIndex;
            set { _itemIndex = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"ReceiveItemPackRet")]
    public class ReceiveItemPackRet : IExtensible
    {
        public ReceiveItemPackRet() {}

        private uint _returnCode;
        /// <summary>
        /// Required and always written, so a reply carries a return code even when it is 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.FixedSize)]
        public uint returnCode
        {
            get => _returnCode;
            set { _returnCode = value; }
        }

        private uint _itemIndex;
        /// <summary>
        /// Unlike in ReceiveItemPack, itemIndex is optional here with default 0. A reply with index
        /// 0 omits the field, and the reader sees 0 either way.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"itemIndex", DataFormat = DataFormat.FixedSize), DefaultValue((uint)0)]
        public uint itemIndex
        {
            get => _itemIndex;
            set { _itemIndex = value; }
        }

        /// <summary>
        /// This sub-message starts null and protobuf-net writes nothing for it while it stays null.
        /// Readers must check awards for null before using it. It sits under field number 4.
        /// </summary>
        private role.Awards _awards = null;
        [ProtoMember(4, IsRequired = false, Name = @"awards", DataFormat = DataFormat.Default), DefaultValue((string)null)]
        public role.Awards awards
        {
            get => _awards;
            set { _awards = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"ReceiveGiftPackRet")]
    public class ReceiveGiftPackRet : IExtensible
    {
        public ReceiveGiftPackRet() {}
        
        private uint _returnCode;
        [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.FixedSize)]
        public uint returnCode
        {
            get => _returnCode;
            set { _returnCode = value; }
        }
        private uint _giftPackPassDay;
        /// <summary>
        /// Both fields of this reply are required, so giftPackPassDay is always present, written as
        /// a fixed32 even when 0.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"giftPackPassDay", DataFormat = DataFormat.FixedSize)]
        public uint giftPackPassDay
        {
            get => _giftPackPassDay;
            set { _giftPackPassDay = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"SimpleShow")]
    public class SimpleShow : IExtensible
    {
        public SimpleShow() {}

        private uint _worth;
        /// <summary>
        /// worth and discount are plain required uints. This type does no arithmetic between them,
        /// so how a discount applies to worth is left to the reader.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"worth", DataFormat = DataFormat.FixedSize)]
        public uint worth
        {
            get => _worth;
            set { _worth = value; }
        }
        private uint _discount;
        [ProtoMember(2, IsRequired = true, Name = @"discount", DataFormat = DataFormat.FixedSize)]
        public uint discount
        {
            get => _discount;
            set { _discount = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"giveAwayAwardInfo")]
    public class giveAwayAwardInfo : IExtensible
    {
        public giveAwayAwardInfo() {}
        /// <summary>
        /// A single list of item entries, written in list order. When empty it contributes no
        /// bytes, and a reader gets an empty list.
        /// </summary>
        private readonly List<role.SimpleItem> _singleGiveAwayAward = new List<role.SimpleItem>();
        [ProtoMember(1, Name = @"singleGiveAwayAward", DataFormat = DataFormat.Default)]
        public List<role.SimpleItem> singleGiveAwayAward
        {
            get => _singleGiveAwayAward;
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
