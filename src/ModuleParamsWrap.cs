/*
 * Exposes ModuleParams to Lua, so a script can open or close a window by name through
 * HANDLE_MODULE: New(name[, action]) with action ModuleParams.act_Open (the default) or
 * ModuleParams.act_Close. Every exception is turned into a Lua error.
 */
using System;
using LuaInterface;

public class ModuleParamsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ModuleParams), typeof(System.Object));
		L.RegFunction("New", _CreateModuleParams);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("act_Open", get_act_Open, null);
		L.RegVar("act_Close", get_act_Close, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateModuleParams(IntPtr L)
	{
		try
		{
			// The action may be left out, as in C#: new ModuleParams(name) opens.
			string arg0 = ToLua.CheckString(L, 1);
			int arg1 = LuaDLL.lua_gettop(L) > 1 ? (int)LuaDLL.luaL_checknumber(L, 2) : ModuleParams.act_Open;
			ToLua.PushObject(L, new ModuleParams(arg0, arg1));
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_act_Open(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, ModuleParams.act_Open);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_act_Close(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, ModuleParams.act_Close);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
