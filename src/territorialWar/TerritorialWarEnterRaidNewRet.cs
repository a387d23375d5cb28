/*
 * Reply to a block-entry request: a required return code, then optional blockID, campID and two
 * building levels. Each optional field is omitted on the wire when 0 and reads back as 0 when
 * absent. Field numbers 1 to 5 fix the wire layout, and unknown fields are kept in the extension
 * object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace territorialWar
{
    [Serializable, ProtoContract(Name = @"TerritorialWarEnterRaidNewRet")]
    public class TerritorialWarEnterRaidNewRet : IExtensible
    {

        /// <summary>
        /// returnCode is the only required member, so a reply carrying only a return code still
        /// decodes, with every other field at 0.
        /// </summary>
        private uint _returnCode;
        [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _blockID = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"blockID", DataFormat = DataFormat.TwosComplement)]
        public uint blockID
        {
            get { return _blockID; }
            set { _blockID = value; }
        }
        private uint _campID = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name = @"campID", DataFormat = DataFormat.TwosComplement)]
        public uint campID
        {
            get { return _campID; }
            set { _campID = value; }
        }
        /// <summary>
        /// These level fields match members of TerritorialWarRaidInfoNew, which uses field numbers
        /// 11 and 12 for them, but here they are numbered 4 and 5. The two contracts share names,
        /// not numbering.
        /// </summary>
        private uint _monsterLairLevel = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(4, IsRequired = false, Name = @"monsterLairLevel", DataFormat = DataFormat.TwosComplement)]
        public uint monsterLairLevel
        {
            get { return _monsterLairLevel; }
            set { _monsterLairLevel = value; }
        }
        private uint _munitionsPlaceLevel = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(5, IsRequired = false, Name = @"munitionsPlaceLevel", DataFormat = DataFormat.TwosComplement)]
        public uint munitionsPlaceLevel
        {
            get { return _munitionsPlaceLevel; }
            set { _munitionsPlaceLevel = value; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
