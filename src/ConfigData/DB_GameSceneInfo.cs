/*
 * Wraps the list of GameSceneInfo records as one protobuf-net message; each record is a nested
 * message under repeated field 1, kept in the order written.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System;

namespace ConfigData
{
    [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DB_GameSceneInfo")]
    public partial class DB_GameSceneInfo : global::ProtoBuf.IExtensible
    {
        public DB_GameSceneInfo() {}
        
        /// <summary>
        /// Getter only: protobuf-net appends into this list, so reading twice into one instance
        /// doubles the entries, and records with the same id are all kept.
        /// </summary>
        private readonly System.Collections.Generic.List<ConfigData.GameSceneInfo> _dataList = new System.Collections.Generic.List<ConfigData.GameSceneInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"dataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<ConfigData.GameSceneInfo> dataList
        {
            get { return _dataList; }
        }
        /// <summary>
        /// Holds any field number other than 1, so it is rewritten unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
