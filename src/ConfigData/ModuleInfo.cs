/*
 * Describes one module entry as a protobuf-net message made of name strings, URL lists, one
 * required flag and a container name. Optional strings default to empty and are omitted on write
 * when empty. The lists fill in place on read. Unclaimed fields go to the extension object, so
 * they round-trip without loss.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System;

namespace ConfigData
{
    [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ModuleInfo")]
    public partial class ModuleInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Parameterless constructor for protobuf-net; the initializers leave every string empty
        /// and both lists empty before any field is read.
        /// </summary>
        public ModuleInfo() {}
        /// <summary>
        /// Each ProtoEnum Value pins a member to its wire number, so renaming members keeps old
        /// data readable, while changing a Value does not.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"ModuleType")]
        public enum ModuleType
        {
            
            [global::ProtoBuf.ProtoEnum(Name = @"Normal", Value = 0)]
            Normal = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Window", Value = 1)]
            Window = 1
        }
        
        private string _moduleName = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"moduleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string moduleName
        {
            get { return _moduleName; }
            set { _moduleName = value; }
        }
        private string _className = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"className", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string className
        {
            get { return _className; }
            set { _className = value; }
        }
        private string _viewName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"viewName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string viewName
        {
            get { return _viewName; }
            set { _viewName = value; }
        }
        private string _luaName = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"luaName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string luaName
        {
            get { return _luaName; }
            set { _luaName = value; }
        }
        private string _viewUrl = "";
        /// <summary>
        /// Numbering jumps from 4 to 6; a payload carrying field 5 lands in the extension object,
        /// not in any property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"viewUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string viewUrl
        {
            get { return _viewUrl; }
            set { _viewUrl = value; }
        }
        /// <summary>
        /// Getter only: protobuf-net adds decoded strings to the existing list, so reading into a
        /// reused instance accumulates entries.
        /// </summary>
        private readonly System.Collections.Generic.List<string> _urlsList = new System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(7, Name=@"urlsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<string> urlsList
        {
            get { return _urlsList; }
        }
      
        private bool _isLuaCode;
        /// <summary>
        /// IsRequired with no DefaultValue means the flag is always written, even as false, unlike
        /// the optional fields around it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"isLuaCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isLuaCode
        {
            get { return _isLuaCode; }
            set { _isLuaCode = value; }
        }
        /// <summary>
        /// Same append-on-read rule as urlsList; an absent field 9 leaves it empty.
        /// </summary>
        private readonly System.Collections.Generic.List<string> _cacheUrls = new System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(9, Name=@"cacheUrls", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<string> cacheUrls
        {
            get { return _cacheUrls; }
        }
      
        /// <summary>
        /// Highest field number here; an empty container is omitted on write and reads back as
        /// empty.
        /// </summary>
        private string _container = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"container", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string container
        {
            get { return _container; }
            set { _container = value; }
        }
        /// <summary>
        /// Unclaimed fields, including any field 5, are held here; the object is created lazily,
        /// only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
