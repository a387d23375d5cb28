/*
 * Declares separate protobuf-net request, reply and push messages; no type here references
 * another, and nothing here sends them, pairs them or orders them. Most replies start with a
 * required uint returnCode at tag 1, so the code is on the wire even when it is zero. A round
 * position travels as a roundGroupID plus roundChildID pair. That pair sits at tags 1 and 2 in
 * ChallengeRound, SyncRound and SyncRaidInfo, but at optional tags 2 and 3 in getAwardRet.
 */
using global::System;
using global::System.Collections.Generic;

namespace starrySky
{
    [global::ProtoBuf.ProtoContract(Name = @"ChallengeRound")]
    [global::System.Serializable]
    public partial class ChallengeRound : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both ids are required, so ChallengeRound{roundGroupID = 1, roundChildID = 2} serializes
        /// to exactly four bytes: 08 01 10 02. An id of 300 would take two varint bytes, AC 02,
        /// after its tag.
        /// </summary>
        public ChallengeRound() { }

        private uint _roundGroupID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roundGroupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint roundGroupID
        {
            get { return _roundGroupID; }
            set { _roundGroupID = value; }
        }
        private uint _roundChildID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"roundChildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint roundChildID
        {
            get { return _roundChildID; }
            set { _roundChildID = value; }
        }
        /// <summary>
        /// Keeps unknown incoming fields so a read-then-write round trip preserves them. Every
        /// message type in this file has its own such slot, created only when requested.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"ChallengeRoundRet")]
    [global::System.Serializable]
    public partial class ChallengeRoundRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds only a result code. Because the code is required, a code of 0 still writes 08 00
        /// rather than an empty message.
        /// </summary>
        public ChallengeRoundRet() { }

        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"SyncRound")]
    [global::System.Serializable]
    public partial class SyncRound : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has the same fields, tags and encoding as ChallengeRound, so the two produce identical
        /// bytes for the same pair. Only the CLR type chosen for reading tells them apart.
        /// </summary>
        public SyncRound() { }

        private uint _roundGroupID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roundGroupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint roundGroupID
        {
            get { return _roundGroupID; }
            set { _roundGroupID = value; }
        }
        private uint _roundChildID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"roundChildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint roundChildID
        {
            get { return _roundChildID; }
            set { _roundChildID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"SyncStartGainTime")]
    [global::System.Serializable]
    public partial class SyncStartGainTime : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds a single required uint whose unit this contract does not define. Being unsigned,
        /// it cannot carry a negative value, and zero is still sent as 08 00.
        /// </summary>
        public SyncStartGainTime() { }

        private uint _startGainTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"startGainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint startGainTime
        {
            get { return _startGainTime; }
            set { _startGainTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"ViewGain")]
    [global::System.Serializable]
    public partial class ViewGain : global::ProtoBuf.IExtensible
    {
        public ViewGain() { }

        /// <summary>
        /// Optional with a false default, so a ViewGain whose isProfit is false serializes to no
        /// bytes at all apart from extension data, and the reader sees false. When the flag is
        /// true, the message is 08 01.
        /// </summary>
        private bool _isProfit = default;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"isProfit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isProfit
        {
            get { return _isProfit; }
            set { _isProfit = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"ViewGainRet")]
    [global::System.Serializable]
    public partial class ViewGainRet : global::ProtoBuf.IExtensible
    {
        public ViewGainRet() { }

        /// <summary>
        /// returnCode is the only required member here. A reply with an empty awards list and
        /// isProfit false is therefore just the returnCode bytes, for example 08 00.
        /// </summary>
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// A readonly list filled by Add. Each SimpleItem is its own length-delimited entry under
        /// tag 2, and deserializing into a reused instance appends to the items already there.
        /// </summary>
        private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
        [global::ProtoBuf.ProtoMember(2, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<role.SimpleItem> awards
        {
            get
            {
                return _awards;
            }
        }

        /// <summary>
        /// Follows the same optional-false rule as ViewGain.isProfit, but sits at tag 3 here rather
        /// than tag 1.
        /// </summary>
        private bool _isProfit = default;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isProfit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isProfit
        {
            get { return _isProfit; }
            set { _isProfit = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"ReceiveGainRet")]
    [global::System.Serializable]
    public partial class ReceiveGainRet : global::ProtoBuf.IExtensible
    {
        public ReceiveGainRet() { }

        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// A required reference with no initializer, so it is null until it is assigned or read
        /// from the wire. Unlike ReceiveFastGainRet.awards, it carries no DefaultValue(null)
        /// marker.
        /// </summary>
        private role.Awards _serializationAwards;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"serializationAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public role.Awards serializationAwards
        {
            get { return _serializationAwards; }
            set { _serializationAwards = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"ReceiveFastGain")]
    [global::System.Serializable]
    public partial class ReceiveFastGain : global::ProtoBuf.IExtensible
    {
        public ReceiveFastGain() { }

        /// <summary>
        /// Required, so even a count of zero is sent, as 08 00. The largest count a uint can hold
        /// is 4294967295.
        /// </summary>
        private uint _fastGainTimes;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"fastGainTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint fastGainTimes
        {
            get { return _fastGainTimes; }
            set { _fastGainTimes = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"ReceiveFastGainRet")]
    [global::System.Serializable]
    public partial class ReceiveFastGainRet : global::ProtoBuf.IExtensible
    {
        public ReceiveFastGainRet() { }

        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Optional and null by default. When it is left null, nothing is written at tag 2, and a
        /// reader that receives no tag 2 keeps null, so code reading this property has to handle
        /// null.
        /// </summary>
        private role.Awards _awards = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    [global::ProtoBuf.ProtoContract(Name = @"SyncRaidInfo")]
    [global::System.Serializable]
    public partial class SyncRaidInfo : global::ProtoBuf.IExtensible
    {
        public SyncRaidInfo() { }

        /// <summary>
        /// Carries another roundGroupID and roundChildID pair at tags 1 and 2, with the same byte
        /// layout as ChallengeRound and SyncRound.
        /// </summary>
        private uint _roundGroupID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roundGroupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint roundGroupID
        {
            get { return _roundGroupID; }
            set { _roundGroupID = value; }
        }
        private uint _roundChildID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"roundChildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint roundChildID
        {
            get { return _roundChildID; }
            set { _roundChildID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"GetRoundExploreRet")]
    [global::System.Serializable]
    public partial class GetRoundExploreRet : global::ProtoBuf.IExtensible
    {
        public GetRoundExploreRet() { }

        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// FixedSize gives the 32-bit float wire form, so 0.5f is sent as tag byte 0x15 followed by
        /// 00 00 00 3F. Zero is the default and is not written at all, so an absent tag 2 reads
        /// back as 0.
        /// </summary>
        private float _explore = default;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"explore", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float explore
        {
            get { return _explore; }
            set { _explore = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"getAwardRet")]
    [global::System.Serializable]
    public partial class getAwardRet : global::ProtoBuf.IExtensible
    {
        public getAwardRet() { }

        /// <summary>
        /// Every member of this reply is optional. A getAwardRet with awards null and all uints at
        /// zero serializes to nothing, and a reader cannot tell a zero from a value that was never
        /// sent.
        /// </summary>
        private role.Awards _awards = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Awards awards
        {
            get { return _awards; }
            set { _awards = value; }
        }
        /// <summary>
        /// Here the round pair sits at tags 2 and 3, not at 1 and 2 as in ChallengeRound, so bytes
        /// written for one of these types do not line up with the other's fields.
        /// </summary>
        private uint _roundGroupID = default;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roundGroupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint roundGroupID
        {
            get { return _roundGroupID; }
            set { _roundGroupID = value; }
        }
        private uint _roundChildID = default;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"roundChildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint roundChildID
        {
            get { return _roundChildID; }
            set { _roundChildID = value; }
        }
        /// <summary>
        /// A uint, unlike the float explore in GetRoundExploreRet, so it cannot hold a fractional
        /// part. Zero is omitted on the wire.
        /// </summary>
        private uint _starrySkyExplore = default;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"starrySkyExplore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint starrySkyExplore
        {
            get { return _starrySkyExplore; }
            set { _starrySkyExplore = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
