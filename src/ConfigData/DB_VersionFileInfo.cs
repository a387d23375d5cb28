/*
 * Describes one file in a version listing as a protobuf-net message: its name, its size as a
 * 64-bit integer and an md5 string. Each field is optional and is omitted on write when empty or
 * zero.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

namespace ConfigData
{
    [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DB_VersionFileInfo")]
    public partial class DB_VersionFileInfo : global::ProtoBuf.IExtensible
    {
        public DB_VersionFileInfo() {}
        
        /// <summary>
        /// Empty by default; a record missing field 1 reads back with an empty name, not null.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// A long varint, so sizes past the 32-bit range fit; a size of 0 equals the default and is
        /// not written.
        /// </summary>
        private long _size;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long size
        {
            get { return _size; }
            set { _size = value; }
        }
        /// <summary>
        /// Held as text in whatever form the writer used; an empty value is omitted and reads back
        /// empty.
        /// </summary>
        private string _md5 = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string md5
        {
            get { return _md5; }
            set { _md5 = value; }
        }
        /// <summary>
        /// Unclaimed fields; the object is created lazily, only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
