/// <summary>
/// Exposes a NetWork component to Lua scripts through ToLua, so Lua can start and end a connection,
/// compare instances and get or set its fields. Register runs once against a LuaState and binds
/// each Lua-visible name to one of the static handlers below. Each handler reads its arguments from
/// the Lua stack, calls into the NetWork object, pushes any result back and returns how many values
/// it pushed. Any exception is caught inside the handler and handed to toluaL_exception, so it
/// surfaces as a Lua error rather than escaping into native code. Method handlers check their
/// argument count, while the property handlers read the object from stack slot 1 without checking.
/// </summary>
public class NetWorkWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        // Passing MonoBehaviour as the base type lets Lua reach inherited members through the base
        // class's registration; every RegFunction and RegVar must sit between BeginClass and
        // EndClass.
        L.BeginClass(typeof(NetWork), typeof(UnityEngine.MonoBehaviour));
        L.RegFunction("Connect", Connect);
        L.RegFunction("Dispose", Dispose);
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.RegVar("onConnect", get_onConnect, set_onConnect);
        L.RegVar("onClose", get_onClose, set_onClose);
        L.RegVar("onIOError", get_onIOError, set_onIOError);
        L.RegVar("onConnectFailed", get_onConnectFailed, set_onConnectFailed);
        L.RegVar("ws", get_ws, set_ws);
        L.RegVar("address", get_address, set_address);
        // A null setter makes isConnected read-only from Lua.
        L.RegVar("isConnected", get_isConnected, null);
        L.EndClass();
    }

    /// <summary>
    /// The attribute lets this static method be handed to native Lua as a callback, which
    /// ahead-of-time compiled builds need.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Connect(System.IntPtr L)
    {
        try
        {
            // Two slots are expected, the NetWork itself and the address string, as in a Lua call
            // such as net:Connect(addr).
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            NetWork obj = (NetWork)LuaInterface.ToLua.CheckObject<NetWork>(L, 1);
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.Connect(arg0);
            // Returning 0 tells Lua the call produced no values.
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Dispose(System.IntPtr L)
    {
        try
        {
            // Only the object itself is taken, so a Lua call looks like net:Dispose().
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            NetWork obj = (NetWork)LuaInterface.ToLua.CheckObject<NetWork>(L, 1);
            obj.Dispose();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int op_Equality(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // ToObject is used instead of CheckObject, so nil or any Unity object may be compared;
            // a value that is not a UnityEngine.Object fails the cast and becomes a Lua error.
            UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
            // The comparison uses UnityEngine.Object's == operator rather than reference equality,
            // so a destroyed component compares equal to nil.
            bool o = arg0 == arg1;
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_onConnect(System.IntPtr L)
    {
        // o is declared outside the try so the catch can pass the object it read, along with the
        // nil-index message, to toluaL_exception.
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            // If slot 1 holds nil, obj is null and reading its field throws, which the catch
            // reports as an indexing error.
            NetWork obj = (NetWork)o;
            System.Action ret = obj.onConnect;
            // The handler is pushed as a delegate; an unset handler is pushed as a null delegate.
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onConnect on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_onClose(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWork obj = (NetWork)o;
            System.Action ret = obj.onClose;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onClose on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_onIOError(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWork obj = (NetWork)o;
            System.Action ret = obj.onIOError;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onIOError on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_onConnectFailed(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWork obj = (NetWork)o;
            System.Action ret = obj.onConnectFailed;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onConnectFailed on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_ws(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWork obj = (NetWork)o;
            UnityWebSocket.WebSocket ret = obj.ws;
            // PushObject is used because the WebSocket is a plain object, not a delegate or
            // string.
            LuaInterface.ToLua.PushObject(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ws on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_address(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWork obj = (NetWork)o;
            System.String ret = obj.address;
            // The address goes out as a Lua string through lua_pushstring.
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index address on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_isConnected(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWork obj = (NetWork)o;
            // The value is read from the component on every access; no copy is kept here, so Lua
            // always sees the current state.
            System.Boolean ret = obj.isConnected;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isConnected on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_onConnect(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWork obj = (NetWork)o;
            // CheckDelegate requires slot 2 to hold a value it can turn into a System.Action,
            // typically a Lua function; anything else raises an error before the field is touched.
            System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
            // Plain assignment replaces any handler already stored rather than adding to it, so
            // setting onConnect twice leaves only the second function.
            obj.onConnect = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onConnect on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_onClose(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWork obj = (NetWork)o;
            // As with onConnect, the new Action replaces the old close handler.
            System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
            obj.onClose = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onClose on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_onIOError(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWork obj = (NetWork)o;
            // The new Action replaces the old I/O-error handler instead of being added to it.
            System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
            obj.onIOError = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onIOError on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_onConnectFailed(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWork obj = (NetWork)o;
            // The new Action replaces the old connect-failed handler.
            System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
            obj.onConnectFailed = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onConnectFailed on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_ws(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWork obj = (NetWork)o;
            // CheckObject rejects a value in slot 2 that is not a UnityWebSocket.WebSocket, so a
            // wrong type cannot be stored in ws.
            UnityWebSocket.WebSocket arg0 = (UnityWebSocket.WebSocket)LuaInterface.ToLua.CheckObject<UnityWebSocket.WebSocket>(L, 2);
            // This sets the field only; nothing here opens, closes or disposes the socket it
            // replaces.
            obj.ws = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ws on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_address(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWork obj = (NetWork)o;
            // CheckString makes slot 2 required and raises a Lua error if it cannot be read as a
            // string.
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            // This only stores the field; Connect takes its own address argument and is not called
            // here.
            obj.address = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index address on a nil value");
        }
    }
}
