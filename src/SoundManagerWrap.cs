/*
 * Exposes SoundManager to Lua: the static ins (made on first use) and the calls that play a scene's
 * music and a dialogue line by resource url (Sound/BGM/..., Sound/Dialog/...), each on its mixer
 * group's source once the clip is loaded. Every exception is turned into a Lua error.
 */
using System;
using LuaInterface;
using UnityEngine;

public class SoundManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SoundManager), typeof(MonoBehaviour));
		L.RegFunction("PlaySceneBGM", PlaySceneBGM);
		L.RegFunction("PlayDialog", PlayDialog);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("ins", get_ins, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlaySceneBGM(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SoundManager obj = (SoundManager)ToLua.CheckObject<SoundManager>(L, 1);
			obj.PlaySceneBGM(ToLua.CheckString(L, 2));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayDialog(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SoundManager obj = (SoundManager)ToLua.CheckObject<SoundManager>(L, 1);
			obj.PlayDialog(ToLua.CheckString(L, 2));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ins(IntPtr L)
	{
		try
		{
			ToLua.Push(L, SoundManager.ins);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
