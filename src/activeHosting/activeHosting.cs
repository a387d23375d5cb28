/*
 * Contracts for reminder sign-up. The request sets a reminder flag for one event type, the reply
 * echoes the type and flag with a result code, and an online sync message lists event-type ids. In
 * the request both fields are required, so a false flag is sent explicitly; in the reply they are
 * optional, and a false flag or a zero type is simply omitted.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace activeHosting
{
    /// <summary>预约</summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"setAppointmentState")]
    public partial class setAppointmentState : global::ProtoBuf.IExtensible
    {
        private uint _activeType;
        private bool _isOpen;
        private global::ProtoBuf.IExtension extensionObject;
        public setAppointmentState() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"activeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint activeType
        {
            get { return _activeType; }
            set { _activeType = value; }
        }
        /// <summary>
        /// Required bool, encoded as a one-byte varint of 0 or 1, so turning the reminder off still
        /// puts isOpen on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"isOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isOpen
        {
            get { return _isOpen; }
            set { _isOpen = value; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>预约返回</summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"setAppointmentStateRet")]
    public partial class setAppointmentStateRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        private uint _activeType;
        private bool _isOpen;
        private global::ProtoBuf.IExtension extensionObject;
        public setAppointmentStateRet() { }

        /// <summary>
        /// Only this field is written unconditionally, so a reply carrying just a result code is
        /// well formed and decodes with activeType 0 and isOpen false.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"activeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint activeType
        {
            get { return _activeType; }
            set { _activeType = value; }
        }
        /// <summary>
        /// Because false is the default, a reply echoing isOpen = false and one that never set it
        /// produce identical bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"isOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isOpen
        {
            get { return _isOpen; }
            set { _isOpen = value; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"roleOnlineSyncState")]
    public partial class roleOnlineSyncState : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Never null and filled by appending during deserialization. Reading into an instance that
        /// already holds ids adds to them, and duplicate ids are kept as sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _openActiveList = new global::System.Collections.Generic.List<uint>();
        public roleOnlineSyncState() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"openActiveList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> openActiveList
        {
            get { return _openActiveList; }
        }

        /// <summary>
        /// Holds tags this contract does not declare, created lazily when createIfMissing is true.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
