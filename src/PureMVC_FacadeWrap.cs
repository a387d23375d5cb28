/*
 * Exposes PureMVC.Facade, the base class AppFacadeWrap names, so scripts reach what AppFacade
 * inherits: AppFacade.instance:SendNotification(name, body, type) hands a notification from Lua to
 * the C# commands and mediators (a Lua table arrives as a LuaTable body). Each callback returns the
 * count of values it pushed; exceptions are raised as Lua errors.
 */
using System;
using LuaInterface;

public class PureMVC_FacadeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PureMVC.Facade), typeof(System.Object));
		L.RegFunction("SendNotification", SendNotification);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendNotification(IntPtr L)
	{
		try
		{
			// The body and type may be left out, as in C#: facade:SendNotification(name).
			int count = LuaDLL.lua_gettop(L);

			if (count >= 2 && count <= 4)
			{
				PureMVC.Facade obj = (PureMVC.Facade)ToLua.CheckObject<PureMVC.Facade>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				object arg1 = ToLua.ToVarObject(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				obj.SendNotification(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PureMVC.Facade.SendNotification");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
