/*
 * Reply to a commander appointment: a required return code and a required appointTime, plus an
 * optional commanderID that is omitted when 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace territorialWar
{
    [Serializable, ProtoContract(Name = @"TerritorialWarAppointCommanderRet")]
    public class TerritorialWarAppointCommanderRet : IExtensible
    {

        private uint _returnCode;
        [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Since 0 is never written, a receiver reading commanderID as 0 cannot tell whether the
        /// field was sent as 0 or left out.
        /// </summary>
        private uint _commanderID = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"commanderID", DataFormat = DataFormat.TwosComplement)]
        public uint commanderID
        {
            get { return _commanderID; }
            set { _commanderID = value; }
        }
        /// <summary>
        /// Required, so appointTime goes out even when 0, unlike commanderID.
        /// </summary>
        private uint _appointTime;
        [ProtoMember(3, IsRequired = true, Name = @"appointTime", DataFormat = DataFormat.TwosComplement)]
        public uint appointTime
        {
            get { return _appointTime; }
            set { _appointTime = value; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
