/*
 * Reply to crafting, with a required returnCode, an optional echo of itemTypeID and an optional
 * awards message of type role.Awards. Awards uses the default format for a nested contract, so it
 * is written as a length-delimited embedded message.
 */
using System;
using ProtoBuf;

namespace soulCard
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MakeRet")]
    public class MakeRet : global::ProtoBuf.IExtensible
    {
        public MakeRet() {}
        
        private uint _returnCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _itemTypeID = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"itemTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint itemTypeID
        {
            get { return _itemTypeID; }
            set { _itemTypeID = value; }
        }
        /// <summary>
        /// Starts as null, and a null value is not written. A reply without awards therefore leaves
        /// it null, and its contents must not be read without a null check.
        /// </summary>
        private role.Awards _awards = default(role.Awards);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(role.Awards))]
        public role.Awards awards
        {
            get { return _awards; }
            set { _awards = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
