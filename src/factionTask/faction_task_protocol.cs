/*
 * Defines the message contracts for guild tasks. There is a progress notification pairing a task
 * type with a count, a request to hand in a task by type and its reply listing type IDs, a push of
 * the guild's activity value, and the reply to claiming activity rewards with the IDs that
 * succeeded. Scalars are required and always written. The ID lists in the replies are unpacked
 * repeated fields that protobuf-net appends to read-only list properties.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace factionTask
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"taskInfoNtf")]
    public partial class taskInfoNtf : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Required varint, so type 0 is still sent explicitly.
        /// </summary>
        private uint _typeID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        /// <summary>
        /// Required, so a count of 0 is sent as a real value rather than left implicit.
        /// </summary>
        private uint _count;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"submitTask")]
    public partial class submitTask : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The only field in the request, and required, so the message always contains tag 1.
        /// </summary>
        private uint _typeID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"submitTaskRet")]
    public partial class submitTaskRet : global::ProtoBuf.IExtensible
    {

        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Unpacked repeated field: each ID is a separate tag-2 entry read in wire order. A reply
        /// with no IDs decodes to an empty list, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _typeIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(2, Name = @"typeIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> typeIDs
        {
            get { return _typeIDs; }
        }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"syncActiveValue")]
    public partial class syncActiveValue : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// A single unsigned varint, so it cannot go negative, and it takes more bytes as it grows
        /// (127 fits in one byte, 128 needs two).
        /// </summary>
        private uint _factionActiveValue;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"factionActiveValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint factionActiveValue
        {
            get { return _factionActiveValue; }
            set { _factionActiveValue = value; }
        }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"getActiveAwardRet")]
    public partial class getActiveAwardRet : global::ProtoBuf.IExtensible
    {

        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Same shape as the hand-in reply's list. A reply that carries only a return code decodes
        /// to an empty list here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _successIDs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(2, Name = @"successIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> successIDs
        {
            get { return _successIDs; }
        }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
