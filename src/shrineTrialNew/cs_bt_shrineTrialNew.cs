/*
 * Defines two boss-trial reply messages, each a flat protobuf-net contract of required uint fields
 * encoded as varints. Both start with returnCode under tag 1, so either reply begins with key 0x08
 * followed by the code's varint. Tags the classes do not declare go into each instance's extension
 * object rather than being dropped.
 */
namespace shrineTrialNew
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterRaidRet")]
    public partial class EnterRaidRet : global::ProtoBuf.IExtensible
    {
        public EnterRaidRet() {}
        
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _bossTypeID;
        /// <summary>
        /// The tag-2 key byte is 0x10. A bossTypeID of 0 is still sent because the field is
        /// required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bossTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint bossTypeID
        {
            get { return _bossTypeID; }
            set { _bossTypeID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequireCreateBossRet")]
    public partial class RequireCreateBossRet : global::ProtoBuf.IExtensible
    {
        public RequireCreateBossRet() {}
        
        private uint _returnCode;
        /// <summary>
        /// This is the only declared field. Any other tag in the reply is kept in the extension
        /// object below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
