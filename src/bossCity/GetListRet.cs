/*
 * Defines a reply with two required counters and a list of per-floor reward entries. Each
 * BossCityPrivilege names a floor and holds two SimpleItem lists from the role namespace, a free
 * one and a privileged one. The two lists are separate repeated fields and may differ in length or
 * be empty.
 */
using ProtoBuf;
using System.Collections.Generic;
using role;

namespace bossCity
{
    [global::ProtoBuf.ProtoContractAttribute(Name=@"GetListRet")]
    [global::System.Serializable]
    public class GetListRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// scorePercent and useNum are both required, so each is written even when 0; nothing here
        /// limits scorePercent to the range 0 to 100.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"scorePercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint scorePercent
        {
            get => _scorePercent;
            set => _scorePercent = value;
        }
        private uint _scorePercent;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"useNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint useNum
        {
            get => _useNum;
            set => _useNum = value;
        }
        private uint _useNum;

        /// <summary>
        /// Entries keep their wire order, and two entries with the same floor both stay in the
        /// list.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"bossCityPrivilegeFloor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<BossCityPrivilege> bossCityPrivilegeFloor { get; } = new List<BossCityPrivilege>();

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::ProtoBuf.ProtoContractAttribute(Name=@"BossCityPrivilege")]
        [global::System.Serializable]
        public class BossCityPrivilege : global::ProtoBuf.IExtensible
        {
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint floor
            {
                get => _floor;
                set => _floor = value;
            }
            private uint _floor;

            /// <summary>
            /// Both award lists are filled by adding items as they are read, so they are never
            /// null, and an empty list sends nothing for its tag.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"freeAward", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<SimpleItem> freeAward { get; } = new List<SimpleItem>();

            [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"privilegeAward", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<SimpleItem> privilegeAward { get; } = new List<SimpleItem>();

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
