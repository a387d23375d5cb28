/*
 * Exposes LoadingTipData to Lua, so a script can fill the loading tip prompt that
 * OPEN_LOADING_TIP_PANEL shows: New, then the text, the layout (LoadingTipType, as its number)
 * and the two button callbacks, Lua functions turned into System.Action by DelegateFactory. The
 * fields are write-only from Lua. Every exception is turned into a Lua error.
 */
using System;
using LuaInterface;

public class LoadingTipDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LoadingTipData), typeof(System.Object));
		L.RegFunction("New", _CreateLoadingTipData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("tipType", null, set_tipType);
		L.RegVar("cancelFun", null, set_cancelFun);
		L.RegVar("okFun", null, set_okFun);
		L.RegVar("label", null, set_label);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLoadingTipData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ToLua.PushObject(L, new LoadingTipData());
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tipType(IntPtr L)
	{
		try
		{
			LoadingTipData obj = (LoadingTipData)ToLua.CheckObject<LoadingTipData>(L, 1);
			obj.tipType = (LoadingTipType)ToLua.CheckObject(L, 2, typeof(LoadingTipType));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cancelFun(IntPtr L)
	{
		try
		{
			LoadingTipData obj = (LoadingTipData)ToLua.CheckObject<LoadingTipData>(L, 1);
			obj.cancelFun = ToLua.CheckDelegate<Action>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_okFun(IntPtr L)
	{
		try
		{
			LoadingTipData obj = (LoadingTipData)ToLua.CheckObject<LoadingTipData>(L, 1);
			obj.okFun = ToLua.CheckDelegate<Action>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_label(IntPtr L)
	{
		try
		{
			LoadingTipData obj = (LoadingTipData)ToLua.CheckObject<LoadingTipData>(L, 1);
			obj.label = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
