/*
 * Declares the wings messages: a request to activate by typeID, a request to unlock a position by
 * index, and the reply to each. All request fields are optional with a default of 0, so a value of
 * 0 is never written. Each reply pairs a required returnCode with an optional result field. The
 * classes are partial, and protobuf-net reads and writes them by field number alone.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace wings
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"wingsActivate")]
    public partial class wingsActivate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// typeID is optional with a default of 0, so a wingsActivate with typeID 0 serializes to
        /// no bytes at all. The receiving side still decodes it with typeID 0.
        /// </summary>
        private uint _typeID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"wingsActivateRet")]
    public partial class wingsActivateRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// wings is an optional nested role.Item that stays null when the field is missing. Check
        /// it for null before reading it, whatever the returnCode.
        /// </summary>
        private role.Item _wings;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"wings", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Item wings
        {
            get { return _wings; }
            set { _wings = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"wingsUnlockArrayPos")]
    public partial class wingsUnlockArrayPos : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An index of 0 is not written, so that request is an empty message. Since a missing field
        /// decodes as 0, the value still reaches the other side unchanged.
        /// </summary>
        private uint _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"wingsUnlockArrayPosRet")]
    public partial class wingsUnlockArrayPosRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _index;
        /// <summary>
        /// The echoed index is optional too. A reply for index 0 and a reply with no index both
        /// decode to 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
