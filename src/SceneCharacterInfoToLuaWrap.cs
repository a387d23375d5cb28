/*
 * Exposes SceneCharacterInfoToLua's lookups to Lua: a character, or its info, by id (the main city
 * first, then with allModel the animation and story scenes), and the hero; AddFiveRobot adds test
 * robots to the city. A missing character comes back as nil. Every exception is turned into a Lua
 * error.
 */
using System;
using LuaInterface;

public class SceneCharacterInfoToLuaWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SceneCharacterInfoToLua), typeof(System.Object));
		L.RegFunction("GetCharacterInfo", GetCharacterInfo);
		L.RegFunction("GetCharacter", GetCharacter);
		L.RegFunction("GetMainCharacter", GetMainCharacter);
		L.RegFunction("AddFiveRobot", AddFiveRobot);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCharacterInfo(IntPtr L)
	{
		try
		{
			// allModel may be left out, as in C#: GetCharacterInfo(id).
			int count = LuaDLL.lua_gettop(L);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
			bool arg1 = count > 1 && LuaDLL.luaL_checkboolean(L, 2);
			CCharacterInfo o = SceneCharacterInfoToLua.GetCharacterInfo(arg0, arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCharacter(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
			bool arg1 = count > 1 && LuaDLL.luaL_checkboolean(L, 2);
			BaseCharacter o = SceneCharacterInfoToLua.GetCharacter(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMainCharacter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ToLua.Push(L, SceneCharacterInfoToLua.GetMainCharacter());
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddFiveRobot(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
			SceneCharacterInfoToLua.AddFiveRobot(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
