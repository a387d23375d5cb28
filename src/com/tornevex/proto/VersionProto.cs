/*
 * The update check's records. AppVersion is the app's version file: where resources are served
 * from, the key whose change forces a new install, and test servers that take their own version.
 * ResouceVersion is a resource version list with one FileVersion per file: the server's version
 * of it and, in the local list, the version last downloaded (localVersion).
 */
namespace com.tornevex.proto
{
    /// <summary>
    /// Field numbers 1 to 8 are what the file stores; the Name strings only label the schema, so a
    /// renamed property still reads old files while a renumbered one does not.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AppVersion")]
    public class AppVersion : global::ProtoBuf.IExtensible
    {
        public AppVersion() {}

        /// <summary>
        /// Written as a plain varint: 0 is left out, 1 to 127 take one byte, and a value such as
        /// 300 takes two.
        /// </summary>
        private int _version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int version
        {
            get { return _version; }
            set { _version = value; }
        }
        /// <summary>
        /// Every string field starts as empty text matching its DefaultValue, so an unset value is
        /// not written and reads back as empty rather than null.
        /// </summary>
        private string _resVersion = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"resVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string resVersion
        {
            get { return _resVersion; }
            set { _resVersion = value; }
        }
        /// <summary>
        /// Stored as given; an empty key is the unset state and is not written.
        /// </summary>
        private string _forceUpdateKey = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"forceUpdateKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string forceUpdateKey
        {
            get { return _forceUpdateKey; }
            set { _forceUpdateKey = value; }
        }
        /// <summary>
        /// One of four url and address strings; the record keeps them as plain text and checks none
        /// of them.
        /// </summary>
        private string _packageUrl = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"packageUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string packageUrl
        {
            get { return _packageUrl; }
            set { _packageUrl = value; }
        }
        private string _remoteResUrl = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"remoteResUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string remoteResUrl
        {
            get { return _remoteResUrl; }
            set { _remoteResUrl = value; }
        }
        /// <summary>
        /// Stored beside remoteResUrl as a separate field 6; the record never fills one from the
        /// other.
        /// </summary>
        private string _intranetResUrl = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"intranetResUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string intranetResUrl
        {
            get { return _intranetResUrl; }
            set { _intranetResUrl = value; }
        }
        /// <summary>
        /// Kept as text like the url fields, so an address in any form fits.
        /// </summary>
        private string _remoteResRealIP = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"remoteResRealIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string remoteResRealIP
        {
            get { return _remoteResRealIP; }
            set { _remoteResRealIP = value; }
        }
        /// <summary>
        /// Read-only: deserializing appends each AppLoginServerInfo in file order, and an empty
        /// list is not written and reads back empty, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AppLoginServerInfo> _testServers = new global::System.Collections.Generic.List<AppLoginServerInfo>();
        [global::ProtoBuf.ProtoMember(8, Name = @"testServers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AppLoginServerInfo> testServers
        {
            get { return _testServers; }
        }
        /// <summary>
        /// Keeps fields with numbers this class does not know, made only on request, so they are
        /// written back when the record is saved again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Its field numbers 1 to 6 are its own and need not differ from AppVersion's, since each
    /// nested entry is read as a separate message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AppLoginServerInfo")]
    public class AppLoginServerInfo : global::ProtoBuf.IExtensible
    {
        public AppLoginServerInfo() {}

        /// <summary>
        /// Kept as text, so a host name or an address in any form fits; nothing here parses it.
        /// </summary>
        private string _loginIp = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"loginIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string loginIp
        {
            get { return _loginIp; }
            set { _loginIp = value; }
        }
        /// <summary>
        /// Written as a varint, so a port such as 8080 takes two bytes; 0 is the default and is
        /// left out of the file.
        /// </summary>
        private uint _loginPort;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"loginPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint loginPort
        {
            get { return _loginPort; }
            set { _loginPort = value; }
        }
        /// <summary>
        /// A display string stored as given; empty text is left out of the file.
        /// </summary>
        private string _serverName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"serverName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string serverName
        {
            get { return _serverName; }
            set { _serverName = value; }
        }
        /// <summary>
        /// The id is text, not a number, so it is stored exactly as given, leading zeros included.
        /// </summary>
        private string _serverId = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"serverId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string serverId
        {
            get { return _serverId; }
            set { _serverId = value; }
        }
        /// <summary>
        /// Same encoding as AppVersion.version: a plain varint, with 0 left out.
        /// </summary>
        private int _version;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int version
        {
            get { return _version; }
            set { _version = value; }
        }
        /// <summary>
        /// A per-entry key kept apart from AppVersion.forceUpdateKey; this record never copies one
        /// into the other.
        /// </summary>
        private string _forceUpdateKey = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"forceUpdateKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string forceUpdateKey
        {
            get { return _forceUpdateKey; }
            set { _forceUpdateKey = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Field numbers here are separate from AppVersion's, so version is field 1 in both without any
    /// clash.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ResouceVersion")]
    public class ResouceVersion : global::ProtoBuf.IExtensible
    {
        public ResouceVersion() {}

        /// <summary>
        /// The list's own version number, apart from the per-file version in each FileVersion
        /// entry.
        /// </summary>
        private int _version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int version
        {
            get { return _version; }
            set { _version = value; }
        }
        /// <summary>
        /// A second int counter beside version, stored the same way; the record keeps no rule tying
        /// the two together.
        /// </summary>
        private int _svnVersion;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"svnVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int svnVersion
        {
            get { return _svnVersion; }
            set { _svnVersion = value; }
        }
        /// <summary>
        /// Kept as text, not a number, so whatever time format is written into it comes back
        /// unchanged.
        /// </summary>
        private string _saveTime = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"saveTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string saveTime
        {
            get { return _saveTime; }
            set { _saveTime = value; }
        }
        /// <summary>
        /// One FileVersion per entry, appended in file order on read; a list with no entries writes
        /// nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FileVersion> _versionFiles = new global::System.Collections.Generic.List<FileVersion>();
        [global::ProtoBuf.ProtoMember(4, Name = @"versionFiles", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FileVersion> versionFiles
        {
            get { return _versionFiles; }
        }
        /// <summary>
        /// Shares its name with AppVersion.packageUrl but is a separate field in a separate
        /// message.
        /// </summary>
        private string _packageUrl = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"packageUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string packageUrl
        {
            get { return _packageUrl; }
            set { _packageUrl = value; }
        }
        /// <summary>
        /// Free text; an empty note is the default and is not written.
        /// </summary>
        private string _updateNote = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"updateNote", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string updateNote
        {
            get { return _updateNote; }
            set { _updateNote = value; }
        }
        /// <summary>
        /// As in AppVersion, unknown fields are kept here and written back on save.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// fileMD5Name names the file on the server (under ver/{version}/) and in the local cache.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FileVersion")]
    public class FileVersion : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Messages of this type are written inside ResouceVersion field 4, each as its own
        /// length-delimited entry.
        /// </summary>
        public FileVersion() {}

        /// <summary>
        /// The entry's name as given; the two strings that follow are separate fields and may
        /// differ from it.
        /// </summary>
        private string _fileName = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"fileName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string fileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
        private string _fileMD5Name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"fileMD5Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string fileMD5Name
        {
            get { return _fileMD5Name; }
            set { _fileMD5Name = value; }
        }
        /// <summary>
        /// A second MD5-named string beside fileMD5Name; the record keeps both and never derives
        /// one from the other.
        /// </summary>
        private string _resFileMD5Name = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"resFileMD5Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string resFileMD5Name
        {
            get { return _resFileMD5Name; }
            set { _resFileMD5Name = value; }
        }
        /// <summary>
        /// Both version and localVersion are plain varints defaulting to 0, so an entry whose
        /// localVersion was never set reads back as 0.
        /// </summary>
        private int _version;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int version
        {
            get { return _version; }
            set { _version = value; }
        }
        private int _localVersion;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"localVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int localVersion
        {
            get { return _localVersion; }
            set { _localVersion = value; }
        }
        /// <summary>
        /// A plain int varint: a size of 300 is stored in two bytes, and the largest it can hold is
        /// 2147483647.
        /// </summary>
        private int _size;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int size
        {
            get { return _size; }
            set { _size = value; }
        }
        /// <summary>
        /// Left out of the file when false, so an entry without the flag reads as false.
        /// </summary>
        private bool _forceUpdate;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"forceUpdate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool forceUpdate
        {
            get { return _forceUpdate; }
            set { _forceUpdate = value; }
        }
        /// <summary>
        /// As in the other records, unknown fields are kept here and written back on save.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
