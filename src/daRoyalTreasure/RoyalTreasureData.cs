/*
 * Declares the protobuf-net message classes for the tiered treasure draw, which the client reads
 * from and writes to its server by field number. royalTreasureCfg is the root of the configuration
 * and nests lists of stairData, pointData and luckData. roleData carries one player's state plus a
 * list of logData entries, and sendAwardLog carries such a list on its own. getAwardRet returns
 * ids with an optional role.Awards. Every class keeps unknown wire fields in a private extension
 * object, and every collection is a get-only list that the deserializer fills in place.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace daRoyalTreasure
{
	/// <summary>
	/// One floor entry, received inside royalTreasureCfg.stairs. All its scalars are marked
	/// required, so protobuf-net writes each one even when it is zero, while an empty awards list
	/// writes nothing.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"stairData")]
    public class stairData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates each instance through this parameterless constructor before it sets
        /// the members.
        /// </summary>
        public stairData() {}

        private uint _round;
        /// <summary>
        /// The ProtoMember number, not the property name, is what goes on the wire. Field 1 is the
        /// key byte 0x08 followed by a varint, so round = 300 becomes 08 AC 02. Renumbering a
        /// member breaks agreement with the server, while renaming the property does not.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"round", DataFormat = DataFormat.TwosComplement)]
        public uint round
        {
            get { return _round; }
            set { _round = value; }
        }
        private uint _stair;
        [ProtoMember(2, IsRequired = true, Name=@"stair", DataFormat = DataFormat.TwosComplement)]
        public uint stair
        {
            get { return _stair; }
            set { _stair = value; }
        }
        private uint _upStairs;
        [ProtoMember(3, IsRequired = true, Name=@"upStairs", DataFormat = DataFormat.TwosComplement)]
        public uint upStairs
        {
            get { return _upStairs; }
            set { _upStairs = value; }
        }
        /// <summary>
        /// The backing list is readonly and has no setter, so protobuf-net adds each received
        /// element to this existing list. Reading into an instance that is reused therefore appends
        /// to what the list already holds.
        /// </summary>
        private readonly List<role.SimpleItem> _awards = new List<role.SimpleItem>();
        [ProtoMember(4, Name=@"awards", DataFormat = DataFormat.Default)]
        public List<role.SimpleItem> awards
        {
            get { return _awards; }
        }

        private uint _id;
        /// <summary>
        /// id is field 5 even though it is declared last. Any field number from 1 to 15 keeps the
        /// key to a single byte.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Holds fields whose numbers this class does not declare, so extra data from a sender is
        /// kept and written back out. It is created only when GetExtensionObject is called with
        /// createIfMissing true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it can be reached only through an
        /// IExtensible reference. protobuf-net calls it to store unknown fields while reading and
        /// to replay them while writing.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

	/// <summary>
	/// One entry of royalTreasureCfg.point, which pairs an openID and a rate with two required
	/// strings, icon and name.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"pointData")]
    public class pointData : global::ProtoBuf.IExtensible
    {
        public pointData() {}

        private uint _openID;
        [ProtoMember(1, IsRequired = true, Name=@"openID", DataFormat = DataFormat.TwosComplement)]
        public uint openID
        {
            get { return _openID; }
            set { _openID = value; }
        }
        private float _rate;
        /// <summary>
        /// FixedSize sends rate as a 4-byte little-endian float after the key byte 0x15 (field 2,
        /// wire type 5), so its size does not depend on its value. For example, 0.5 is sent as 15
        /// 00 00 00 3F.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"rate", DataFormat = DataFormat.FixedSize)]
        public float rate
        {
            get { return _rate; }
            set { _rate = value; }
        }
        private string _icon;
        /// <summary>
        /// icon and name start as null rather than empty, and stay that way until they are set or
        /// read from the wire.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"icon", DataFormat = DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private string _name;
        [ProtoMember(4, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

	[global::System.Serializable, ProtoContract(Name=@"luckData")]
    public class luckData : global::ProtoBuf.IExtensible
    {
        public luckData() {}

        private uint _limit;
        [ProtoMember(1, IsRequired = true, Name=@"limit", DataFormat = DataFormat.TwosComplement)]
        public uint limit
        {
            get { return _limit; }
            set { _limit = value; }
        }
        private uint _stair;
        [ProtoMember(2, IsRequired = true, Name=@"stair", DataFormat = DataFormat.TwosComplement)]
        public uint stair
        {
            get { return _stair; }
            set { _stair = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

	/// <summary>
	/// Root configuration message for the draw, in which every scalar is a required varint. A value
	/// such as 1,000,000,000 exceeds 2^28 and so takes five bytes.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"royalTreasureCfg")]
    public class royalTreasureCfg : global::ProtoBuf.IExtensible
    {
        public royalTreasureCfg() {}

        private uint _startTime;
        [ProtoMember(1, IsRequired = true, Name=@"startTime", DataFormat = DataFormat.TwosComplement)]
        public uint startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        private uint _finishTime;
        [ProtoMember(2, IsRequired = true, Name=@"finishTime", DataFormat = DataFormat.TwosComplement)]
        public uint finishTime
        {
            get { return _finishTime; }
            set { _finishTime = value; }
        }
        private uint _showTime;
        [ProtoMember(3, IsRequired = true, Name=@"showTime", DataFormat = DataFormat.TwosComplement)]
        public uint showTime
        {
            get { return _showTime; }
            set { _showTime = value; }
        }
        private uint _openLevel;
        [ProtoMember(4, IsRequired = true, Name=@"openLevel", DataFormat = DataFormat.TwosComplement)]
        public uint openLevel
        {
            get { return _openLevel; }
            set { _openLevel = value; }
        }
        /// <summary>
        /// Each stairData is written as its own length-delimited submessage under field 5 and is
        /// kept in the order received. Nothing here sorts the entries or rejects a repeated stair
        /// or id.
        /// </summary>
        private readonly List<stairData> _stairs = new List<stairData>();
        [ProtoMember(5, Name=@"stairs", DataFormat = DataFormat.Default)]
        public List<stairData> stairs
        {
            get { return _stairs; }
        }

        private readonly List<pointData> _point = new List<pointData>();
        [ProtoMember(6, Name=@"point", DataFormat = DataFormat.Default)]
        public List<pointData> point
        {
            get { return _point; }
        }

        private readonly List<luckData> _luck = new List<luckData>();
        [ProtoMember(7, Name=@"luck", DataFormat = DataFormat.Default)]
        public List<luckData> luck
        {
            get { return _luck; }
        }

        private uint _singleCost;
        [ProtoMember(8, IsRequired = true, Name=@"singleCost", DataFormat = DataFormat.TwosComplement)]
        public uint singleCost
        {
            get { return _singleCost; }
            set { _singleCost = value; }
        }
        private uint _tenTimesCost;
        [ProtoMember(9, IsRequired = true, Name=@"tenTimesCost", DataFormat = DataFormat.TwosComplement)]
        public uint tenTimesCost
        {
            get { return _tenTimesCost; }
            set { _tenTimesCost = value; }
        }
        private uint _weight;
        [ProtoMember(10, IsRequired = true, Name=@"weight", DataFormat = DataFormat.TwosComplement)]
        public uint weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

	/// <summary>
	/// Unlike the config classes, these scalars are optional with a default of zero. protobuf-net
	/// omits any field equal to zero, so a reader gets zero both when the sender wrote zero and
	/// when it wrote nothing.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"roleData")]
    public class roleData : global::ProtoBuf.IExtensible
    {
        public roleData() {}

        private uint _luckPoint = default(uint);
        [ProtoMember(1, IsRequired = false, Name=@"luckPoint", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint luckPoint
        {
            get { return _luckPoint; }
            set { _luckPoint = value; }
        }
        private uint _stair = default(uint);
        [ProtoMember(2, IsRequired = false, Name=@"stair", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint stair
        {
            get { return _stair; }
            set { _stair = value; }
        }
        private uint _round = default(uint);
        [ProtoMember(3, IsRequired = false, Name=@"round", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint round
        {
            get { return _round; }
            set { _round = value; }
        }
        /// <summary>
        /// Uses the same logData element type as sendAwardLog.awardLog, so both messages share the
        /// roleName and id layout.
        /// </summary>
        private readonly List<logData> _awardLog = new List<logData>();
        [ProtoMember(4, Name=@"awardLog", DataFormat = DataFormat.Default)]
        public List<logData> awardLog
        {
            get { return _awardLog; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

	/// <summary>
	/// Because id is a ulong, its varint can take up to ten bytes, while the uint fields m_typeID
	/// and m_count take at most five.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"Item")]
    public class Item : global::ProtoBuf.IExtensible
    {
        public Item() {}

        private ulong _id;
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _m_typeID;
        [ProtoMember(2, IsRequired = true, Name=@"m_typeID", DataFormat = DataFormat.TwosComplement)]
        public uint m_typeID
        {
            get { return _m_typeID; }
            set { _m_typeID = value; }
        }
        private uint _m_count;
        [ProtoMember(3, IsRequired = true, Name=@"m_count", DataFormat = DataFormat.TwosComplement)]
        public uint m_count
        {
            get { return _m_count; }
            set { _m_count = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

	/// <summary>
	/// ids is repeated without packing, so each uint carries its own key byte 0x08. For example,
	/// ids {3, 7} encodes as 08 03 08 07.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"getAwardRet")]
    public class getAwardRet : global::ProtoBuf.IExtensible
    {
        public getAwardRet() {}

        private readonly List<uint> _ids = new List<uint>();
        [ProtoMember(1, Name=@"ids", DataFormat = DataFormat.TwosComplement)]
        public List<uint> ids
        {
            get { return _ids; }
        }

        /// <summary>
        /// awards is optional and starts as default(role.Awards). It keeps that value whenever the
        /// sender leaves field 2 out.
        /// </summary>
        private role.Awards _awards = default(role.Awards);
        [ProtoMember(2, IsRequired = false, Name=@"awards", DataFormat = DataFormat.Default), DefaultValue(default(role.Awards))]
        public role.Awards awards
        {
            get { return _awards; }
            set { _awards = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

	/// <summary>
	/// A log entry made of a roleName and an id, both required. It is the element type for both
	/// roleData.awardLog and sendAwardLog.awardLog.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"logData")]
    public class logData : global::ProtoBuf.IExtensible
    {
        public logData() {}

        private string _roleName;
        [ProtoMember(1, IsRequired = true, Name=@"roleName", DataFormat = DataFormat.Default)]
        public string roleName
        {
            get { return _roleName; }
            set { _roleName = value; }
        }
        private uint _id;
        [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

	/// <summary>
	/// Carries only the log list under field 1. When the list is empty and there are no unknown
	/// fields, the whole message encodes to zero bytes.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"sendAwardLog")]
    public class sendAwardLog : global::ProtoBuf.IExtensible
    {
        public sendAwardLog() {}

        private readonly List<logData> _awardLog = new List<logData>();
        [ProtoMember(1, Name=@"awardLog", DataFormat = DataFormat.Default)]
        public List<logData> awardLog
        {
            get { return _awardLog; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
