/*
 * Exposes the login-server record to Lua as a class with a zero-argument New, a __tostring and six
 * fields that scripts can read and assign. Register must build the class table on the LuaState
 * first, and after that each callback works only on the Lua stack. The record sits in slot 1, and
 * the value being assigned sits in slot 2. Getters push one result and return 1, setters return 0,
 * and any exception is caught and raised as a Lua error.
 */
using System;
using LuaInterface;

public class com_tornevex_proto_AppLoginServerInfoWrap
{
	/// <summary>
	/// The calls between BeginClass and EndClass define the whole class, so each RegFunction and
	/// RegVar has to stay inside that pair. Pairing a getter with a setter in each RegVar is what
	/// makes every field writable as well as readable.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(com.tornevex.proto.AppLoginServerInfo), typeof(System.Object));
		L.RegFunction("New", _Createcom_tornevex_proto_AppLoginServerInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("loginIp", get_loginIp, set_loginIp);
		L.RegVar("loginPort", get_loginPort, set_loginPort);
		L.RegVar("serverName", get_serverName, set_serverName);
		L.RegVar("serverId", get_serverId, set_serverId);
		L.RegVar("version", get_version, set_version);
		L.RegVar("forceUpdateKey", get_forceUpdateKey, set_forceUpdateKey);
		L.EndClass();
	}

	/// <summary>
	/// This is the Lua New entry. It accepts only an empty call: lua_gettop returns the argument
	/// count, so New() gives 0 and builds the record, while New(1) gives 1 and raises the ctor
	/// error. The single pushed record is why it returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createcom_tornevex_proto_AppLoginServerInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				com.tornevex.proto.AppLoginServerInfo obj = new com.tornevex.proto.AppLoginServerInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: com.tornevex.proto.AppLoginServerInfo.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The record comes from slot 1 and is cast. A wrong type fails the cast, and a null record
	/// fails on the field read. The catch turns either failure into a Lua error whose message is
	/// written for the nil case.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loginIp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            com.tornevex.proto.AppLoginServerInfo obj = (com.tornevex.proto.AppLoginServerInfo)o;
			string ret = obj.loginIp;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loginIp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loginPort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            com.tornevex.proto.AppLoginServerInfo obj = (com.tornevex.proto.AppLoginServerInfo)o;
			// loginPort is a uint and can reach 4294967295, which is beyond int's range. It is
			// therefore pushed with lua_pushnumber as a double rather than with lua_pushinteger.
			uint ret = obj.loginPort;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loginPort on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_serverName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            com.tornevex.proto.AppLoginServerInfo obj = (com.tornevex.proto.AppLoginServerInfo)o;
			string ret = obj.serverName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_serverId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            com.tornevex.proto.AppLoginServerInfo obj = (com.tornevex.proto.AppLoginServerInfo)o;
			string ret = obj.serverId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_version(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            com.tornevex.proto.AppLoginServerInfo obj = (com.tornevex.proto.AppLoginServerInfo)o;
			// version is a C# int, so it fits lua_pushinteger without loss.
			int ret = obj.version;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index version on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_forceUpdateKey(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            com.tornevex.proto.AppLoginServerInfo obj = (com.tornevex.proto.AppLoginServerInfo)o;
			string ret = obj.forceUpdateKey;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index forceUpdateKey on a nil value");
		}
	}

	/// <summary>
	/// The string setters follow the assignment record.field = value, with the record in slot 1 and
	/// the value in slot 2. CheckString raises a Lua error for a value it cannot read as a string.
	/// Nothing is pushed, so the setter returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loginIp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.tornevex.proto.AppLoginServerInfo obj = (com.tornevex.proto.AppLoginServerInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.loginIp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loginIp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loginPort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.tornevex.proto.AppLoginServerInfo obj = (com.tornevex.proto.AppLoginServerInfo)o;
			// luaL_checknumber rejects non-numbers, and the uint cast then drops any fraction, so
			// 8080.6 stores 8080.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.loginPort = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loginPort on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_serverName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.tornevex.proto.AppLoginServerInfo obj = (com.tornevex.proto.AppLoginServerInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.serverName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_serverId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.tornevex.proto.AppLoginServerInfo obj = (com.tornevex.proto.AppLoginServerInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.serverId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_version(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.tornevex.proto.AppLoginServerInfo obj = (com.tornevex.proto.AppLoginServerInfo)o;
			// The int cast drops the fraction toward zero, so 3.7 stores 3 and -3.7 stores -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.version = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index version on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_forceUpdateKey(IntPtr L)
	{
		object o = null;

		try
		{
			// forceUpdateKey is set like the other string fields. It is a plain string, so the
			// value is stored as it arrives from slot 2, with nothing in between.
			o = ToLua.ToObject(L, 1);
			com.tornevex.proto.AppLoginServerInfo obj = (com.tornevex.proto.AppLoginServerInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.forceUpdateKey = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index forceUpdateKey on a nil value");
		}
	}
}
