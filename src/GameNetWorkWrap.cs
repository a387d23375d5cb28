/*
 * Exposes GameNetWork to Lua scripts through a class table whose functions and properties forward
 * to the C# instance. Register runs once against a LuaState and binds each Lua name to one static
 * callback below. Each callback reads its arguments from the Lua stack, with the instance at index
 * 1 when it is called with colon syntax. It then calls the matching member, pushes any result and
 * returns how many values it pushed. Every callback catches exceptions and turns them into a Lua
 * error through toluaL_exception, so a failure never unwinds through the native Lua call. The
 * static properties NormalKey and TestNoNet never read the object slot.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class GameNetWorkWrap
{
	public static void Register(LuaState L)
	{
		// NetWork is given as the base type, so names not registered here are looked up in
		// NetWork's bindings.
		L.BeginClass(typeof(GameNetWork), typeof(NetWork));
		L.RegFunction("GetInstance", GetInstance);
		L.RegFunction("Update", Update);
		L.RegFunction("Lua_SendByteBuffer", Lua_SendByteBuffer);
		L.RegFunction("Cs_Send", Cs_Send);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("HasCallBack", HasCallBack);
		L.RegFunction("AddCallBack", AddCallBack);
		L.RegFunction("RemoveCallBack", RemoveCallBack);
		// __eq and __tostring are Lua metamethods, so == between two wrapped instances and
		// tostring() on one go through these callbacks.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("funcOnConnect", get_funcOnConnect, set_funcOnConnect);
		L.RegVar("funcOnClose", get_funcOnClose, set_funcOnClose);
		L.RegVar("funcOnIOError", get_funcOnIOError, set_funcOnIOError);
		L.RegVar("funcOnConnectFailed", get_funcOnConnectFailed, set_funcOnConnectFailed);
		L.RegVar("funcOnReadData", get_funcOnReadData, set_funcOnReadData);
		L.RegVar("key", get_key, set_key);
		// No setter is registered, so Lua can read NormalKey but cannot assign it through this
		// binding.
		L.RegVar("NormalKey", get_NormalKey, null);
		L.RegVar("maxSendCount", get_maxSendCount, set_maxSendCount);
		L.RegVar("dicIgnoreLog", get_dicIgnoreLog, set_dicIgnoreLog);
		L.RegVar("TestNoNet", get_TestNoNet, set_TestNoNet);
		L.EndClass();
	}

	/// <summary>
	/// Lua has no overloading, so the argument count picks the overload. This is called as a static
	/// function with no self slot: zero arguments return the default instance, and one string
	/// argument returns the instance for that key. Any other count, such as two arguments, falls
	/// through to luaL_throw. A single non-string argument fails in CheckString and surfaces as a
	/// Lua error through the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetInstance(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				GameNetWork o = GameNetWork.GetInstance();
				ToLua.Push(L, o);
				return 1;
			}
			if (num == 1)
			{
				string key = ToLua.CheckString(L, 1);
				GameNetWork o2 = GameNetWork.GetInstance(key);
				ToLua.Push(L, o2);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: GameNetWork.GetInstance");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly one value, the instance, as in net:Update(). CheckArgsCount rejects extra
	/// arguments before GameNetWork.Update runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameNetWork gameNetWork = (GameNetWork)ToLua.CheckObject<GameNetWork>(L, 1);
			gameNetWork.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly three values: the instance, a numeric message id and a byte buffer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_SendByteBuffer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameNetWork gameNetWork = (GameNetWork)ToLua.CheckObject<GameNetWork>(L, 1);
			// luaL_checknumber returns a double, and the cast truncates toward zero, so 12.9
			// becomes message id 12.
			int messageID = (int)LuaDLL.luaL_checknumber(L, 2);
			// The raw bytes from argument 3 are wrapped in a LuaByteBuffer, the type
			// Lua_SendByteBuffer takes.
			LuaByteBuffer buff = new LuaByteBuffer(ToLua.CheckByteBuffer(L, 3));
			gameNetWork.Lua_SendByteBuffer(messageID, buff);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// With three values checkLog defaults to true. A fourth value must be a boolean and is passed
	/// through as checkLog. Any other count raises an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Cs_Send(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				GameNetWork gameNetWork = (GameNetWork)ToLua.CheckObject<GameNetWork>(L, 1);
				int messageID = (int)LuaDLL.luaL_checknumber(L, 2);
				// ToVarObject accepts any Lua value at index 3 and converts it to a C# object
				// without checking its type here.
				object o = ToLua.ToVarObject(L, 3);
				gameNetWork.Cs_Send(messageID, o, true);
				return 0;
			}
			if (num == 4)
			{
				GameNetWork gameNetWork2 = (GameNetWork)ToLua.CheckObject<GameNetWork>(L, 1);
				int messageID2 = (int)LuaDLL.luaL_checknumber(L, 2);
				object o2 = ToLua.ToVarObject(L, 3);
				bool checkLog = LuaDLL.luaL_checkboolean(L, 4);
				gameNetWork2.Cs_Send(messageID2, o2, checkLog);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: GameNetWork.Cs_Send");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly one value, the instance, before calling Dispose on it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameNetWork gameNetWork = (GameNetWork)ToLua.CheckObject<GameNetWork>(L, 1);
			gameNetWork.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes one boolean. The key is read as an int here, while AddCallBack and RemoveCallBack
	/// read the message id as a ushort.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HasCallBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameNetWork gameNetWork = (GameNetWork)ToLua.CheckObject<GameNetWork>(L, 1);
			int callbackKey = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = gameNetWork.HasCallBack(callbackKey);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three values register a handler for a message id. A fourth value, a type read by
	/// CheckMonoType, selects the AddCallBack overload that also takes a Type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddCallBack(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				GameNetWork gameNetWork = (GameNetWork)ToLua.CheckObject<GameNetWork>(L, 1);
				// The double is cast to ushort, so ids from 0 to 65535 pass through and fractions
				// are truncated: 7.5 gives 7.
				ushort MsgID = (ushort)LuaDLL.luaL_checknumber(L, 2);
				// CheckDelegate converts the Lua function at index 3 into a
				// NetEventDispatcher.EventCallBack delegate.
				NetEventDispatcher.EventCallBack eventCallBack = (NetEventDispatcher.EventCallBack)ToLua.CheckDelegate<NetEventDispatcher.EventCallBack>(L, 3);
				gameNetWork.AddCallBack(MsgID, eventCallBack);
				return 0;
			}
			if (num == 4)
			{
				GameNetWork gameNetWork2 = (GameNetWork)ToLua.CheckObject<GameNetWork>(L, 1);
				ushort MsgID2 = (ushort)LuaDLL.luaL_checknumber(L, 2);
				NetEventDispatcher.EventCallBack eventCallBack2 = (NetEventDispatcher.EventCallBack)ToLua.CheckDelegate<NetEventDispatcher.EventCallBack>(L, 3);
				Type type = ToLua.CheckMonoType(L, 4);
				gameNetWork2.AddCallBack(MsgID2, eventCallBack2, type);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: GameNetWork.AddCallBack");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the same instance, id and handler as AddCallBack's three-value form. The handler is
	/// converted by CheckDelegate before it is passed to RemoveCallBack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveCallBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameNetWork gameNetWork = (GameNetWork)ToLua.CheckObject<GameNetWork>(L, 1);
			ushort MsgID = (ushort)LuaDLL.luaL_checknumber(L, 2);
			NetEventDispatcher.EventCallBack eventCallBack = (NetEventDispatcher.EventCallBack)ToLua.CheckDelegate<NetEventDispatcher.EventCallBack>(L, 3);
			gameNetWork.RemoveCallBack(MsgID, eventCallBack);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both operands are cast to UnityEngine.Object and compared with its == operator. If either
	/// value is not a UnityEngine.Object, the cast throws and the comparison ends in a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = obj == obj2;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The getters below share this pattern. obj is declared outside the try so the catch can pass
	/// it to toluaL_exception with the nil-index message, for the case where index 1 held nil and
	/// the field access threw.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_funcOnConnect(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFunction funcOnConnect = ((GameNetWork)obj).funcOnConnect;
			// Pushes the stored LuaFunction reference back to Lua.
			ToLua.Push(L, funcOnConnect);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index funcOnConnect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_funcOnClose(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFunction funcOnClose = ((GameNetWork)obj).funcOnClose;
			ToLua.Push(L, funcOnClose);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index funcOnClose on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_funcOnIOError(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFunction funcOnIOError = ((GameNetWork)obj).funcOnIOError;
			ToLua.Push(L, funcOnIOError);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index funcOnIOError on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_funcOnConnectFailed(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFunction funcOnConnectFailed = ((GameNetWork)obj).funcOnConnectFailed;
			ToLua.Push(L, funcOnConnectFailed);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index funcOnConnectFailed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_funcOnReadData(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFunction funcOnReadData = ((GameNetWork)obj).funcOnReadData;
			ToLua.Push(L, funcOnReadData);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index funcOnReadData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_key(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			string key = ((GameNetWork)obj).key;
			LuaDLL.lua_pushstring(L, key);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index key on a nil value");
		}
	}

	/// <summary>
	/// Static field: index 1 is never read, so the value is the same whatever object the property
	/// is read through.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NormalKey(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, GameNetWork.NormalKey);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxSendCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int maxSendCount = ((GameNetWork)obj).maxSendCount;
			LuaDLL.lua_pushinteger(L, maxSendCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxSendCount on a nil value");
		}
	}

	/// <summary>
	/// The dictionary object is pushed with PushSealed, ToLua's push for sealed types, typed as
	/// Dictionary&lt;int, bool&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dicIgnoreLog(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Dictionary<int, bool> dicIgnoreLog = ((GameNetWork)obj).dicIgnoreLog;
			ToLua.PushSealed(L, dicIgnoreLog);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index dicIgnoreLog on a nil value");
		}
	}

	/// <summary>
	/// Static field like NormalKey, so the object slot is ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TestNoNet(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, GameNetWork.TestNoNet);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The setters below share this pattern: index 1 is the object and index 2 the new value. A
	/// value of the wrong type makes CheckLuaFunction throw before the assignment, so the previous
	/// callback stays in place.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_funcOnConnect(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GameNetWork gameNetWork = (GameNetWork)obj;
			LuaFunction funcOnConnect = ToLua.CheckLuaFunction(L, 2);
			gameNetWork.funcOnConnect = funcOnConnect;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index funcOnConnect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_funcOnClose(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GameNetWork gameNetWork = (GameNetWork)obj;
			LuaFunction funcOnClose = ToLua.CheckLuaFunction(L, 2);
			gameNetWork.funcOnClose = funcOnClose;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index funcOnClose on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_funcOnIOError(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GameNetWork gameNetWork = (GameNetWork)obj;
			LuaFunction funcOnIOError = ToLua.CheckLuaFunction(L, 2);
			gameNetWork.funcOnIOError = funcOnIOError;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index funcOnIOError on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_funcOnConnectFailed(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GameNetWork gameNetWork = (GameNetWork)obj;
			LuaFunction funcOnConnectFailed = ToLua.CheckLuaFunction(L, 2);
			gameNetWork.funcOnConnectFailed = funcOnConnectFailed;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index funcOnConnectFailed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_funcOnReadData(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GameNetWork gameNetWork = (GameNetWork)obj;
			LuaFunction funcOnReadData = ToLua.CheckLuaFunction(L, 2);
			gameNetWork.funcOnReadData = funcOnReadData;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index funcOnReadData on a nil value");
		}
	}

	/// <summary>
	/// CheckString throws on a non-string value, which leaves the current key unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_key(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GameNetWork gameNetWork = (GameNetWork)obj;
			string key = ToLua.CheckString(L, 2);
			gameNetWork.key = key;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index key on a nil value");
		}
	}

	/// <summary>
	/// The value is truncated like the other numeric arguments, so 5.8 stores 5.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxSendCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GameNetWork gameNetWork = (GameNetWork)obj;
			int maxSendCount = (int)LuaDLL.luaL_checknumber(L, 2);
			gameNetWork.maxSendCount = maxSendCount;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxSendCount on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole dictionary reference. CheckObject requires argument 2 to be a
	/// Dictionary&lt;int, bool&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dicIgnoreLog(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GameNetWork gameNetWork = (GameNetWork)obj;
			Dictionary<int, bool> dicIgnoreLog = (Dictionary<int, bool>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, bool>));
			gameNetWork.dicIgnoreLog = dicIgnoreLog;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index dicIgnoreLog on a nil value");
		}
	}

	/// <summary>
	/// Static setter: the new value is still at index 2, because Lua passes the indexed object
	/// first, and that object is ignored here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TestNoNet(IntPtr L)
	{
		try
		{
			GameNetWork.TestNoNet = LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
