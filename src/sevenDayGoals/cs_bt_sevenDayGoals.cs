/*
 * Defines the seven-day goal messages: a notification carrying a type id and count, plus two
 * single-field messages (getGoalAward, getDayAward) and their Ret counterparts. Each Ret message
 * repeats the id or day next to a returnCode and an optional role.Awards payload, so a reply
 * states which goal or day it refers to. Every scalar is a uint varint that is written even when
 * zero. Only the awards members may be absent from the wire.
 */
namespace sevenDayGoals
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"goalFinishNtf")]
    public partial class goalFinishNtf : global::ProtoBuf.IExtensible
    {
        public goalFinishNtf() {}
        
        private uint _typeID;
        /// <summary>
        /// This is a varint under tag 1. Values up to 127 fit in one byte, and each further 7 bits
        /// of value adds one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        private uint _count;
        /// <summary>
        /// The count is sent even when zero. The key byte for tag 2 is 0x10, so count = 7 encodes
        /// as 0x10 0x07.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"getGoalAward")]
    public partial class getGoalAward : global::ProtoBuf.IExtensible
    {
        public getGoalAward() {}
        
        private uint _typeID;
        /// <summary>
        /// A message with only this field encodes to the key 0x08 plus the typeID varint. For
        /// example, typeID 3 becomes the two bytes 0x08 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"getGoalAwardRet")]
    public partial class getGoalAwardRet : global::ProtoBuf.IExtensible
    {
        public getGoalAwardRet() {}
        
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _typeID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        /// <summary>
        /// This is an optional nested message under tag 4. Tag 3 is not declared, so a tag-3 field
        /// from a peer lands in the extension object. Because of DefaultValue(null) and IsRequired
        /// = false, a null awards is left off the wire entirely. A reply without it decodes with
        /// awards still null, so readers must check for null.
        /// </summary>
        private global::role.Awards _awards;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::role.Awards awards
        {
            get { return _awards; }
            set { _awards = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"getDayAward")]
    public partial class getDayAward : global::ProtoBuf.IExtensible
    {
        public getDayAward() {}
        
        private uint _day;
        /// <summary>
        /// No range is enforced here, so any day from 0 to 4294967295 is encoded as given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint day
        {
            get { return _day; }
            set { _day = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"getDayAwardRet")]
    public partial class getDayAwardRet : global::ProtoBuf.IExtensible
    {
        public getDayAwardRet() {}
        
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _day;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint day
        {
            get { return _day; }
            set { _day = value; }
        }
        /// <summary>
        /// This follows the same optional pattern as getGoalAwardRet.awards. It is absent on the
        /// wire when null and stays null after decoding a reply that lacks it.
        /// </summary>
        private global::role.Awards _awards;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::role.Awards awards
        {
            get { return _awards; }
            set { _awards = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
