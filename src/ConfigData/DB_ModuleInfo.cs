/*
 * Wraps a list of ModuleInfo records as one protobuf-net message, writing each record as a nested
 * message under field 1. The contract name is DBModuleInfo, without the underscore; only schema
 * output sees that name, since the wire uses field numbers.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System;

namespace ConfigData
{
    [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DBModuleInfo")]
    public partial class DB_ModuleInfo : global::ProtoBuf.IExtensible
    {
        public DB_ModuleInfo() {}
        
        /// <summary>
        /// Getter only, so records are appended on read in the order written, and entries that
        /// share a moduleName are all kept.
        /// </summary>
        private readonly System.Collections.Generic.List<ConfigData.ModuleInfo> _list = new System.Collections.Generic.List<ConfigData.ModuleInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<ConfigData.ModuleInfo> list
        {
            get { return _list; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
