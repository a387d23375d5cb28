/*
 * Describes the live state of a block's battle instance. It holds a list of buildings with hit
 * points and camp, faction and personal resources, timers, onager and mine counts, a campID, camp
 * building slots, revive points and contribution. The outer message links to its three nested
 * contracts only through repeated fields 1, 14 and 15, and each is decoded by appending into a
 * readonly list created with the instance. Required scalars are always sent, optional ones are
 * dropped when they equal their DefaultValue, and fields with unknown numbers are held in the
 * extension object so they survive re-serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace territorialWar
{

    /// <summary>
    /// No member uses field number 2: numbering goes from buildingInfoList at 1 to factionResource
    /// at 3. A field 2 arriving in input is kept only in the extension object, and giving 2 to a
    /// new member changes how such input is read.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TerritorialWarRaidInfoNew")]
    public class TerritorialWarRaidInfoNew : IExtensible
    {

        /// <summary>
        /// Never null and has no setter. Each BuildingInfo decoded from field 1 is appended, so
        /// reusing one instance for a second message accumulates buildings from both.
        /// </summary>
        private readonly List<territorialWar.TerritorialWarRaidInfoNew.BuildingInfo> _buildingInfoList = new List<territorialWar.TerritorialWarRaidInfoNew.BuildingInfo>();
        [ProtoMember(1, Name = @"buildingInfoList", DataFormat = DataFormat.Default)]
        public List<territorialWar.TerritorialWarRaidInfoNew.BuildingInfo> buildingInfoList
        {
            get { return _buildingInfoList; }
        }

        /// <summary>
        /// factionResource, personResource, beginFightTime, campID, onagerCount, blockID and
        /// buildingPoint are required and always written, 0 included. The remaining scalars are
        /// optional.
        /// </summary>
        private uint _factionResource;
        [ProtoMember(3, IsRequired = true, Name = @"factionResource", DataFormat = DataFormat.TwosComplement)]
        public uint factionResource
        {
            get { return _factionResource; }
            set { _factionResource = value; }
        }
        private uint _personResource;
        [ProtoMember(4, IsRequired = true, Name = @"personResource", DataFormat = DataFormat.TwosComplement)]
        public uint personResource
        {
            get { return _personResource; }
            set { _personResource = value; }
        }
        private uint _beginFightTime;
        [ProtoMember(5, IsRequired = true, Name = @"beginFightTime", DataFormat = DataFormat.TwosComplement)]
        public uint beginFightTime
        {
            get { return _beginFightTime; }
            set { _beginFightTime = value; }
        }
        private uint _campID;
        [ProtoMember(6, IsRequired = true, Name = @"campID", DataFormat = DataFormat.TwosComplement)]
        public uint campID
        {
            get { return _campID; }
            set { _campID = value; }
        }
        private uint _onagerCount;
        [ProtoMember(7, IsRequired = true, Name = @"onagerCount", DataFormat = DataFormat.TwosComplement)]
        public uint onagerCount
        {
            get { return _onagerCount; }
            set { _onagerCount = value; }
        }
        /// <summary>
        /// Optional with default 0, so 0 never appears on the wire and an absent banTeleportTime
        /// reads as 0.
        /// </summary>
        private uint _banTeleportTime = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(8, IsRequired = false, Name = @"banTeleportTime", DataFormat = DataFormat.TwosComplement)]
        public uint banTeleportTime
        {
            get { return _banTeleportTime; }
            set { _banTeleportTime = value; }
        }
        /// <summary>
        /// Field numbers, not declaration order, decide where blockID goes on the wire, so moving
        /// members around in the class does not change the encoding.
        /// </summary>
        private uint _blockID;
        [ProtoMember(9, IsRequired = true, Name = @"blockID", DataFormat = DataFormat.TwosComplement)]
        public uint blockID
        {
            get { return _blockID; }
            set { _blockID = value; }
        }
        private uint _mineCount = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(10, IsRequired = false, Name = @"mineCount", DataFormat = DataFormat.TwosComplement)]
        public uint mineCount
        {
            get { return _mineCount; }
            set { _mineCount = value; }
        }
        private uint _monsterLairLevel = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(11, IsRequired = false, Name = @"monsterLairLevel", DataFormat = DataFormat.TwosComplement)]
        public uint monsterLairLevel
        {
            get { return _monsterLairLevel; }
            set { _monsterLairLevel = value; }
        }
        private uint _munitionsPlaceLevel = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(12, IsRequired = false, Name = @"munitionsPlaceLevel", DataFormat = DataFormat.TwosComplement)]
        public uint munitionsPlaceLevel
        {
            get { return _munitionsPlaceLevel; }
            set { _munitionsPlaceLevel = value; }
        }
        private uint _buildingPoint;
        [ProtoMember(13, IsRequired = true, Name = @"buildingPoint", DataFormat = DataFormat.TwosComplement)]
        public uint buildingPoint
        {
            get { return _buildingPoint; }
            set { _buildingPoint = value; }
        }
        /// <summary>
        /// Repeated field 14 of CampBuildingData. Like the other lists, an empty list writes
        /// nothing and decodes as empty, never null.
        /// </summary>
        private readonly List<territorialWar.TerritorialWarRaidInfoNew.CampBuildingData> _campBuildingList = new List<territorialWar.TerritorialWarRaidInfoNew.CampBuildingData>();
        [ProtoMember(14, Name = @"campBuildingList", DataFormat = DataFormat.Default)]
        public List<territorialWar.TerritorialWarRaidInfoNew.CampBuildingData> campBuildingList
        {
            get { return _campBuildingList; }
        }

        /// <summary>
        /// Revive points as monster type and camp pairs. Entries are appended on decode in the
        /// order they appear on the wire.
        /// </summary>
        private readonly List<territorialWar.TerritorialWarRaidInfoNew.RevivePosListData> _revivePosList = new List<territorialWar.TerritorialWarRaidInfoNew.RevivePosListData>();
        [ProtoMember(15, Name = @"revivePosList", DataFormat = DataFormat.Default)]
        public List<territorialWar.TerritorialWarRaidInfoNew.RevivePosListData> revivePosList
        {
            get { return _revivePosList; }
        }

        /// <summary>
        /// canRevive and reviveBossAlive default to false, so only true is written.
        /// reviveBossCreateTime and curContribution likewise drop 0 on write.
        /// </summary>
        private bool _canRevive = default(bool);
        [DefaultValue(default(bool))]
        [ProtoMember(16, IsRequired = false, Name = @"canRevive", DataFormat = DataFormat.Default)]
        public bool canRevive
        {
            get { return _canRevive; }
            set { _canRevive = value; }
        }
        private uint _reviveBossCreateTime = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(17, IsRequired = false, Name = @"reviveBossCreateTime", DataFormat = DataFormat.TwosComplement)]
        public uint reviveBossCreateTime
        {
            get { return _reviveBossCreateTime; }
            set { _reviveBossCreateTime = value; }
        }
        private bool _reviveBossAlive = default(bool);
        [DefaultValue(default(bool))]
        [ProtoMember(18, IsRequired = false, Name = @"reviveBossAlive", DataFormat = DataFormat.Default)]
        public bool reviveBossAlive
        {
            get { return _reviveBossAlive; }
            set { _reviveBossAlive = value; }
        }
        private uint _curContribution = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(19, IsRequired = false, Name = @"curContribution", DataFormat = DataFormat.TwosComplement)]
        public uint curContribution
        {
            get { return _curContribution; }
            set { _curContribution = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// The outer message's own extension store, separate from the stores of its nested entries.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Element type of buildingInfoList. Only buildingID is required, so an entry may carry
        /// nothing else, and its other members then read as 0.
        /// </summary>
        [Serializable, ProtoContract(Name = @"BuildingInfo")]
        public class BuildingInfo : IExtensible
        {

            private uint _buildingID;
            [ProtoMember(1, IsRequired = true, Name = @"buildingID", DataFormat = DataFormat.TwosComplement)]
            public uint buildingID
            {
                get { return _buildingID; }
                set { _buildingID = value; }
            }
            private uint _state = default(uint);
            [DefaultValue(default(uint))]
            [ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
            public uint state
            {
                get { return _state; }
                set { _state = value; }
            }
            /// <summary>
            /// maxHp and hp are ulong values encoded as varints, and both default to 0 and are
            /// omitted at 0. A building sent with hp 0 therefore decodes the same as one with no hp
            /// field.
            /// </summary>
            private ulong _maxHp = default(ulong);
            [DefaultValue(default(ulong))]
            [ProtoMember(3, IsRequired = false, Name = @"maxHp", DataFormat = DataFormat.TwosComplement)]
            public ulong maxHp
            {
                get { return _maxHp; }
                set { _maxHp = value; }
            }
            private ulong _hp = default(ulong);
            [DefaultValue(default(ulong))]
            [ProtoMember(4, IsRequired = false, Name = @"hp", DataFormat = DataFormat.TwosComplement)]
            public ulong hp
            {
                get { return _hp; }
                set { _hp = value; }
            }
            /// <summary>
            /// campID is ulong here, while the outer message and RevivePosListData use uint.
            /// Comparing them widens the uint side, and a ulong value above uint.MaxValue has no
            /// uint equivalent.
            /// </summary>
            private ulong _campID = default(ulong);
            [DefaultValue(default(ulong))]
            [ProtoMember(5, IsRequired = false, Name = @"campID", DataFormat = DataFormat.TwosComplement)]
            public ulong campID
            {
                get { return _campID; }
                set { _campID = value; }
            }
            private uint _buffEndTime = default(uint);
            [DefaultValue(default(uint))]
            [ProtoMember(6, IsRequired = false, Name = @"buffEndTime", DataFormat = DataFormat.TwosComplement)]
            public uint buffEndTime
            {
                get { return _buffEndTime; }
                set { _buffEndTime = value; }
            }
            private uint _buildingObjID = default(uint);
            [DefaultValue(default(uint))]
            [ProtoMember(7, IsRequired = false, Name = @"buildingObjID", DataFormat = DataFormat.TwosComplement)]
            public uint buildingObjID
            {
                get { return _buildingObjID; }
                set { _buildingObjID = value; }
            }
            private IExtension extensionObject;
            IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        }

        /// <summary>
        /// All three members are required, so each entry always carries posID, buildingType and
        /// isCreate, including 0 and false values.
        /// </summary>
        [Serializable, ProtoContract(Name = @"CampBuildingData")]
        public class CampBuildingData : IExtensible
        {

            private uint _posID;
            [ProtoMember(1, IsRequired = true, Name = @"posID", DataFormat = DataFormat.TwosComplement)]
            public uint posID
            {
                get { return _posID; }
                set { _posID = value; }
            }
            private uint _buildingType;
            [ProtoMember(2, IsRequired = true, Name = @"buildingType", DataFormat = DataFormat.TwosComplement)]
            public uint buildingType
            {
                get { return _buildingType; }
                set { _buildingType = value; }
            }
            /// <summary>
            /// A required bool, so false is written explicitly rather than omitted, unlike the
            /// optional bools of the outer message.
            /// </summary>
            private bool _isCreate;
            [ProtoMember(3, IsRequired = true, Name = @"isCreate", DataFormat = DataFormat.Default)]
            public bool isCreate
            {
                get { return _isCreate; }
                set { _isCreate = value; }
            }
            private IExtension extensionObject;
            IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        }

        /// <summary>
        /// Both members are required, so every revive entry always writes monsterTypeID and campID,
        /// even when 0.
        /// </summary>
        [Serializable, ProtoContract(Name = @"RevivePosListData")]
        public class RevivePosListData : IExtensible
        {

            private uint _monsterTypeID;
            [ProtoMember(1, IsRequired = true, Name = @"monsterTypeID", DataFormat = DataFormat.TwosComplement)]
            public uint monsterTypeID
            {
                get { return _monsterTypeID; }
                set { _monsterTypeID = value; }
            }
            private uint _campID;
            [ProtoMember(2, IsRequired = true, Name = @"campID", DataFormat = DataFormat.TwosComplement)]
            public uint campID
            {
                get { return _campID; }
                set { _campID = value; }
            }
            private IExtension extensionObject;
            IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        }

    }

}
