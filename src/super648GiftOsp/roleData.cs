/*
 * Holds three per-player flags for the gift offer, each an optional bool encoded as a varint 0 or
 * 1 under tags 1 to 3. False matches the declared default and is skipped on write. So a roleData
 * with all three flags false serializes to zero bytes and decodes back to all false.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace super648GiftOsp
{
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name="roleData")]
    public partial class roleData : global::ProtoBuf.IExtensible
    {
        public roleData() {}
        
        private bool _isBuy;
        /// <summary>
        /// The three flags are independent fields, and nothing in this type keeps them consistent
        /// with each other. Any rule linking buying to claiming is not enforced here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="isBuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isBuy
        {
            get { return _isBuy; }
            set { _isBuy = value; }
        }
        private bool _isGetAwards;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="isGetAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isGetAwards
        {
            get { return _isGetAwards; }
            set { _isGetAwards = value; }
        }
        private bool _isGetDayAwards;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="isGetDayAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isGetDayAwards
        {
            get { return _isGetDayAwards; }
            set { _isGetDayAwards = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
