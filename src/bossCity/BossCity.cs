/*
 * Message contracts for the boss-city feature, serialized with protobuf-net. They cover server
 * replies that carry a required return code plus optional results, a hang-up record made of two
 * uint lists, and an altar snapshot nested three classes deep. Each class is a property bag with
 * no logic. protobuf-net reads and writes the fields by their ProtoMember numbers, not by property
 * names or declaration order. Every class also keeps an extension object, so fields with numbers
 * it does not declare survive a read and are written back out on the next write.
 */
using ProtoBuf;
using System;
namespace bossCity
{
    /// <summary>
    /// Reply with only a return code. The field is required, so protobuf-net writes it even when it
    /// is zero: a zero code still costs two bytes on the wire, key 0x08 (field 1, varint) followed
    /// by 0x00.
    /// </summary>
    [Serializable, ProtoContract(Name=@"BossCityGetDayAwardRet")]
    public class BossCityGetDayAwardRet : IExtensible
    {
        private uint _returnCode;
        [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// Holds fields read from the wire whose numbers this class does not declare; it stays null
        /// until something asks for it with createIfMissing true, and its contents are written back
        /// when the message is serialized again.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface member, reachable only through an IExtensible reference;
        /// Extensible.GetExtensionObject creates the object on demand when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same shape as the day-award reply: one required uint return code and nothing else, so the
    /// two differ only by message name and by whatever code routes them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"BossCitySynBuyPrivilege")]
    public class BossCitySynBuyPrivilege : IExtensible
    {
        private uint _returnCode;
        [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name=@"BossCitySendHangUpRecord")]
    public class BossCitySendHangUpRecord : IExtensible
    {
        /// <summary>
        /// Get-only and created once: protobuf-net appends decoded elements into this existing
        /// list, so deserializing into an instance that already holds items adds to them rather
        /// than replacing them.
        /// </summary>
        private readonly System.Collections.Generic.List<uint> _typeIDList = new System.Collections.Generic.List<uint>();
        /// <summary>
        /// Repeated and not packed: each element is written with its own key 0x08 followed by its
        /// varint, and an empty list writes nothing at all.
        /// </summary>
        [ProtoMember(1, Name=@"typeIDList", DataFormat = DataFormat.TwosComplement)]
        public System.Collections.Generic.List<uint> typeIDList
        {
            get { return _typeIDList; }
        }

        /// <summary>
        /// A separate repeated field (key 0x10 per element); this class keeps no link between its
        /// length or order and typeIDList, so any pairing by index is up to the code that fills and
        /// reads both lists.
        /// </summary>
        private readonly System.Collections.Generic.List<uint> _countList = new System.Collections.Generic.List<uint>();
        [ProtoMember(2, Name=@"countList", DataFormat = DataFormat.TwosComplement)]
        public System.Collections.Generic.List<uint> countList
        {
            get { return _countList; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name=@"BossCityMagicArrayUpLevelRet")]
    public class BossCityMagicArrayUpLevelRet : IExtensible
    {
        /// <summary>
        /// returnCode and exp are required and always written; level is optional and cost is
        /// repeated, so a reply can carry an empty cost list.
        /// </summary>
        private uint _returnCode;
        private uint _exp;
        private readonly System.Collections.Generic.List<role.SimpleItem> _cost = new System.Collections.Generic.List<role.SimpleItem>();
        /// <summary>
        /// Optional: a level of 0 equals the DefaultValue and is omitted on write, and an absent
        /// field reads back as 0, so a zero level and a missing one cannot be told apart.
        /// </summary>
        private uint _level = default;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        [ProtoMember(2, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
        public uint exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        [ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// Each SimpleItem is written as a length-delimited sub-message behind key 0x22 ((4
        /// &lt;&lt; 3) | 2 = 34). On the wire it comes after level (field 3), even though the
        /// private fields are declared in another order.
        /// </summary>
        [ProtoMember(4, Name=@"cost", DataFormat = DataFormat.Default)]
        public System.Collections.Generic.List<role.SimpleItem> cost
        {
            get { return _cost; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name=@"BossCitySecretOrderRefreshRet")]
    public class BossCitySecretOrderRefreshRet : IExtensible
    {
        private uint _returnCode;
        /// <summary>
        /// Optional star count: 0 is omitted on write and an absent field leaves it at 0.
        /// </summary>
        private uint _star = default;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"star", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint star
        {
            get { return _star; }
            set { _star = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name=@"BossCitySecretOrderRecvRet")]
    public class BossCitySecretOrderRecvRet : IExtensible
    {
        private uint _returnCode;
        /// <summary>
        /// Same rule as the refresh reply: a star of 0 is never written and reads back as 0 when
        /// absent.
        /// </summary>
        private uint _star = default;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"star", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint star
        {
            get { return _star; }
            set { _star = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name=@"BossCitySecretOrderSubmitRet")]
    public class BossCitySecretOrderSubmitRet : IExtensible
    {
        private uint _returnCode;
        /// <summary>
        /// Defaults to null, and DefaultValue(null) means a null value is not written and an absent
        /// field leaves it null after reading, so readers must check it before use.
        /// </summary>
        private role.Awards _awards = default;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"awards", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(role.Awards))]
        public role.Awards awards
        {
            get { return _awards; }
            set { _awards = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Wraps a repeated list of altar entries. The entry type and its ranking rows are nested
    /// classes, so outside code names them as BossCitySendAltarInfos.BossCityAltarInfo and
    /// BossCitySendAltarInfos.BossCityAltarInfo.ProgressRanking, while the wire names come from the
    /// ProtoContract names.
    /// </summary>
    [Serializable, ProtoContract(Name=@"BossCitySendAltarInfos")]
    public class BossCitySendAltarInfos : IExtensible
    {
        /// <summary>
        /// Appended to in place on read; each altar is its own length-delimited field 1 record.
        /// </summary>
        private readonly System.Collections.Generic.List<BossCityAltarInfo> _altarInfos = new System.Collections.Generic.List<BossCityAltarInfo>();
        [ProtoMember(1, Name=@"altarInfos", DataFormat = DataFormat.Default)]
        public System.Collections.Generic.List<BossCityAltarInfo> altarInfos
        {
            get { return _altarInfos; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

          /// <summary>
          /// All scalars are optional with defaults of 0 or "", so an altar read from an empty
          /// record has zeros, an empty name and an empty ranking list.
          /// </summary>
          [Serializable, ProtoContract(Name=@"BossCityAltarInfo")]
          public class BossCityAltarInfo : IExtensible
          {
            private uint _ownerID = default;
            /// <summary>
            /// Starts as the empty string, not null, and "" equals the DefaultValue, so an empty
            /// name is never written and an absent one reads back as "".
            /// </summary>
            private string _selfOccupantName = "";
            private uint _selfProgressRank = default;
            /// <summary>
            /// Each ranking row is a nested sub-message in its own field 4 record. Rows keep the
            /// order they had on the wire; this class neither sorts them nor relates them to
            /// selfProgressRank or selfProgress.
            /// </summary>
            private readonly System.Collections.Generic.List<ProgressRanking> _progressRankingList = new System.Collections.Generic.List<ProgressRanking>();
            private uint _selfProgress = default;
            private IExtension extensionObject;
            [ProtoMember(1, IsRequired = false, Name=@"ownerID", DataFormat = DataFormat.TwosComplement)]
            [System.ComponentModel.DefaultValue(default(uint))]
            public uint ownerID
            {
              get { return _ownerID; }
              set { _ownerID = value; }
            }
            [ProtoMember(2, IsRequired = false, Name=@"selfOccupantName", DataFormat = DataFormat.Default)]
            [System.ComponentModel.DefaultValue("")]
            public string selfOccupantName
            {
              get { return _selfOccupantName; }
              set { _selfOccupantName = value; }
            }
            [ProtoMember(3, IsRequired = false, Name=@"selfProgressRank", DataFormat = DataFormat.TwosComplement)]
            [System.ComponentModel.DefaultValue(default(uint))]
            public uint selfProgressRank
            {
              get { return _selfProgressRank; }
              set { _selfProgressRank = value; }
            }
            [ProtoMember(4, Name=@"progressRankingList", DataFormat = DataFormat.Default)]
            public System.Collections.Generic.List<ProgressRanking> progressRankingList
            {
              get { return _progressRankingList; }
            }
            /// <summary>
            /// Field 5 is declared after the list but written after it only because of its number;
            /// wire order follows tags 1 to 5.
            /// </summary>
            [ProtoMember(5, IsRequired = false, Name=@"selfProgress", DataFormat = DataFormat.TwosComplement)]
            [System.ComponentModel.DefaultValue(default(uint))]
            public uint selfProgress
            {
              get { return _selfProgress; }
              set { _selfProgress = value; }
            }
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

              /// <summary>
              /// A single ranking row with three optional fields; a row for an unnamed non-captain
              /// with zero progress serializes to zero bytes.
              /// </summary>
              [Serializable, ProtoContract(Name=@"ProgressRanking")]
              public class ProgressRanking : IExtensible
              {
                private string _occupantName = "";
                private uint _progress = default;
                private bool _isCaptain = default;
                private IExtension extensionObject;
                /// <summary>
                /// progress is field 1 and occupantName field 2, the reverse of the private field
                /// declarations above; only the tag numbers matter to the format.
                /// </summary>
                [ProtoMember(1, IsRequired = false, Name=@"progress", DataFormat = DataFormat.TwosComplement)]
                [System.ComponentModel.DefaultValue(default(uint))]
                public uint progress
                {
                  get { return _progress; }
                  set { _progress = value; }
                }
                [ProtoMember(2, IsRequired = false, Name=@"occupantName", DataFormat = DataFormat.Default)]
                [System.ComponentModel.DefaultValue("")]
                public string occupantName
                {
                  get { return _occupantName; }
                  set { _occupantName = value; }
                }
                /// <summary>
                /// A bool is written as a varint 0 or 1; false equals the DefaultValue, so only
                /// true is ever sent, and an absent field reads as false.
                /// </summary>
                [ProtoMember(3, IsRequired = false, Name=@"isCaptain", DataFormat = DataFormat.Default)]
                [System.ComponentModel.DefaultValue(default(bool))]
                public bool isCaptain
                {
                  get { return _isCaptain; }
                  set { _isCaptain = value; }
                }
                IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                  => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
              }

          }

    }

}
