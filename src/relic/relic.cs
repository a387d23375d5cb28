/*
 * Defines the relic messages as protobuf-net contracts. Return carries a list of type IDs, and
 * ReturnRet carries a result code plus a list of type IDs. Transform carries one required typeID
 * and an optional relicType, and TransformRet carries a result code plus that same pair.
 * BreakDownRet holds only a result code, and ConditionInfoNtf holds a type and a count. Each class
 * only holds fields; building, sending and reading them is left to the code that serializes them.
 * Every class keeps undeclared wire fields in its extension object, so those fields survive a
 * read-and-write round trip.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace relic
{
    [Serializable, ProtoContract(Name = @"BreakDownRet")]
    public partial class BreakDownRet : IExtensible
    {

        /// <summary>
        /// Required, so it is always written, even when it is 0. As an unsigned varint, codes up to
        /// 127 take one byte and codes from 128 to 16383 take two.
        /// </summary>
        private uint _returnCode;
        [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Holds fields the contract does not declare. GetExtensionObject creates this object only
        /// when createIfMissing is true, so unknown data read from the wire is kept and written
        /// back out.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"Return")]
    public partial class Return : IExtensible
    {

        /// <summary>
        /// Read-only with no setter. Callers fill it with Add, and protobuf-net adds decoded
        /// elements into this same list, so it is empty, never null, when no IDs arrive. With no
        /// packed setting, each ID is written as its own tagged entry.
        /// </summary>
        private readonly List<uint> _typeIDs = new List<uint>();
        [ProtoMember(1, Name = @"typeIDs", DataFormat = DataFormat.TwosComplement)]
        public List<uint> typeIDs
        {
            get { return _typeIDs; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"ReturnRet")]
    public partial class ReturnRet : IExtensible
    {

        private uint _returnCode;
        [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// This list is field 2 here but field 1 in Return. The number, not the name, picks the
        /// property on decode, so a Return payload decoded as ReturnRet would leave this list
        /// empty.
        /// </summary>
        private readonly List<uint> _typeIDs = new List<uint>();
        [ProtoMember(2, Name = @"typeIDs", DataFormat = DataFormat.TwosComplement)]
        public List<uint> typeIDs
        {
            get { return _typeIDs; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"ConditionInfoNtf")]
    public partial class ConditionInfoNtf : IExtensible
    {

        /// <summary>
        /// Both type and count are required and always written, so a notice with count 0 still
        /// sends that field explicitly.
        /// </summary>
        private uint _type;
        [ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private uint _count;
        [ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = DataFormat.TwosComplement)]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"Transform")]
    public partial class Transform : IExtensible
    {

        private uint _typeID;
        [ProtoMember(1, IsRequired = true, Name = @"typeID", DataFormat = DataFormat.TwosComplement)]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        /// <summary>
        /// Optional with default 0. A relicType of 0 is not written, and an absent field reads back
        /// as 0, so the receiver cannot tell 0 from absent.
        /// </summary>
        private uint _relicType;
        [ProtoMember(2, IsRequired = false, Name = @"relicType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint relicType
        {
            get { return _relicType; }
            set { _relicType = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"TransformRet")]
    public partial class TransformRet : IExtensible
    {

        private uint _returnCode;
        [ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Optional, like relicType below. Both fall back to 0 when the reply carries only
        /// returnCode.
        /// </summary>
        private uint _typeID;
        [ProtoMember(2, IsRequired = false, Name = @"typeID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint typeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        private uint _relicType;
        [ProtoMember(3, IsRequired = false, Name = @"relicType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint relicType
        {
            get { return _relicType; }
            set { _relicType = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
