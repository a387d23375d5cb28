/*
 * Request message carrying one optional targetID. Because its default is 0, a targetID of 0 is not
 * written, so the message goes out with no fields and decodes back to 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace territorialWar
{
    [Serializable, ProtoContract(Name = @"TerritorialWarAppointCommander")]
    public class TerritorialWarAppointCommander : IExtensible
    {

        private uint _targetID;
        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"targetID", DataFormat = DataFormat.TwosComplement)]
        public uint targetID
        {
            get { return _targetID; }
            set { _targetID = value; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
