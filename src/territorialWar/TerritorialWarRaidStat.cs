/*
 * Message with one required verNum, always written even when 0, and an extension object that keeps
 * any other fields it receives for re-serialization.
 */
using System;
using ProtoBuf;

namespace territorialWar
{
    [Serializable, ProtoContract(Name = @"TerritorialWarRaidStat")]
    public class TerritorialWarRaidStat : IExtensible
    {

        private uint _verNum;
        [ProtoMember(1, IsRequired = true, Name = @"verNum", DataFormat = DataFormat.TwosComplement)]
        public uint verNum
        {
            get { return _verNum; }
            set { _verNum = value; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
