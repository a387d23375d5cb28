/*
 * A socket client that puts a 10-byte header on outgoing messages and routes incoming payloads to
 * Lua and C# listeners by message id. GetInstance caches one instance per key, each on its own
 * hidden GameObject. Connection events from the base class are forwarded to Lua functions that
 * script may assign. Cs_Send serializes protobuf objects but drops them until message 1007 has
 * arrived, while Lua_SendByteBuffer sends prebuilt bytes. Both queue through SendData, and Update
 * drives UpdateSend every frame. OnNetEventDispatcher strips the header and hands the payload to
 * funcOnReadData and/or the dispatcher.
 */
using System.IO;
using LuaInterface;
using UnityEngine;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ByteUtil;

public class GameNetWork : NetWork
{
    /// <summary>
    /// A static map from key to instance, shared by every key and filled by GetInstance.
    /// </summary>
    static Dictionary<string, GameNetWork> cacheNetWork = new Dictionary<string, GameNetWork>();
    public static bool TestNoNet = false;
    private NetEventDispatcher dispatcher = new NetEventDispatcher();

    /// <summary>
    /// Counts Cs_Send calls dropped before message 1007 arrives. It is reset to 0 when that message
    /// is received.
    /// </summary>
    private int csGateDropCount = 0;

	#region 事件监听

	
	/// <summary>
	/// Each Lua function is optional and is checked for null before it is called. OnDestroy
	/// disposes and clears them.
	/// </summary>
	public LuaFunction funcOnConnect;
    public LuaFunction funcOnClose;
    public LuaFunction funcOnIOError;
    public LuaFunction funcOnConnectFailed;
    public LuaFunction funcOnReadData;// msgId, buffer


    #endregion

    public string key;
    public const string NormalKey = "SOCKET_NORMAL";
    public const string SOCKET_NORMAL = NormalKey;
    private float m_curr_time;

    /// <summary>
    /// Both streams are reused on every call, so their contents hold only until the next send or
    /// receive.
    /// </summary>
    MemoryStream csSerializeMs = new MemoryStream();
    MemoryStream csDeserializeMs = new MemoryStream();
    /// <summary>
    /// One instance whose data is overwritten for every received message. Listeners receive the
    /// same object each time.
    /// </summary>
    private NetMsgData buildCsMsgNetData = new NetMsgData();

    private float TIME_OUT_TIMES = 5f;

    /// <summary>
    /// 最大发送包条数
    /// </summary>
    public int maxSendCount = 5;
    private int sendCount;

    /// <summary>
    /// Message ids whose send and receive logs are suppressed. Only the presence of the key
    /// matters, not the bool.
    /// </summary>
    public Dictionary<int, bool> dicIgnoreLog = new Dictionary<int, bool>();
    public GameNetWork()
    {
        this.onConnect += () =>
        {
            // A new connection also resets m_curr_time.
            m_curr_time = 0;
            if (funcOnConnect != null)
            {
                funcOnConnect.Call();
            }
        };

        this.onClose += () =>
        {
            if (funcOnClose != null)
            {
                funcOnClose.Call();
            }
        };

        this.onIOError += () =>
        {
            if (funcOnIOError != null)
            {
                funcOnIOError.Call();
            }
        };

        this.onConnectFailed += () =>
        {
            if (funcOnConnectFailed != null)
            {
                funcOnConnectFailed.Call();
            }
        };
    }

    /// <summary>
    /// GetInstance() and GetInstance("SOCKET_NORMAL") return the same object. HideAndDontSave keeps
    /// the host hidden, unsaved and alive across scene loads.
    /// </summary>
    public static GameNetWork GetInstance(string key = NormalKey)
    {
        GameNetWork ret = null;
        if (!cacheNetWork.TryGetValue(key, out ret))
        {
            GameObject go = new GameObject(key);
            go.hideFlags = HideFlags.HideAndDontSave;
            ret = go.AddComponent<GameNetWork>();
            ret.key = key;
            cacheNetWork[key] = ret;
        }

        return ret;
    }

    public void Update()
    {
        // Resets sendCount before calling UpdateSend, so the send budget starts fresh each frame.
        UpdateSend(true);
    }


    public void Lua_SendByteBuffer(int msgId, LuaByteBuffer buffer)
    {
        if (TestNoNet) return;

        // There is no m_authed check here, so script messages go out even before message 1007 has
        // arrived.
        ByteStream sendData = BuildSendData(msgId, buffer.buffer, buffer.buffer.Length);

        SendData(sendData);
    }

    public void Cs_Send(int msgId ,object pbData, bool canShowLog = true)
    {
        if (TestNoNet) return;

        if (!m_authed)
        {
            // 门禁未通过：丢弃业务协议包。
            csGateDropCount++;
            // Logs the first dropped call and every 60th after it: counts 1, 61, 121 and so on.
            if (csGateDropCount % 60 == 1)
            {
                UnityEngine.Debug.LogFormat("[AuthGate] drop Cs_Send msgId={0} before login done, dropCount={1}", msgId, csGateDropCount);
            }
            return;
        }

        // Clearing the reused stream stops bytes from a longer previous message from trailing this
        // one.
        csSerializeMs.Position = 0;
        csSerializeMs.SetLength(0);
        if (pbData != null)
        {
            if (LogEnableVars.enableNetLog && canShowLog && !dicIgnoreLog.ContainsKey(msgId))
            {
                Debugger.Log("<color=#00ff00ff>SendData:</color>\n" +
                             string.Format("MsgId:{0}({1})", msgId,NetConst.GetPbIdStrName((ushort) msgId)) +
                             "\n" + DecodeObjectUtils.Decode(pbData));
            }
            Serializer.Serialize(csSerializeMs, pbData);
        }
        else
        {
            if (LogEnableVars.enableNetLog && canShowLog && !dicIgnoreLog.ContainsKey(msgId))
            {
                Debugger.Log("<color=#00ff00ff>SendData:</color>\n" +
                             string.Format("MsgId:{0}({1})", msgId, NetConst.GetPbIdStrName((ushort)msgId)));
            }
        }

        // GetBuffer can be longer than the data written, so Length bounds the payload. A null
        // pbData gives a header-only packet of 10 bytes.
        ByteStream sendData = BuildSendData(msgId, csSerializeMs.GetBuffer(), (int) csSerializeMs.Length);
        SendData(sendData);
    }

    private void CallLuaReadData(int msgId, byte[] data)
    {
        // call lua method
        funcOnReadData.BeginPCall();
        funcOnReadData.Push(msgId);
        funcOnReadData.Push(new LuaByteBuffer(data));
        funcOnReadData.PCall();
        funcOnReadData.EndPCall();
    }

    protected override void OnNetEventDispatcher(byte[] bytes)
    {
        // A packet shorter than the header is ignored without a log.
        if (bytes.Length < 10) return;

        ByteStream buffer = new ByteUtil.ByteStream(bytes);
        buffer.Position = 0;

        int msgId = BigerEndianUtil.ReadBigEndianToUShort(buffer.ReadUShort());
        // The two uint fields are read only to move past them. Their values are not used.
        BigerEndianUtil.ReadBigEndianToUInt(buffer.ReadUInt());
        BigerEndianUtil.ReadBigEndianToUInt(buffer.ReadUInt());//buffer验证码 0xbc

        // Receiving this id opens the gate that Cs_Send checks.
        if (msgId == 1007)
        {
            m_authed = true;
            csGateDropCount = 0;
        }

        if (LogEnableVars.enableNetLog)
        {
            Debug.LogFormat(
                "<color=#ffff00ff>ReceiveData:</color> 收到协议，协议号!\nMsgId:{0}",
                msgId);
        }

        //序列化出pb数据
        csDeserializeMs.Position = 0;
        csDeserializeMs.SetLength(0);
        // Copies the payload after the 10-byte header. A 26-byte packet gives 16 payload bytes.
        csDeserializeMs.Write(bytes, 10, bytes.Length - 10);
        csDeserializeMs.Position = 0;

        if (ProtoMsgManager.HasLuaCallBack(msgId))
        {
            // ToArray hands Lua its own copy, and the same message can also go to C# listeners
            // below.
            CallLuaReadData(msgId, csDeserializeMs.ToArray());
        }
        if (HasCallBack(msgId))
        {
            // Deserialized with the type registered through AddCallBack. A null result skips the
            // dispatch.
            object netMsgData = ProtoMsgManager.DeserializeObj(msgId, csDeserializeMs);
            if (netMsgData != null)
            {
                if (LogEnableVars.enableNetLog && !dicIgnoreLog.ContainsKey(msgId))
                {
                    Debug.Log("<color=#ffff00ff>ReceiveData:</color>\n" +
                              string.Format("MsgId:{0}({1})", msgId, NetConst.GetPbIdStrName((ushort) msgId)) +
                              "\n" + DecodeObjectUtils.Decode(netMsgData));
                }
                
                buildCsMsgNetData.data = netMsgData;
                dispatcher.DispatcherEvent((ushort)msgId, buildCsMsgNetData);
            }
        }
        // Reports an id with no C# or Lua listener, but only when both log flags are on.
        if (LogEnableVars.enableNetLog && LogEnableVars.enableErrorNetLog && !HasCallBack(msgId) && !ProtoMsgManager.HasLuaCallBack(msgId))
        {
            Debug.LogError(
                "<color=#ffff00ff>ReceiveData:</color> 协议没注册!\nMsgId:" +
                msgId);
        }
    }

    /// <summary>
    /// The length field counts the header too, so a 16-byte payload is framed as 26. The true
    /// branch writes the raw BitConverter bytes of each field, and the false branch uses the
    /// ByteStream writers. Every caller here uses the default.
    /// </summary>
    private ByteStream BuildSendData(int msgId, byte[] byteData, int validDataLen, bool toBigEndian = true)
    {
        ByteStream buffToSend = CreateByteStream();
        
        if (toBigEndian)
        {
            buffToSend.WriteBytes(BitConverter.GetBytes((ushort)msgId), 0, 2);
            buffToSend.WriteBytes(BitConverter.GetBytes(validDataLen + 10), 0, 4);
            buffToSend.WriteBytes(BitConverter.GetBytes(0xbc), 0, 4);
        }
        else
        {
            buffToSend.WriteUShort((ushort)msgId);
            buffToSend.WriteInt(validDataLen + 10);
            buffToSend.WriteInt(0xbc);
        }
        
        buffToSend.WriteBytes(byteData, 0, validDataLen);
        
        return buffToSend;
    }
    /// <summary>
    /// Queues into the base class queue and tries to send at once, using the sendCount left from
    /// this frame.
    /// </summary>
    private void SendData(ByteStream sendData)
    {
        cacheSendQueue.Enqueue(sendData);
        UpdateSend();
    }

    /// <summary>
    /// Calls SendMessage while the queue holds data, until sendCount reaches maxSendCount for this
    /// frame.
    /// </summary>
    private void UpdateSend(bool resetCount = false)
    {
        if (resetCount)
        {
            sendCount = 0;
        }
        for (int i = sendCount; i < maxSendCount && cacheSendQueue.Count > 0; i++)
        {
            SendMessage();
            sendCount++;
        }
    }

    /// <summary>
    /// Disposing and clearing each Lua function means later events skip them through the null
    /// checks.
    /// </summary>
    void OnDestroy()
    {
        if (funcOnConnect != null)
        {
            funcOnConnect.Dispose();
            funcOnConnect = null;
        }
        if (funcOnClose != null)
        {
            funcOnClose.Dispose();
            funcOnClose = null;
        }
        if (funcOnIOError != null)
        {
            funcOnIOError.Dispose();
            funcOnIOError = null;
        }
        if (funcOnConnectFailed != null)
        {
            funcOnConnectFailed.Dispose();
            funcOnConnectFailed = null;
        }
        if (funcOnReadData != null)
        {
            funcOnReadData.Dispose();
            funcOnReadData = null;
        }
    }

    public override void Dispose()
    {
        base.Dispose();
        
    }

    public bool HasCallBack(int msgId)
    {
        return dispatcher.HasEventListener((ushort) msgId);
    }

    /// <summary>
    /// A given msgType is registered first, so that incoming payloads for this id can be
    /// deserialized before they are dispatched.
    /// </summary>
    public void AddCallBack(ushort msgId, NetEventDispatcher.EventCallBack funCallBack, Type msgType = null)
    {
        if (msgType != null)
        {
            ProtoMsgManager.RegisterMsgType((Int16) msgId, msgType);
        }
        dispatcher.AddEventListener(msgId, funCallBack);
    }

    /// <summary>
    /// Removes only this callback from the dispatcher. Any type registered for the id stays.
    /// </summary>
    public void RemoveCallBack(ushort msgId, NetEventDispatcher.EventCallBack funCallBack)
    {
        dispatcher.RemoveEventListener(msgId, funCallBack);
    }
}
