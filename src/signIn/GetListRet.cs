/*
 * Defines the reply that lists sign-in rewards and sign-in settings as a protobuf-net contract:
 * one GetListRet holding three repeated nested message types. Decoding creates each object through
 * its public parameterless constructor. It then appends every decoded element to lists that were
 * allocated when the object was built, so the lists are never replaced and never null. Every class
 * keeps an extension object, so fields with tag numbers it does not declare survive a decode
 * followed by a re-encode. Award and cost entries are role.SimpleItem values, written as nested
 * length-prefixed messages.
 */
namespace signIn
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetListRet")]
    public partial class GetListRet : global::ProtoBuf.IExtensible
    {
        public GetListRet() {}
        
        /// <summary>
        /// The list is readonly and allocated here, so callers fill it through the getter. On
        /// decode, each tag-1 record on the wire becomes one appended element. An empty list writes
        /// nothing at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GetListRet.SignInIndexRewardInfo> _signInIndexRewardList = new global::System.Collections.Generic.List<GetListRet.SignInIndexRewardInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"signInIndexRewardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GetListRet.SignInIndexRewardInfo> signInIndexRewardList
        {
            get { return _signInIndexRewardList; }
        }
      
        /// <summary>
        /// Tag 2 uses the same pattern. If a buffer is merged into an existing instance, the new
        /// elements are appended after the ones already present rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GetListRet.SignInTimesRewardInfo> _signInTimesRewardList = new global::System.Collections.Generic.List<GetListRet.SignInTimesRewardInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"signInTimesRewardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GetListRet.SignInTimesRewardInfo> signInTimesRewardList
        {
            get { return _signInTimesRewardList; }
        }
      
        /// <summary>
        /// The wire carries only the number 3, not the name. Renaming the property is harmless, but
        /// renumbering breaks compatibility with peers that still use 3.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GetListRet.SignInInfo> _signInfoList = new global::System.Collections.Generic.List<GetListRet.SignInInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"signInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GetListRet.SignInInfo> signInfoList
        {
            get { return _signInfoList; }
        }
      
        /// <summary>
        /// This stores unknown fields and is created lazily. GetExtensionObject allocates it only
        /// when createIfMissing is true, so a message without unknown fields keeps it null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignInIndexRewardInfo")]
        public partial class SignInIndexRewardInfo : global::ProtoBuf.IExtensible
        {
            public SignInIndexRewardInfo() {}
            
            private uint _monthID;
            /// <summary>
            /// IsRequired makes protobuf-net write this field even when it is 0. A zero monthID
            /// still costs two bytes on the wire: key 0x08, then value 0x00.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"monthID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint monthID
            {
                get { return _monthID; }
                set { _monthID = value; }
            }
            private uint _indexID;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"indexID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint indexID
            {
                get { return _indexID; }
                set { _indexID = value; }
            }
            private uint _showRareAward;
            /// <summary>
            /// Like the other uint fields, this is encoded as a varint. Values up to 127 take one
            /// byte, and 300 takes two (0xAC 0x02).
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"showRareAward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint showRareAward
            {
                get { return _showRareAward; }
                set { _showRareAward = value; }
            }
            private readonly global::System.Collections.Generic.List<global::role.SimpleItem> _awards = new global::System.Collections.Generic.List<global::role.SimpleItem>();
            /// <summary>
            /// Each SimpleItem is written as its own length-prefixed tag-4 record, in list order.
            /// On decode the items are appended in the order they arrive.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::role.SimpleItem> awards
            {
                get { return _awards; }
            }
          
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignInTimesRewardInfo")]
        public partial class SignInTimesRewardInfo : global::ProtoBuf.IExtensible
        {
            public SignInTimesRewardInfo() {}
            
            private uint _monthID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"monthID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint monthID
            {
                get { return _monthID; }
                set { _monthID = value; }
            }
            private uint _times;
            /// <summary>
            /// With field number 2 the key byte is 0x10, so times = 5 is sent as 0x10 0x05.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint times
            {
                get { return _times; }
                set { _times = value; }
            }
            private readonly global::System.Collections.Generic.List<global::role.SimpleItem> _awards = new global::System.Collections.Generic.List<global::role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(3, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::role.SimpleItem> awards
            {
                get { return _awards; }
            }
          
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignInInfo")]
        public partial class SignInInfo : global::ProtoBuf.IExtensible
        {
            public SignInInfo() {}
            
            private uint _signInObtainReplenish;
            /// <summary>
            /// This is required like every scalar in this file, so it is always present on the
            /// wire, even when its value is 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"signInObtainReplenish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint signInObtainReplenish
            {
                get { return _signInObtainReplenish; }
                set { _signInObtainReplenish = value; }
            }
            private uint _replenishSignInMax;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"replenishSignInMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint replenishSignInMax
            {
                get { return _replenishSignInMax; }
                set { _replenishSignInMax = value; }
            }
            /// <summary>
            /// An empty cost list is absent on the wire and decodes back to an empty list, not
            /// null.
            /// </summary>
            private readonly global::System.Collections.Generic.List<global::role.SimpleItem> _replenishSignInCost = new global::System.Collections.Generic.List<global::role.SimpleItem>();
            [global::ProtoBuf.ProtoMember(3, Name=@"replenishSignInCost", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::role.SimpleItem> replenishSignInCost
            {
                get { return _replenishSignInCost; }
            }
          
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
    }
    
}
