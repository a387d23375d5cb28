/*
 * Request and reply contracts for a limited-time event's boss. The request carries an event type,
 * and two replies of identical shape return a result code with current and maximum health.
 * WorldBossDetail and GhostBossDetail use the same field numbers and wire types, so their bytes
 * are interchangeable, and only the type the reader picks decides which one a payload becomes.
 */
using ProtoBuf;
using role;

namespace activityLimit
{
    /// <summary>请求活动详情</summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GetDetail")]
    public partial class GetDetail : global::ProtoBuf.IExtensible
    {
        private uint _activeType;
        private global::ProtoBuf.IExtension extensionObject;
        public GetDetail() { }

        /// <summary>
        /// Required, so it is written even when 0; as a varint, a value up to 127 takes one byte
        /// and 300 takes two.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"activeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint activeType
        {
            get { return _activeType; }
            set { _activeType = value; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>世界BOSS详情</summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"WorldBossDetail")]
    public partial class WorldBossDetail : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        /// <summary>
        /// Health values are 64-bit varints: small values stay short, while one near the ulong
        /// maximum takes 10 bytes.
        /// </summary>
        private ulong _hp;
        private ulong _maxHp;
        private global::ProtoBuf.IExtension extensionObject;
        public WorldBossDetail() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Zero is the declared default, so an hp of 0 is not sent; an hp of 0 and a missing hp
        /// both read back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        /// <summary>
        /// An omitted maxHp also reads as 0, so a ratio such as hp 2500 over maxHp 10000 = 25% is
        /// only defined when this field arrived non-zero.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"maxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong maxHp
        {
            get { return _maxHp; }
            set { _maxHp = value; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>鬼王BOSS详情</summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GhostBossDetail")]
    public partial class GhostBossDetail : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same layout as WorldBossDetail: returnCode at tag 1, hp at 2 and maxHp at 3, all
        /// varints.
        /// </summary>
        private uint _returnCode;
        private ulong _hp;
        private ulong _maxHp;
        private global::ProtoBuf.IExtension extensionObject;
        public GhostBossDetail() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"maxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong maxHp
        {
            get { return _maxHp; }
            set { _maxHp = value; }
        }
        /// <summary>
        /// Per-instance store for undeclared tags, created on first request when createIfMissing is
        /// true, so extra fields in a reply survive a re-serialize.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
