/*
 * Request naming a set skill by skillUpgradeID, together with a level. Unlike most requests here,
 * both fields are optional with a default of zero. A zero in either is never written, so a message
 * with both at zero is empty on the wire. The receiver then sees zero for each, which cannot be
 * told apart from a deliberate zero.
 */
using System;
using ProtoBuf;

namespace soulCard
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UninstallSuitSkill")]
    public class UninstallSuitSkill : global::ProtoBuf.IExtensible
    {
        public UninstallSuitSkill() {}
        
        private uint _skillUpgradeID = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"skillUpgradeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skillUpgradeID
        {
            get { return _skillUpgradeID; }
            set { _skillUpgradeID = value; }
        }
        private uint _level = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
