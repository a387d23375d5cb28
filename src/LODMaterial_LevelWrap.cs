/*
 * Exposes the LODMaterial_Level enum to Lua as a table of its five members plus an IntToEnum
 * converter. It also installs the type-check and push hooks that let generic marshalling code
 * carry this enum across the boundary.
 */
using System;
using UnityEngine;

using LuaInterface;

public class LODMaterial_LevelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(LODMaterial_Level));
		// Each member is registered with a getter and a null setter, so Lua can read these values
		// but cannot assign them.
		L.RegVar("veryHigh", new LuaCSFunction(get_veryHigh), null);
		L.RegVar("high", new LuaCSFunction(get_high), null);
		L.RegVar("medium", new LuaCSFunction(get_medium), null);
		L.RegVar("low", new LuaCSFunction(get_low), null);
		L.RegVar("none", new LuaCSFunction(get_none), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// Hooking TypeTraits and StackTraits lets generic ToLua code check and push
		// LODMaterial_Level values without naming these wrapper methods.
		TypeTraits<LODMaterial_Level>.Check = CheckType;
		StackTraits<LODMaterial_Level>.Push = Push;
	}

	static void Push(IntPtr L, LODMaterial_Level arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
    {
		return TypeChecker.CheckEnumType(typeof(LODMaterial_Level), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_veryHigh(IntPtr L)
	{
		ToLua.Push(L, LODMaterial_Level.veryHigh);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_high(IntPtr L)
	{
		ToLua.Push(L, LODMaterial_Level.high);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_medium(IntPtr L)
	{
		ToLua.Push(L, LODMaterial_Level.medium);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_low(IntPtr L)
	{
		ToLua.Push(L, LODMaterial_Level.low);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_none(IntPtr L)
	{
		ToLua.Push(L, LODMaterial_Level.none);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber returns a double, and the int cast truncates it toward zero, so 2.9 becomes
		// 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		LODMaterial_Level o = (LODMaterial_Level)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
