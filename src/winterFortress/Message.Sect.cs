/*
 * Declares the winterFortress messages for the level mode, each keyed by a levelID and a difficult
 * value. The requests Enter, Pass and QuickPass each carry two required fields, so both are always
 * sent. EnterRet and QuickPassRet make everything optional except returnCode. A handler must
 * therefore allow for values left at 0 or, for awards, at null. The classes are partial, and
 * protobuf-net reads and writes them by field number alone.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace winterFortress
{

    /// <summary>
    /// 进入
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Enter")]
    public partial class Enter : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both fields are required, so a levelID or difficult of 0 is still written as a real
        /// value.
        /// </summary>
        private uint _levelID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"levelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint levelID
        {
            get { return _levelID; }
            set { _levelID = value; }
        }
        private uint _difficult;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"difficult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint difficult
        {
            get { return _difficult; }
            set { _difficult = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// 进入返回
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EnterRet")]
    public partial class EnterRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        /// <summary>
        /// The echoed levelID and difficult are optional with default 0. A reply that leaves them
        /// out looks the same as one carrying 0 for them.
        /// </summary>
        private uint _levelID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"levelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint levelID
        {
            get { return _levelID; }
            set { _levelID = value; }
        }
        private uint _difficult;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"difficult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint difficult
        {
            get { return _difficult; }
            set { _difficult = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// 通关
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Pass")]
    public partial class Pass : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Pass uses the same field numbers and types as Enter and QuickPass, so the three requests
        /// make identical bytes for the same values. Only the message type the sender picks tells
        /// them apart.
        /// </summary>
        private uint _levelID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"levelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint levelID
        {
            get { return _levelID; }
            set { _levelID = value; }
        }
        private uint _difficult;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"difficult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint difficult
        {
            get { return _difficult; }
            set { _difficult = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// 扫荡
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"QuickPass")]
    public partial class QuickPass : global::ProtoBuf.IExtensible
    {
        private uint _levelID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"levelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint levelID
        {
            get { return _levelID; }
            set { _levelID = value; }
        }
        private uint _difficult;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"difficult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint difficult
        {
            get { return _difficult; }
            set { _difficult = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"QuickPassRet")]
    public partial class QuickPassRet : global::ProtoBuf.IExtensible
    {
        private uint _returnCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"returnCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        private uint _levelID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"levelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint levelID
        {
            get { return _levelID; }
            set { _levelID = value; }
        }
        /// <summary>
        /// awards is optional with a null default. When it is null it is not written, and when it
        /// is missing it stays null, so a handler must check it before reading the role.Awards
        /// inside.
        /// </summary>
        private role.Awards _awards;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public role.Awards awards
        {
            get { return _awards; }
            set { _awards = value; }
        }
        /// <summary>
        /// difficult is field 4, after awards, unlike the request types where it is field 2. Each
        /// message type has its own field numbers.
        /// </summary>
        private uint _difficult;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"difficult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint difficult
        {
            get { return _difficult; }
            set { _difficult = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
