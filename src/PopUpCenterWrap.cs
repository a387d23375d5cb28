/*
 * Exposes the two answers of PopUpCenter's confirm tip to Lua: the script that shows the tip
 * (LuaPort_ShowTipConfirmUI) calls TipConfirmUIOkFunc or TipConfirmUICancelFunc when it is answered,
 * which runs the callback the C# caller of ShowTipComfirmUI gave, once. Every exception is turned
 * into a Lua error.
 */
using System;
using LuaInterface;

public class PopUpCenterWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PopUpCenter), typeof(System.Object));
		L.RegFunction("TipConfirmUIOkFunc", TipConfirmUIOkFunc);
		L.RegFunction("TipConfirmUICancelFunc", TipConfirmUICancelFunc);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TipConfirmUIOkFunc(IntPtr L)
	{
		try
		{
			// The check box's state may be left out, as in C#: TipConfirmUIOkFunc().
			bool arg0 = LuaDLL.lua_gettop(L) > 0 && LuaDLL.luaL_checkboolean(L, 1);
			PopUpCenter.TipConfirmUIOkFunc(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TipConfirmUICancelFunc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			PopUpCenter.TipConfirmUICancelFunc();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
