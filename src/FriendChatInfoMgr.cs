/*
 * Keeps one player's private friend-chat history as a protobuf FriendChatSaveProto in memory,
 * mirrors it to a per-player .bytes file under persistentDataPath, and also hands the raw
 * serialized bytes to Lua as a LuaByteBuffer. ReadProtoFromLocal must run first, because it loads
 * the proto and records which player's file later writes go to. Every change (a new message, a
 * read flag, a clear) edits chatDataProto and then rewrites the whole file, which also refreshes
 * the Lua buffer. The number of contacts and the number of messages per contact are capped by
 * values from the friendConfig table, and the oldest is evicted first. A separate sweep deletes
 * files whose stored login time is ten or more days old.
 */
using System.Collections.Generic;
using System.IO;
using com.galmerio.proto;
using ProtoBuf;
using UnityEngine;
using LuaInterface;
using UnityEngine;
using System;
using System.Collections.Generic;
using LuaInterface;

public class FriendChatInfoMgr 
{
    private static FriendChatInfoMgr _ins;
    public static FriendChatInfoMgr ins
    {
        get
        {
            if (_ins == null)
            {
                _ins = new FriendChatInfoMgr();
            }
            return _ins;
        }
    }
    /// <summary>
    /// Player id whose file WriteProtoToLocal writes to. Only ReadProtoFromLocal sets it, so writes
    /// go to the last player read.
    /// </summary>
    private uint curPlayerUseId;
    /// <summary>
    /// Null until the first ReadProtoFromLocal. After that it is never null, because that method
    /// assigns an empty proto before any step that can fail.
    /// </summary>
    private FriendChatSaveProto chatDataProto;
    /// <summary>
    /// Serialized bytes of chatDataProto as seen by Lua. SaveLuaByteBuffer replaces it on every
    /// load of a non-empty file and on every write.
    /// </summary>
    private LuaByteBuffer chatLuaByteBufferData;
    /// <summary>
    /// 好友保存聊天角色数
    /// </summary>
    private int privateChatSaveRoleCount;
    /// <summary>
    /// 单个角色的聊天界面上屏条数
    /// </summary>
    private int privateChatSaveRoleMsgCount;
    /// <summary>
    /// Paths are built as persistentDataPath + this folder + "//" + player id + the extension, so
    /// id 1001 gives &lt;persistentDataPath&gt;//Conf//Bytes////1001.bytes.
    /// </summary>
    private static string data_loader_url = "//Conf//Bytes//";
    private static string data_loader_name = ".bytes";
    //构造函数
    public FriendChatInfoMgr()
    {
        chatDataProto = null;
        // Both caps come from the friendConfig table, so the Lua config must be loaded before ins
        // is first used.
        LuaTable luaFriendConfig = LuaConfigHelp.GetDBTable("friendConfig");
        privateChatSaveRoleCount = luaFriendConfig.GetTable<int>("privateChatSaveRoleCount");
        privateChatSaveRoleMsgCount = luaFriendConfig.GetTable<int>("privateChatSaveRoleMsgCount");
    }

    /// <summary>
    /// Reads the file only when nothing is loaded yet or isForce is set. Otherwise it returns the
    /// buffer left by the last read or write, which matches the last saved state. For a new or
    /// empty file the returned buffer holds no bytes.
    /// </summary>
    public LuaByteBuffer GetLocalChatLuaByteBufferData(uint playerId, bool isForce = false)
    {
        if (chatDataProto == null || isForce)
        {
            chatLuaByteBufferData.buffer = new byte[0];
            ReadProtoFromLocal(playerId);
        }
        return chatLuaByteBufferData;
    }

    /// <summary>
    /// Seconds since 1970-01-01 UTC, after converting time to UTC; 1970-01-02 00:00 UTC gives
    /// 86400. The result is stored in the proto's time fields as a decimal string.
    /// </summary>
    public long ConvertUnixTimeStamp(System.DateTime time)
    {
        var start = new System.DateTime(1970, 1, 1, 0, 0, 0);
        return (long)(time.ToUniversalTime() - start).TotalSeconds;
    }

    /// <summary>
    /// Stamps lastLoginTime, the only field the ten-day sweep checks, then saves. flushTime is left
    /// unchanged.
    /// </summary>
    public void WriteProtoToLocalAndChangeLastLoginTime()
    {
        var lastLoginTime = ConvertUnixTimeStamp(DateTime.UtcNow).ToString();
        chatDataProto.lastLoginTime = lastLoginTime;

        WriteProtoToLocal();
    }

    /// <summary>
    /// Called after every chat edit. It records the save time in flushTime and leaves lastLoginTime
    /// untouched.
    /// </summary>
    private void WriteProtoToLocalAndChangeFlushTime()
    {
        var lastLoginTime = ConvertUnixTimeStamp(DateTime.UtcNow).ToString();
        chatDataProto.flushTime = lastLoginTime;

        WriteProtoToLocal();
    }

    private void WriteProtoToLocal()
    {
        MemoryStream ms = new MemoryStream();
        // The proto is serialized once and the same bytes go to Lua and to disk, so the Lua view
        // matches the file.
        Serializer.Serialize<FriendChatSaveProto>(ms, chatDataProto);
        byte[] data = ms.ToArray();

        SaveLuaByteBuffer(data);

        string filePath = Application.persistentDataPath + data_loader_url + "//" + curPlayerUseId.ToString() + data_loader_name;

        FileStream filestream = null;

        try
        {
            // FileMode.Create truncates an existing file, so each save replaces the whole history.
            // If opening fails, the file is deleted and nothing is written, though the Lua buffer
            // already holds the new bytes.
            filestream = new FileStream(filePath, FileMode.Create);
        }
        catch (System.Exception)
        {
            if (filestream != null)
            {
                filestream.Close();
                filestream.Dispose();
            }
            DeleteFile(filePath);
            return;
        }

        BinaryWriter writer = new BinaryWriter(filestream);
        try
        {
            writer.Write(data);
        }
        finally
        {
            writer.Close();
            filestream.Close();
            filestream.Dispose();
        }
    }

    public void SaveLuaByteBuffer(byte[] data)
    {
        LuaByteBuffer _data = new LuaByteBuffer(data);
        chatLuaByteBufferData = _data;
    }

    public void ReadProtoFromLocal(uint playerId)
    {
        // Assigned before anything that can fail, so every early return leaves an empty proto
        // rather than the previous player's data.
        chatDataProto = new FriendChatSaveProto();

        if (!Directory.Exists(Application.persistentDataPath + data_loader_url + "//"))
        {
            Directory.CreateDirectory(Application.persistentDataPath + data_loader_url + "//");
        }


        string filePath = Application.persistentDataPath + data_loader_url + "//" + playerId.ToString() + data_loader_name;

        FileStream filestream = null;

        try
        {
            // OpenOrCreate makes an empty file for a player with no history. That zero-length file
            // takes the else branch below.
            filestream = new FileStream(filePath, FileMode.OpenOrCreate);
        }
        catch (System.Exception)
        {
            if (filestream != null)
            {
                filestream.Close();
                filestream.Dispose();
            }
            DeleteFile(filePath);
            curPlayerUseId = playerId;
            return;
        }


        BinaryReader reader = new BinaryReader(filestream);
        curPlayerUseId = playerId;

        if (reader.BaseStream.Length > 0)
        {
            var chatBytes = reader.ReadBytes((int)reader.BaseStream.Length);
            MemoryStream ms = new MemoryStream(chatBytes);

            try
            {
                // The raw bytes reach Lua before parsing. If parsing throws, the file is deleted
                // and the proto stays empty, but the buffer keeps the unparsed bytes.
                SaveLuaByteBuffer(chatBytes);
                chatDataProto = Serializer.Deserialize<FriendChatSaveProto>(ms);
            }
            catch (System.Exception)
            {
                filestream.Close();
                filestream.Dispose();
                DeleteFile(filePath);
                return;
            }
        }
        else
        {
            // A fresh history gets flushTime stamped in memory only. Nothing is written to disk
            // until the next save.
            string lastLoginTime = ConvertUnixTimeStamp(DateTime.UtcNow).ToString();
            chatDataProto.flushTime = lastLoginTime;
        }
        reader.Close();
        filestream.Close();
        filestream.Dispose();
    }

    //修改发送人是否已读
    public void SendChatIsRead(uint targetId, bool isRead)
    {
        // Unknown targets are ignored, and no file write happens.
        var chatTarget = GetPlayerById(targetId);
        if (chatTarget != null)
        {
            chatTarget.isRead = isRead;
            WriteProtoToLocalAndChangeFlushTime();
        }
    }

    public void SendChatInfoSave(uint targetId, ulong time, LuaByteBuffer chatSend)
    {
        byte[] _chatSend = chatSend.buffer;
        var chatTarget = GetPlayerById(targetId);
        if (chatTarget == null)
        {
            // At the contact cap, contacts are sorted by lastChatT ascending and the first (least
            // recently chatted) is dropped. With cap 3 and times 5, 2 and 9, the contact at 2 is
            // removed. The sort also leaves infos in that order afterwards.
            if (chatDataProto.infos.Count >= privateChatSaveRoleCount)
            {
                chatDataProto.infos.Sort(delegate (ChatTaget x, ChatTaget y) { return x.lastChatT.CompareTo(y.lastChatT); });
                chatDataProto.infos.RemoveAt(0);
            }

            chatTarget = new global::com.galmerio.proto.ChatTaget();
            chatTarget.tagetId = targetId;
            chatTarget.lastChatT = time;
            chatTarget.isRead = false;
            // Message bytes are stored as given. They are only parsed as role.ChatSend when
            // clearing.
            chatTarget.chatList.Add(_chatSend);
            chatDataProto.infos.Add(chatTarget);
        }
        else
        {
            chatTarget.lastChatT = time;
            chatTarget.isRead = false;
            // For a known contact, the per-contact message cap applies through SaveChatInfo.
            SaveChatInfo(chatTarget, _chatSend);
        }

        WriteProtoToLocalAndChangeFlushTime();
    }

    public void ClearOldChatInfo(uint targetId)
    {
        // Empties the target's own list, then scans every contact for messages tied to targetId,
        // and saves once at the end.
        ClearOldChatInfoMySend(targetId);
        ClearOldChatInfoOtherSend(targetId);

        WriteProtoToLocalAndChangeFlushTime();
    }

    public void ClearOldChatInfoOtherSend(uint targetId)
    {
        List<ChatTaget> infos = chatDataProto.infos;
        for (int i = 0, l = infos.Count; i < l; i++)
        {
            // Walks backward so that RemoveAt(j) never shifts an entry not yet visited.
            for (int j = infos[i].chatList.Count - 1; j >= 0; j--)
            {
                var chatSendbyte = infos[i].chatList[j];

                MemoryStream _ms = new MemoryStream(chatSendbyte);
                role.ChatSend _chatSend = null;

                try
                {
                    _chatSend = Serializer.Deserialize<role.ChatSend>(_ms);
                }
                catch (System.Exception)
                {
                    // An entry that fails to parse is removed and saved, and the whole scan stops
                    // there. Later entries are not checked in this call.
                    infos[i].chatList.RemoveAt(j);
                    WriteProtoToLocalAndChangeFlushTime();
                    return;
                }

                role.ChatSend.ChatParams _chatParams = _chatSend.chatParams;
                LuaTable chatLuaTable = LuaConfigHelp.GetDBTable("chat");
                int chatSendPrivateID = chatLuaTable.GetTable<int>("chatSendPrivateID");

                // A message is dropped when its privateID equals targetId or the chatSendPrivateID
                // value from the chat config table.
                if (_chatParams.privateID == targetId || _chatParams.privateID == chatSendPrivateID)
                {
                    infos[i].chatList.RemoveAt(j);
                }
            }
        }
    }

    public void ClearOldChatInfoMySend(uint targetId)
    {
        ChatTaget chatTarget = GetPlayerById(targetId);
        if (chatTarget == null)
        {
            return;
        }

        chatTarget.chatList.Clear();
    }

    //清楚十天没有登录过游戏的聊天记录
    public void ClearOldChatInfoLastTenDayMsg(uint targetId)
    {
        if (!Directory.Exists(Application.persistentDataPath + data_loader_url + "//"))
        {
            Directory.CreateDirectory(Application.persistentDataPath + data_loader_url + "//");
        }

        // Checks every .bytes file in the chat folder, meaning every player with saved history on
        // this device.
        string[] filesormfls = System.IO.Directory.GetFiles(Application.persistentDataPath + data_loader_url + "//", "*.bytes");
        foreach (string fileormfl in filesormfls)
        {
            FileStream filestream = null;
            try
            {
                filestream = new FileStream(fileormfl, FileMode.OpenOrCreate);
            }
            catch (System.Exception)
            {
                if (filestream != null)
                {
                    filestream.Close();
                    filestream.Dispose();
                }
                DeleteFile(fileormfl);
                // A file that cannot be opened is deleted, and the sweep ends there, leaving later
                // files unchecked.
                return;
            }

            BinaryReader reader = new BinaryReader(filestream);
            bool isDeleteFile = false;
            if (reader.BaseStream.Length > 0)
            {
                var chatBytes = reader.ReadBytes((int)reader.BaseStream.Length);
                MemoryStream ms = new MemoryStream(chatBytes);

                FriendChatSaveProto savePro = null;
                try
                {
                    savePro = Serializer.Deserialize<FriendChatSaveProto>(ms);
                }
                catch (System.Exception)
                {
                    filestream.Close();
                    filestream.Dispose();
                    DeleteFile(fileormfl);
                    return;
                }
                long lastLoginTime = 0;
                if (long.TryParse(savePro.lastLoginTime, out lastLoginTime))
                {
                    long nowTime = ConvertUnixTimeStamp(DateTime.UtcNow);
                    long timeDifference = nowTime - lastLoginTime;
                    // Integer division rounds down to whole days. 863999 seconds (just under ten
                    // days) gives 9 and the file is kept; 864000 gives 10 and it is deleted.
                    timeDifference = timeDifference / 60 / 60 / 24;
                    if (timeDifference >= 10)
                    {
                        isDeleteFile = true;
                    }
                }
                else
                {
                    // A lastLoginTime that does not parse as a number marks the file for deletion,
                    // as does an empty file.
                    isDeleteFile = true;
                }
            }
            else
            {
                isDeleteFile = true;
            }
            reader.Close();
            filestream.Close();
            filestream.Dispose();

            // The delete waits until the streams above are closed, because the file is still open
            // until then.
            if (isDeleteFile)
            {
                DeleteFile(fileormfl);
            }
        }
    }

    /// <summary>
    /// When at the cap, drops the oldest message (index 0) and then appends. With cap 50 and 50
    /// stored messages, the count stays at 50.
    /// </summary>
    public void SaveChatInfo(ChatTaget target, byte[] chatSenBytes)
    {
        if (target.chatList.Count >= privateChatSaveRoleMsgCount)
        {
            target.chatList.RemoveAt(0);
        }
        target.chatList.Add(chatSenBytes);
    }

    /// <summary>
    /// Linear search that returns the first contact with that id, or null.
    /// </summary>
    private ChatTaget GetPlayerById(uint tagetId)
    {
        List<ChatTaget> infos = chatDataProto.infos;
        for (int i = 0, l = infos.Count; i < l; i++)
        {
            if (infos[i].tagetId == tagetId)
            {
                return infos[i];
            }
        }
        return null;
    }

    /// <summary>
    /// 转换路径的反斜杠
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    private string ConvertPathToOSX(string path)
    {
        path = path.Replace("//", "\\");
        path = path.Replace("/", "\\");
        return path.Replace("\\", Path.DirectorySeparatorChar.ToString());
    }

    private void DeleteFile(string path)
    {
        // Replaces "//" and "/" with the platform's directory separator before the existence check and the delete.
        path = ConvertPathToOSX(path);
        if (File.Exists(path))
        {
            File.Delete(path);
        }
    }

}
