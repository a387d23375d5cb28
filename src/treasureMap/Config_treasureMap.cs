/*
 * Describes boss state for treasure maps. OneBossInfo carries one monster's IDs, a map type, an
 * optional role.Position, an alive flag and a delTime, and SyncBossInfo sends a list of them.
 * Every OneBossInfo field is optional, so protobuf-net omits any field equal to its default, and a
 * receiver reads missing fields back as 0, false or null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace treasureMap
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OneBossInfo")]
    public partial class OneBossInfo : IExtensible
    {
        /// <summary>
        /// Parameterless constructor used by protobuf-net. The only list in this file lives in
        /// SyncBossInfo.
        /// </summary>
        public OneBossInfo() {}
        
        /// <summary>
        /// _monsterID has no initializer, but the runtime zeroes it, which matches the DefaultValue
        /// of 0. A monsterID of 0 is therefore never written to tag 1.
        /// </summary>
        private uint _monsterID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"monsterID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint monsterID
        {
            get { return _monsterID; }
            set { _monsterID = value; }
        }
        private uint _monsterTypeID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"monsterTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint monsterTypeID
        {
            get { return _monsterTypeID; }
            set { _monsterTypeID = value; }
        }
        private uint _mapTypeID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mapTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint mapTypeID
        {
            get { return _mapTypeID; }
            set { _mapTypeID = value; }
        }
        /// <summary>
        /// pos is a reference with DefaultValue null. It is left out when null, and a message
        /// without tag 4 leaves pos null, so callers must check it before reading coordinates.
        /// </summary>
        private role.Position _pos;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Position pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        
        /// <summary>
        /// false is the default and is not sent, so a message without tag 5 reads as not alive.
        /// </summary>
        private bool _isAlive = default(bool);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isAlive", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isAlive
        {
            get { return _isAlive; }
            set { _isAlive = value; }
        }
        /// <summary>
        /// delTime is dropped from the output when 0, like the other optional uints here.
        /// </summary>
        private uint _delTime = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"delTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint delTime
        {
            get { return _delTime; }
            set { _delTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncBossInfo")]
    public partial class SyncBossInfo : IExtensible
    {
        public SyncBossInfo() {}
        
        /// <summary>
        /// Filled in place, one OneBossInfo per tag-1 record. An empty sync decodes to an empty
        /// list, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<OneBossInfo> _monsterList = new global::System.Collections.Generic.List<OneBossInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"monsterList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<OneBossInfo> monsterList
        {
            get { return _monsterList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
