/*
 * The message relay between the game socket and its listeners. C# listeners register the protobuf
 * type of their message id (GameNetWork.AddCallBack), and DeserializeObj turns a received payload
 * into that type. The Lua side keeps its own handlers by id: HasLuaCallBack asks the main script
 * (LuaPort_HasNetMsgCallBack) whether it has one, so only those payloads are handed to Lua.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;
using ProtoBuf.Meta;

public class ProtoMsgManager
{
    public const string LuaPort_HasNetMsgCallBack = "LuaPort_HasNetMsgCallBack";

    // Message id (as the unsigned id on the wire) -> the protobuf type its payload holds.
    private static Dictionary<int, Type> msgTypes = new Dictionary<int, Type>();

    public static void Init()
    {
        msgTypes.Clear();
    }

    public static void RegisterMsgType(Int16 msgId, Type msgType)
    {
        msgTypes[(ushort)msgId] = msgType;
    }

    /// <summary>
    /// The payload read as the type registered for the id; null when none is registered.
    /// </summary>
    public static object DeserializeObj(int msgId, Stream stream)
    {
        Type msgType;
        if (!msgTypes.TryGetValue(msgId, out msgType)) return null;
        return RuntimeTypeModel.Default.Deserialize(stream, null, msgType);
    }

    /// <summary>
    /// False while no main script runs.
    /// </summary>
    public static bool HasLuaCallBack(int msgId)
    {
        LuaFunction func = LuaPort.GetLuaFun(LuaPort_HasNetMsgCallBack);
        if (func == null) return false;
        bool has = func.Invoke<int, bool>(msgId);
        func.Dispose();
        return has;
    }
}
