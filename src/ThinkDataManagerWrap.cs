/*
 * Registers ThinkDataManager as a Lua class and supplies the static callbacks Lua invokes for it.
 * Register must run on the LuaState before scripts use the class. Each callback reads its
 * arguments by stack position and calls the matching static ThinkDataManager member. It then
 * pushes any result and returns the number of values pushed. When two overloads take the same
 * number of arguments, the Lua type of argument 2 picks between them, and any C# exception becomes
 * a Lua error.
 */
using LuaInterface;
using System;

public class ThinkDataManagerWrap
{
	public static void Register(LuaState L)
	{
		// Each RegFunction or RegVar call must sit between BeginClass and EndClass to land in this
		// class's table. The string is the name scripts use.
		L.BeginClass(typeof(ThinkDataManager), typeof(System.Object), null);
		L.RegFunction("CreateInstrance", CreateInstrance);
		L.RegFunction("GetDeviceId", GetDeviceId);
		L.RegFunction("SendThinkingAnalyticsEvent", SendThinkingAnalyticsEvent);
		L.RegFunction("GetDotName", GetDotName);
		L.RegFunction("New", _CreateThinkDataManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Reading isCreate from Lua calls get_isCreate, and assigning to it calls set_isCreate.
		L.RegVar("isCreate", get_isCreate, set_isCreate);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateThinkDataManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ThinkDataManager obj = new ThinkDataManager();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ThinkDataManager.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateInstrance(IntPtr L)
	{
		try
		{
            int count = LuaDLL.lua_gettop(L);

            // Given only an app id, an empty url is passed, so CreateInstrance(appid) behaves like
            // CreateInstrance(appid, "").
            if (count == 1)
            {
                string appid = ToLua.CheckString(L, 1);
                ThinkDataManager.CreateInstrance(appid, "");
                return 0;
            }
            else if (count == 2)
            {
                string appid = ToLua.CheckString(L, 1);
                string url = ToLua.CheckString(L, 2);
                ThinkDataManager.CreateInstrance(appid,url);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkDataManager.CreateInstrance");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDeviceId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = ThinkDataManager.GetDeviceId();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendThinkingAnalyticsEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Given only a name, no_print defaults to true.
			if (count == 1)
			{
				string eventName = ToLua.CheckString(L, 1);
				ThinkDataManager.SendThinkingAnalyticsEvent(eventName, true);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<bool>(L, 2))
			{
				string eventName = ToLua.CheckString(L, 1);
				bool no_print = LuaDLL.lua_toboolean(L, 2);
				ThinkDataManager.SendThinkingAnalyticsEvent(eventName, no_print);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<LuaTable>(L, 2))
			{
                // For two arguments, a boolean second argument picks the flag overload, and a
                // table picks this properties overload with no_print true. Any other type, such as
                // a number, reaches the throw below.
                string eventName = ToLua.CheckString(L, 1);
                LuaTable eventProperties = ToLua.ToLuaTable(L, 2);
                ThinkDataManager.SendThinkingAnalyticsEvent(eventName, eventProperties, true);
				return 0;
			}
            else if (count == 3)
            {
                string eventName = ToLua.CheckString(L, 1);
                LuaTable eventProperties = ToLua.CheckLuaTable(L, 2);
                // Three arguments always mean name, table and flag; each check raises a Lua error
                // on a wrong type.
                bool no_print = LuaDLL.luaL_checkboolean(L, 3);
                ThinkDataManager.SendThinkingAnalyticsEvent(eventName, eventProperties, no_print);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkDataManager.SendThinkingAnalyticsEvent");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDotName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that argument 1 is an EnumPrintDotType before the cast.
			EnumPrintDotType type = (EnumPrintDotType)ToLua.CheckObject(L, 1, typeof(EnumPrintDotType));
			string o = ThinkDataManager.GetDotName(type);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isCreate(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, ThinkDataManager.isCreate);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isCreate(IntPtr L)
	{
		try
		{
			// Index 2 holds the assigned value. Index 1 is never read, because isCreate is static.
			ThinkDataManager.isCreate = LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
