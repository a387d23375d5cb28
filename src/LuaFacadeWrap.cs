/*
 * Publishes LuaFacade's static fnNotification to Lua as a readable and writable property, so the
 * main script can hand over the one function that every LuaFacade.SendNotification calls. Each
 * callback returns how many values it left on the Lua stack; C# exceptions become Lua errors.
 */
using System;
using LuaInterface;

public class LuaFacadeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFacade), typeof(System.Object));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("fnNotification", get_fnNotification, set_fnNotification);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fnNotification(IntPtr L)
	{
		try
		{
			ToLua.Push(L, LuaFacade.fnNotification);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fnNotification(IntPtr L)
	{
		try
		{
			// The new value sits at stack position 2; nil clears the function.
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			LuaFacade.fnNotification = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
