/*
 * Dungeon-raid state travels as protobuf-net messages here. syncRaidInfo carries a floor, a
 * crystal count and a refresh time. syncLittleBossInfo carries a floor with three parallel lists
 * of current health, maximum health and indices. getFightInfo carries a floor and a flag, and
 * getFightInfoRet answers with a floor, a list of nested IndexInfo entries and optional counters.
 * Each class only holds fields, and the numeric tags in its ProtoMember attributes, not the
 * property names, are what the peer must agree on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace dragonCave
{
    [global::System.Serializable]
    [ProtoBuf.ProtoContract(Name="syncRaidInfo")]
    public class syncRaidInfo : global::ProtoBuf.IExtensible
    {
    
        public syncRaidInfo() {}
        
        private uint _floor;
        /// <summary>
        /// IsRequired = true makes protobuf-net write this tag even when the value is 0.
        /// TwosComplement on a uint encodes it as a varint, so floor 300 goes out as the two bytes
        /// AC 02 after the tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint floor
        {
            get { return _floor; }
            set { _floor = value; }
        }
        private uint _crystalCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="crystalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint crystalCount
        {
            get { return _crystalCount; }
            set { _crystalCount = value; }
        }
        /// <summary>
        /// Like floor and crystalCount, this is written on every encode. The class does no time
        /// conversion, so the caller must read the number in whatever unit the peer writes.
        /// </summary>
        private uint _refreshTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="refreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint refreshTime
        {
            get { return _refreshTime; }
            set { _refreshTime = value; }
        }
        /// <summary>
        /// Holds any tag this class does not declare, captured during decode, so a message carrying
        /// extra fields can be decoded and re-encoded without losing them. GetExtensionObject
        /// creates it only when called with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable]
    [ProtoBuf.ProtoContract(Name="syncLittleBossInfo")]
    public class syncLittleBossInfo : global::ProtoBuf.IExtensible
    {
    
        public syncLittleBossInfo() {}
        
        private uint _floor;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint floor
        {
            get { return _floor; }
            set { _floor = value; }
        }
        /// <summary>
        /// The three lists are written as independent repeated fields with no shared length.
        /// Nothing here makes curHpList, maxHpList and indexList line up, so code that pairs them
        /// by position must check the counts first. For example, three current values with two
        /// maximums leave the third unmatched.
        /// </summary>
        private readonly List<ulong> _curHpList = new List<ulong>();
        /// <summary>
        /// A ulong varint takes one byte up to 127 and up to ten bytes for the full range, so large
        /// health values cost more wire space than small ones. The list has no setter: decoding
        /// adds elements to the instance created here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name="curHpList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<ulong> curHpList
        {
            get { return _curHpList; }
        }
    
        private readonly List<ulong> _maxHpList = new List<ulong>();
        [global::ProtoBuf.ProtoMember(3, Name="maxHpList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<ulong> maxHpList
        {
            get { return _maxHpList; }
        }

        private readonly List<uint> _indexList = new List<uint>();
        [global::ProtoBuf.ProtoMember(4, Name="indexList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> indexList
        {
            get { return _indexList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable]
    [ProtoBuf.ProtoContract(Name="getFightInfo")]
    public class getFightInfo : global::ProtoBuf.IExtensible
    {
    
        public getFightInfo() {}
        
        private uint _floor;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint floor
        {
            get { return _floor; }
            set { _floor = value; }
        }
        /// <summary>
        /// Optional with a default of false, so false is never written. An absent tag and an
        /// explicit false decode the same way.
        /// </summary>
        private bool _openUI;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="openUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool openUI
        {
            get { return _openUI; }
            set { _openUI = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable]
    [ProtoBuf.ProtoContract(Name="getFightInfoRet")]
    public class getFightInfoRet : global::ProtoBuf.IExtensible
    {
    
        public getFightInfoRet() {}
        
        private uint _floor;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint floor
        {
            get { return _floor; }
            set { _floor = value; }
        }
        /// <summary>
        /// Each IndexInfo is written as its own length-prefixed message. An empty list writes
        /// nothing and reads back as an empty list, never null.
        /// </summary>
        private readonly List<getFightInfoRet.IndexInfo> _indexInfo = new List<getFightInfoRet.IndexInfo>();
        [global::ProtoBuf.ProtoMember(2, Name="indexInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<getFightInfoRet.IndexInfo> indexInfo
        {
            get { return _indexInfo; }
        }
    
        /// <summary>
        /// Fields 3 to 7 are optional with zero defaults, so a reply that omits them cannot be told
        /// apart from one that sends 0. A maxHp of 0 may simply mean the tag was absent, which
        /// matters before using it as a divisor for curHp.
        /// </summary>
        private uint _refreshTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="refreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint refreshTime
        {
            get { return _refreshTime; }
            set { _refreshTime = value; }
        }
        private uint _crystalCount;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="crystalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint crystalCount
        {
            get { return _crystalCount; }
            set { _crystalCount = value; }
        }
        private uint _bossLevelRange;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="bossLevelRange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint bossLevelRange
        {
            get { return _bossLevelRange; }
            set { _bossLevelRange = value; }
        }
        private ulong _curHp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="curHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong curHp
        {
            get { return _curHp; }
            set { _curHp = value; }
        }
        private ulong _maxHp;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="maxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong maxHp
        {
            get { return _maxHp; }
            set { _maxHp = value; }
        }
        private bool _openUI;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="openUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool openUI
        {
            get { return _openUI; }
            set { _openUI = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          
        [global::System.Serializable]
        [global::ProtoBuf.ProtoContract(Name="IndexInfo")]
        public class IndexInfo : global::ProtoBuf.IExtensible
        {
          
            public IndexInfo() {}
            
            /// <summary>
            /// index is always written. isInFight is written only when true, and it reads as false
            /// when missing.
            /// </summary>
            private uint _index;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint index
            {
                get { return _index; }
                set { _index = value; }
            }
            private bool _isInFight;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="isInFight", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool isInFight
            {
                get { return _isInFight; }
                set { _isInFight = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
      
    }
    
}
