/*
 * Declares the protobuf-net contracts for declaring war on a block, fetching news records and the
 * block-state message. They follow the same pattern: tags on properties, uint varints, get-only
 * lists and an extension object for undeclared tags. Every field of the war declaration request is
 * optional, so zero values send no bytes. The news records' strings start as empty strings rather
 * than null. The block-state message alone makes its verNum required.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace territorialWar
{

    /// <summary>
    /// blockID, cost and preLoseBlockID are all optional with default 0. A request with blockID 12
    /// and the other two at 0 encodes as the single pair 08 0C.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TerritorialWarDeclareWar")]
    public class TerritorialWarDeclareWar : global::ProtoBuf.IExtensible
    {
        public TerritorialWarDeclareWar() {}
        
        private uint _blockID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"blockID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint blockID
        {
            get { return _blockID; }
            set { _blockID = value; }
        }
        private uint _cost;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        private uint _preLoseBlockID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"preLoseBlockID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint preLoseBlockID
        {
            get { return _preLoseBlockID; }
            set { _preLoseBlockID = value; }
        }
        /// <summary>
        /// Holds undeclared tags read from the wire so they are written back out on re-encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Reply to a war declaration. cost is tag 3 here but tag 2 in the request, and tag 3 in the
    /// request is preLoseBlockID. Decoding one message as the other would therefore put values in
    /// the wrong fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TerritorialWarDeclareWarRet")]
    public class TerritorialWarDeclareWarRet : global::ProtoBuf.IExtensible
    {
        public TerritorialWarDeclareWarRet() {}
        
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _blockID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"blockID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint blockID
        {
            get { return _blockID; }
            set { _blockID = value; }
        }
        private uint _cost;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        private uint _appendCost;
        /// <summary>
        /// appendCost exists only in the reply. Like the other optional fields it is omitted at 0,
        /// so a reply cannot show a zero appendCost apart from an absent one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"appendCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint appendCost
        {
            get { return _appendCost; }
            set { _appendCost = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// The request carries only an optional verNum. With verNum 0 the whole message encodes to zero
    /// bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TerritorialWarSendNewsRecords")]
    public class TerritorialWarSendNewsRecords : global::ProtoBuf.IExtensible
    {
        public TerritorialWarSendNewsRecords() {}
        
        private uint _verNum;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"verNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint verNum
        {
            get { return _verNum; }
            set { _verNum = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// The reply carries a required returnCode, an optional verNum and the list of records at tag
    /// 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TerritorialWarSendNewsRecordsRet")]
    public class TerritorialWarSendNewsRecordsRet : global::ProtoBuf.IExtensible
    {
        public TerritorialWarSendNewsRecordsRet() {}
        
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _verNum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"verNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint verNum
        {
            get { return _verNum; }
            set { _verNum = value; }
        }
  
        /// <summary>
        /// All ten fields are optional. The uints default to 0, and the six strings start as an
        /// empty string matching their DefaultValue. An unset string is therefore skipped on write
        /// and never reads back as null.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Record")]
        public class Record : global::ProtoBuf.IExtensible
        {
            public Record() {}
            
            private uint _time;
            /// <summary>
            /// time and type are plain uint varints, omitted when 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint time
            {
                get { return _time; }
                set { _time = value; }
            }
            private uint _type;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint type
            {
                get { return _type; }
                set { _type = value; }
            }
            private uint _resourceCost;
            /// <summary>
            /// resourceCost is a uint, so it cannot be negative; a cost of 200 takes two varint
            /// bytes.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"resourceCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint resourceCost
            {
                get { return _resourceCost; }
                set { _resourceCost = value; }
            }
            private string _attackerName = "";
            /// <summary>
            /// Tags 4 and 5 hold the two sides' names, and tags 9 and 10 their server names. Each
            /// is length-prefixed UTF-8, so a 6-byte name costs 8 bytes with its tag and length.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attackerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string attackerName
            {
                get { return _attackerName; }
                set { _attackerName = value; }
            }
            private string _defenderName = "";
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"defenderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string defenderName
            {
                get { return _defenderName; }
                set { _defenderName = value; }
            }
            private string _blockName = "";
            /// <summary>
            /// blockName and loseBlockName are separate fields, so a record can name one block,
            /// both, or neither.
            /// </summary>
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"blockName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string blockName
            {
                get { return _blockName; }
                set { _blockName = value; }
            }
            private string _loseBlockName = "";
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"loseBlockName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string loseBlockName
            {
                get { return _loseBlockName; }
                set { _loseBlockName = value; }
            }
            private uint _factionID;
            /// <summary>
            /// factionID is optional like the rest, so a record with faction 0 carries no tag 8.
            /// </summary>
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"factionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint factionID
            {
                get { return _factionID; }
                set { _factionID = value; }
            }
            private string _attackerServerName = "";
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"attackerServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string attackerServerName
            {
                get { return _attackerServerName; }
                set { _attackerServerName = value; }
            }
            private string _defenderServerName = "";
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"defenderServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string defenderServerName
            {
                get { return _defenderServerName; }
                set { _defenderServerName = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        private readonly global::System.Collections.Generic.List<Record> _records = new global::System.Collections.Generic.List<Record>();
        /// <summary>
        /// Decoded records are appended in wire order. Reusing one reply instance for a second
        /// decode would mix old and new records in this list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Record> records
        {
            get { return _records; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// verNum is the only declared field and it is required, so it is written even when 0. A value
    /// of 0 still encodes as 08 00, unlike the optional verNum in the news request.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TerritorialWarSendBlockInfos")]
    public class TerritorialWarSendBlockInfos : global::ProtoBuf.IExtensible
    {
        public TerritorialWarSendBlockInfos() {}
        
        private uint _verNum;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"verNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint verNum
        {
            get { return _verNum; }
            set { _verNum = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
