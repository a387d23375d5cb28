/*
 * Describes one version as a protobuf-net message: a required version id, an optional description
 * and a list of DB_VersionFileInfo records, one nested message per file.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System;

namespace ConfigData
{
    [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DB_VersionInfo")]
    public partial class DB_VersionInfo : global::ProtoBuf.IExtensible
    {
        public DB_VersionInfo() {}
        
        /// <summary>
        /// No initializer, so the id starts null until it is read or assigned; IsRequired keeps
        /// even an empty id on the wire.
        /// </summary>
        private string _versionId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"versionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string versionId
        {
            get { return _versionId; }
            set { _versionId = value; }
        }
        /// <summary>
        /// Optional, empty by default and omitted on write when empty.
        /// </summary>
        private string _versionDesc = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"versionDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string versionDesc
        {
            get { return _versionDesc; }
            set { _versionDesc = value; }
        }
        /// <summary>
        /// Getter only: file entries are appended on read in the order written, so reading into a
        /// reused instance keeps the old entries too.
        /// </summary>
        private readonly System.Collections.Generic.List<ConfigData.DB_VersionFileInfo> _dataList = new System.Collections.Generic.List<ConfigData.DB_VersionFileInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"dataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<ConfigData.DB_VersionFileInfo> dataList
        {
            get { return _dataList; }
        }
        /// <summary>
        /// Holds fields numbered outside 1 to 3; the object is created lazily, only when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
