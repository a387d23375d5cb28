/*
 * Declares the training-dummy raid messages. requireEnterRaid and requireEnterRaidRet form an
 * entry request and its status reply. getDamageAwards and getDamageAwardsRet carry a damage total
 * and a status, and DamageInfo describes one damage amount with a type and an optional skill type
 * ID. Damage values are ulong varints, so small totals take few bytes and the largest take up to
 * ten.
 */
using System;
using ProtoBuf;

namespace trainingStake
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"requireEnterRaid")]
    public partial class requireEnterRaid : IExtensible
    {
        /// <summary>
        /// Parameterless constructor used by protobuf-net. No field in this class has a reference
        /// type.
        /// </summary>
        public requireEnterRaid() {}
        
        /// <summary>
        /// Required bool, written even when false, so the receiver always sees tag 1.
        /// </summary>
        private bool _isChallenge;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isChallenge", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isChallenge
        {
            get { return _isChallenge; }
            set { _isChallenge = value; }
        }
        /// <summary>
        /// targetID is optional. A value of 0 is omitted and reads back as 0, so 0 cannot be sent
        /// as a distinct target.
        /// </summary>
        private uint _targetID = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint targetID
        {
            get { return _targetID; }
            set { _targetID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"requireEnterRaidRet")]
    public partial class requireEnterRaidRet : IExtensible
    {
        public requireEnterRaidRet() {}
        
        /// <summary>
        /// Required status code under tag 1, sent even when 0. Its values are not interpreted in
        /// this file.
        /// </summary>
        private uint _returnCode;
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
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"getDamageAwards")]
    public partial class getDamageAwards : IExtensible
    {
        public getDamageAwards() {}
        
        /// <summary>
        /// damage is a required ulong varint. A value of 0 is still sent as one byte after the key,
        /// and a value of 2^40 needs 41 bits, so it takes six varint bytes.
        /// </summary>
        private ulong _damage;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong damage
        {
            get { return _damage; }
            set { _damage = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"getDamageAwardsRet")]
    public partial class getDamageAwardsRet : IExtensible
    {
        public getDamageAwardsRet() {}
        
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// The reply repeats damage under tag 2, next to returnCode under tag 1. Nothing here ties
        /// it to the value in the request.
        /// </summary>
        private ulong _damage;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong damage
        {
            get { return _damage; }
            set { _damage = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DamageInfo")]
    public partial class DamageInfo : IExtensible
    {
        public DamageInfo() {}
        
        /// <summary>
        /// damageType and damage are required and always written. skillTypeID is optional and is
        /// dropped when 0.
        /// </summary>
        private uint _damageType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"damageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint damageType
        {
            get { return _damageType; }
            set { _damageType = value; }
        }
        private ulong _damage;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong damage
        {
            get { return _damage; }
            set { _damage = value; }
        }
        /// <summary>
        /// A skillTypeID of 0 never reaches the wire, so a receiver reads 0 both when no skill was
        /// given and when the field is absent.
        /// </summary>
        private uint _skillTypeID = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skillTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skillTypeID
        {
            get { return _skillTypeID; }
            set { _skillTypeID = value; }
        }
        /// <summary>
        /// DamageInfo keeps its own extension slot, so unknown tags read into one instance are
        /// written back out with that same instance.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
