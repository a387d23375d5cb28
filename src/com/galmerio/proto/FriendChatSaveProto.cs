/*
 * A player's saved private chats, one file per player: per contact the raw role.ChatSend bytes of
 * each message, the last chat time and a read flag. The two times are Unix seconds as text.
 */
namespace com.galmerio.proto
{
    /// <summary>
    /// The ProtoContract and ProtoMember names only label the schema; the binary form carries field
    /// numbers, so those numbers must stay fixed for saved files to keep reading.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FriendChatSaveProto")]
    public class FriendChatSaveProto : global::ProtoBuf.IExtensible
    {
        public FriendChatSaveProto() {}

        /// <summary>
        /// Both time fields start as empty text, which equals their DefaultValue, so an unset time
        /// is not written and reads back as empty, never null.
        /// </summary>
        private string _lastLoginTime = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastLoginTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string lastLoginTime
        {
            get { return _lastLoginTime; }
            set { _lastLoginTime = value; }
        }
        private string _flushTime = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"flushTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string flushTime
        {
            get { return _flushTime; }
            set { _flushTime = value; }
        }
        /// <summary>
        /// Read-only with a getter only: deserializing adds each ChatTaget entry to this list in
        /// file order, and an empty list writes nothing and reads back empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ChatTaget> _infos = new global::System.Collections.Generic.List<ChatTaget>();
        [global::ProtoBuf.ProtoMember(3, Name = @"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ChatTaget> infos
        {
            get { return _infos; }
        }
        /// <summary>
        /// Holds fields whose numbers this class does not know, created only when asked for, so
        /// such fields read from a file survive being written back.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChatTaget")]
    public class ChatTaget : global::ProtoBuf.IExtensible
    {
        public ChatTaget() {}

        private uint _tagetId;
        /// <summary>
        /// A uint in plain varint form; 0 is the default and is left out of the file.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tagetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint tagetId
        {
            get { return _tagetId; }
            set { _tagetId = value; }
        }
        private ulong _lastChatT;
        /// <summary>
        /// Kept as a number, unlike the two text times on the outer record.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lastChatT", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong lastChatT
        {
            get { return _lastChatT; }
            set { _lastChatT = value; }
        }
        private bool _isRead;
        /// <summary>
        /// Left out when false, so an absent flag reads as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isRead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isRead
        {
            get { return _isRead; }
            set { _isRead = value; }
        }
        /// <summary>
        /// Each entry is written as one length-delimited field 4 and keeps its bytes as they are;
        /// nothing here parses them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<byte[]> _chatList = new global::System.Collections.Generic.List<byte[]>();
        [global::ProtoBuf.ProtoMember(4, Name = @"chatList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<byte[]> chatList
        {
            get { return _chatList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
