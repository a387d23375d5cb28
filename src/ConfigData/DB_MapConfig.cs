/*
 * Pairs a map name with the names it depends on, as a protobuf-net message: field 1 holds the name
 * and field 2 repeats once per dependency, in list order.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System;

namespace ConfigData
{
    [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DB_MapConfig")]
    public partial class DB_MapConfig : global::ProtoBuf.IExtensible
    {
        public DB_MapConfig() {}
        
        /// <summary>
        /// Empty by default and then omitted on write; a record without field 1 reads back with an
        /// empty name, not null.
        /// </summary>
        private string _mapName = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mapName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mapName
        {
            get { return _mapName; }
            set { _mapName = value; }
        }
        /// <summary>
        /// Getter only, so protobuf-net appends into this list on read; duplicates are kept as
        /// written, and an empty list writes nothing.
        /// </summary>
        private readonly System.Collections.Generic.List<string> _depend_list = new System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(2, Name=@"depend_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<string> depend_list
        {
            get { return _depend_list; }
        }
        /// <summary>
        /// Keeps any field number other than 1 and 2, so it survives a read followed by a write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
