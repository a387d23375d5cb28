/*
 * Publishes the LogEnableVars switches to Lua as readable and writable boolean properties, along
 * with a no-argument New constructor. Every getter and setter works on a static field of
 * LogEnableVars. A change made from any Lua script, or from C#, is therefore seen everywhere at
 * once, whether or not an instance was ever created. Each callback follows the LuaCSFunction
 * contract: it returns how many values it left on the Lua stack. Any C# exception is turned into a
 * Lua error by toluaL_exception instead of escaping into native code.
 */
using System;
using UnityEngine;

using LuaInterface;

public class LogEnableVarsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LogEnableVars), typeof(System.Object));
		L.RegFunction("New", _CreateLogEnableVars);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, which Lua calls when the property is read or
		// assigned.
		L.RegVar("enableLoadLog", get_enableLoadLog, set_enableLoadLog);
		L.RegVar("enableNetLog", get_enableNetLog, set_enableNetLog);
		L.RegVar("enableLuaNetLog", get_enableLuaNetLog, set_enableLuaNetLog);
		L.RegVar("enableErrorNetLog", get_enableErrorNetLog, set_enableErrorNetLog);
		L.RegVar("enableLuaConfigLog", get_enableLuaConfigLog, set_enableLuaConfigLog);
		L.RegVar("enableAnimationModule", get_enableAnimationModule, set_enableAnimationModule);
		L.RegVar("enableStoryModule", get_enableStoryModule, set_enableStoryModule);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLogEnableVars(IntPtr L)
	{
		try
		{
			// New accepts only an empty argument list. New() gives a count of 0 and builds an
			// instance, while New(x) gives a count of 1 and raises the ctor error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				LogEnableVars obj = new LogEnableVars();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LogEnableVars.New");
			}
		}
		catch (Exception e)
		{
			// Converts any C# exception into a Lua error so it never unwinds through the native
			// Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableLoadLog(IntPtr L)
	{
		try
		{
			// Getters push one boolean and return 1, the number of results Lua receives.
			LuaDLL.lua_pushboolean(L, LogEnableVars.enableLoadLog);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableNetLog(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, LogEnableVars.enableNetLog);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableLuaNetLog(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, LogEnableVars.enableLuaNetLog);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableErrorNetLog(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, LogEnableVars.enableErrorNetLog);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableLuaConfigLog(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, LogEnableVars.enableLuaConfigLog);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableAnimationModule(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, LogEnableVars.enableAnimationModule);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableStoryModule(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, LogEnableVars.enableStoryModule);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableLoadLog(IntPtr L)
	{
		try
		{
			// The new value sits at stack position 2. luaL_checkboolean raises a Lua error if it
			// is not a boolean, and the field is then left unchanged. Setters return 0 because an
			// assignment yields no results.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			LogEnableVars.enableLoadLog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableNetLog(IntPtr L)
	{
		try
		{
			// Writing the static field changes enableNetLog for every reader, not just for the
			// object the assignment was made through.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			LogEnableVars.enableNetLog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableLuaNetLog(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			LogEnableVars.enableLuaNetLog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableErrorNetLog(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			LogEnableVars.enableErrorNetLog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableLuaConfigLog(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			LogEnableVars.enableLuaConfigLog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableAnimationModule(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			LogEnableVars.enableAnimationModule = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableStoryModule(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			LogEnableVars.enableStoryModule = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
