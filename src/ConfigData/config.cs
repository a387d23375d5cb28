/*
 * Client table contracts in which each DB_ wrapper holds one repeated dataList of row messages,
 * for localized strings, per-action bone lists and map-placed props. A table loads by
 * deserializing its wrapper, which appends each row in stream order to the never-null list. Row
 * order in the list is the order in the data, and rows are neither keyed nor checked for duplicate
 * ids. Every row field is optional, so a missing number reads as 0, a missing string as an empty
 * string and a missing list as empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ConfigData
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"DB_MutilLanguageInfo")]
    public partial class DB_MutilLanguageInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Rows are written as length-prefixed nested messages under tag 1, one entry per row;
        /// deserializing into a table that already holds rows appends rather than replaces.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ConfigData.MutilLanguageInfo> _dataList = new global::System.Collections.Generic.List<ConfigData.MutilLanguageInfo>();
        public DB_MutilLanguageInfo() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"dataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ConfigData.MutilLanguageInfo> dataList
        {
            get { return _dataList; }
        }

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MutilLanguageInfo")]
    public partial class MutilLanguageInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Signed varint without zigzag, so a negative id such as -1 costs 10 bytes while 1 costs
        /// one.
        /// </summary>
        private int _id;
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Strings start as empty rather than null, and an empty key or strValue is not written, so
        /// rows read back with empty strings for unset text.
        /// </summary>
        private string _key = "";
        private string _strValue = "";
        public MutilLanguageInfo() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// UTF-8 and length-prefixed; the same key in two rows is kept twice, as nothing here
        /// indexes the table.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string key
        {
            get { return _key; }
            set { _key = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"strValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"DB_BoneVisibleTable")]
    public partial class DB_BoneVisibleTable : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Same append-on-read pattern as DB_MutilLanguageInfo, with BoneVisibleTable rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ConfigData.BoneVisibleTable> _dataList = new global::System.Collections.Generic.List<ConfigData.BoneVisibleTable>();
        public DB_BoneVisibleTable() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"dataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ConfigData.BoneVisibleTable> dataList
        {
            get { return _dataList; }
        }

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"BoneVisibleTable")]
    public partial class BoneVisibleTable : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// key at tag 2 is a free-form string separate from the integer id; neither is checked for
        /// uniqueness.
        /// </summary>
        private int _id;
        private global::ProtoBuf.IExtension extensionObject;
        private string _key = "";
        private string _actName1 = "";
        /// <summary>
        /// Four act-name slots each sit beside a string list. The field numbers interleave them,
        /// with actNameN at tag 2N+1 and boneNamesN at 2N+2, for example actName3 at 7 and
        /// boneNames3 at 8.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _boneNames1 = new global::System.Collections.Generic.List<string>();
        private string _actName2 = "";
        private readonly global::System.Collections.Generic.List<string> _boneNames2 = new global::System.Collections.Generic.List<string>();
        private string _actName3 = "";
        private readonly global::System.Collections.Generic.List<string> _boneNames3 = new global::System.Collections.Generic.List<string>();
        private string _actName4 = "";
        private readonly global::System.Collections.Generic.List<string> _boneNames4 = new global::System.Collections.Generic.List<string>();
        public BoneVisibleTable() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string key
        {
            get { return _key; }
            set { _key = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"actName1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string actName1
        {
            get { return _actName1; }
            set { _actName1 = value; }
        }
        /// <summary>
        /// Repeated string, one tag-4 entry per name in order; the list is never null, and an empty
        /// list adds nothing to the row's bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"boneNames1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> boneNames1
        {
            get { return _boneNames1; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"actName2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string actName2
        {
            get { return _actName2; }
            set { _actName2 = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(6, Name = @"boneNames2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> boneNames2
        {
            get { return _boneNames2; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"actName3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string actName3
        {
            get { return _actName3; }
            set { _actName3 = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(8, Name = @"boneNames3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> boneNames3
        {
            get { return _boneNames3; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"actName4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string actName4
        {
            get { return _actName4; }
            set { _actName4 = value; }
        }
        /// <summary>
        /// Last field, tag 10; a row with only actName1 and boneNames1 set has empty lists and
        /// empty names in slots 2 to 4.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(10, Name = @"boneNames4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> boneNames4
        {
            get { return _boneNames4; }
        }
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"DB_ClientMapThings")]
    public partial class DB_ClientMapThings : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Rows of ClientMapThings, appended in stream order during deserialization.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ConfigData.ClientMapThings> _dataList = new global::System.Collections.Generic.List<ConfigData.ClientMapThings>();
        public DB_ClientMapThings() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"dataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ConfigData.ClientMapThings> dataList
        {
            get { return _dataList; }
        }

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ClientMapThings")]
    public partial class ClientMapThings : global::ProtoBuf.IExtensible
    {
        private int _id;
        private int _mapId;
        /// <summary>
        /// Stored as int rather than bool, so any integer is accepted; 0 is omitted and is also
        /// what a missing value reads as.
        /// </summary>
        private int _isCharacter;
        private string _model = "";
        /// <summary>
        /// Holds however many floats the row carries, since the type enforces no count, so code
        /// indexing into pos relies on the data. Each float is written as its own fixed 4-byte
        /// entry under tag 5, so three values take 15 bytes with their one-byte tags.
        /// </summary>
        private readonly global::System.Collections.Generic.List<float> _pos = new global::System.Collections.Generic.List<float>();
        private float _angle;
        private float _scale;
        private bool _manualCreate;
        private global::ProtoBuf.IExtension extensionObject;
        public ClientMapThings() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Rows for all maps share one list; mapId is the only field linking a row to a map, and
        /// nothing here filters by it.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"isCharacter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isCharacter
        {
            get { return _isCharacter; }
            set { _isCharacter = value; }
        }
        /// <summary>
        /// Model name as a string; empty is the default and is omitted, so a row without a model
        /// decodes with an empty string.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string model
        {
            get { return _model; }
            set { _model = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<float> pos
        {
            get { return _pos; }
        }

        /// <summary>
        /// FixedSize keeps floats as 4 raw bytes, the standard encoding for float; an angle of 0 is
        /// omitted and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float angle
        {
            get { return _angle; }
            set { _angle = value; }
        }
        /// <summary>
        /// Defaults to 0 like every numeric field, so a row that omits scale decodes with scale 0,
        /// not 1.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float scale
        {
            get { return _scale; }
            set { _scale = value; }
        }
        /// <summary>
        /// A false manualCreate is not written; true costs two bytes, tag and value.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"manualCreate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool manualCreate
        {
            get { return _manualCreate; }
            set { _manualCreate = value; }
        }
        /// <summary>
        /// Lazily created store for undeclared tags, so a table file with extra row fields still
        /// loads and keeps them.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
