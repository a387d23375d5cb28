/*
 * Defines protobuf-net request and reply messages for handing items in to a shared construction
 * effort and claiming its reward boxes. submit sends a list of uint values, and submitRet answers
 * with its own submitList, a returnCode and an optional targetID. getBoxAwards sends a required
 * submitCount, and getBoxAwardsRet answers with a returnCode. takeTaskRet and
 * refreshSubmitInfosRet hold only a returnCode. Every reply keeps returnCode at tag 1 and writes
 * it even when it is 0.
 */
namespace construct
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="takeTaskRet")]
    public partial class takeTaskRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required and without DefaultValue, so returnCode goes out on every write: a returnCode
        /// of 0 still produces the two bytes 8 and 0, never an empty message.
        /// </summary>
        private uint _returnCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="returnCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="refreshSubmitInfosRet")]
    public partial class refreshSubmitInfosRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same single field and tag as takeTaskRet, so the two replies produce identical bytes for
        /// the same returnCode; which one arrived has to be known from context.
        /// </summary>
        private uint _returnCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="returnCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="submit")]
    public partial class submit : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each uint gets its own key 8 and order is kept. A submit with an empty list serializes
        /// to zero bytes, and duplicates in the list are sent as they are.
        /// </summary>
        private readonly List<uint> _submitList = new List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name="submitList", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> submitList
        {
            get { return _submitList; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="submitRet")]
    public partial class submitRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declared before returnCode but tagged 2. protobuf-net writes in tag order, so returnCode
        /// goes first, and the list elements follow under key 16, one per value.
        /// </summary>
        private readonly List<uint> _submitList = new List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name="submitList", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> submitList
        {
            get { return _submitList; }
        }
        
        private uint _returnCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="returnCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Optional with default 0, so a targetID of 0 is not sent and reads back as 0, unlike the
        /// required returnCode beside it.
        /// </summary>
        private uint _targetID = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="targetID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint targetID
        {
            get { return _targetID; }
            set { _targetID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="getBoxAwards")]
    public partial class getBoxAwards : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required: submitCount is always written under key 8, so a count of 0 is sent explicitly
        /// rather than left out.
        /// </summary>
        private uint _submitCount;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="submitCount", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint submitCount
        {
            get { return _submitCount; }
            set { _submitCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="getBoxAwardsRet")]
    public partial class getBoxAwardsRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="returnCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
