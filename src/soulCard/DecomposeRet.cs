/*
 * Reply to breaking down items. It has a required returnCode plus optional awards, and does not
 * echo the item IDs sent in Decompose.
 */
using System;
using ProtoBuf;

namespace soulCard
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DecomposeRet")]
    public class DecomposeRet : global::ProtoBuf.IExtensible
    {
        public DecomposeRet() {}
        
        private uint _returnCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// A nested role.Awards message, null by default and skipped on write while null. A reply
        /// that omits it reads back with awards still null.
        /// </summary>
        private role.Awards _awards = default(role.Awards);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
