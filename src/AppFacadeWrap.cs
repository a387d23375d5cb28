/*
 * Exposes AppFacade to Lua as a subclass of PureMVC.Facade, so scripts can build one with New,
 * read the static instance, and add or remove multi-commands. Each callback pulls its arguments
 * from the Lua stack, calls the C# member and returns the count of values it pushed. Exceptions
 * are raised as Lua errors.
 */
using System;

public class AppFacadeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
        L.BeginClass(typeof(AppFacade), typeof(PureMVC.Facade), null);
		L.RegFunction("RegisterMultiCommand", new LuaInterface.LuaCSFunction(RegisterMultiCommand));
		L.RegFunction("RemoveMultiCommand", new LuaInterface.LuaCSFunction(RemoveMultiCommand));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateAppFacade));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("instance", new LuaInterface.LuaCSFunction(get_instance), null);
		L.EndClass();
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateAppFacade(IntPtr L)
	{
		try
		{
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // Only the zero-argument constructor is bound, so AppFacade.New(x) reaches the throw
            // below.
            if (count == 0)
			{
				AppFacade obj = new AppFacade();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AppFacade.New");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RegisterMultiCommand(IntPtr L)
	{
		try
		{
            int count = LuaInterface.LuaDLL.lua_gettop(L);
			AppFacade obj = (AppFacade)LuaInterface.ToLua.CheckObject<AppFacade>(L, 1);
			System.Type arg0 = LuaInterface.ToLua.CheckMonoType(L, 2);
			// Everything on the stack after the facade and the type is packed into a string array.
			// For example, facade:RegisterMultiCommand(T, "a", "b") has 4 slots, so 4 - 2 = 2
			// names are read starting at slot 3.
			System.String[] arg1 = LuaInterface.ToLua.CheckParamsString(L, 3, count - 2);
			obj.RegisterMultiCommand(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveMultiCommand(IntPtr L)
	{
		try
		{
            int count = LuaInterface.LuaDLL.lua_gettop(L);
			AppFacade obj = (AppFacade)LuaInterface.ToLua.CheckObject<AppFacade>(L, 1);
			// Uses the same packing, with only the facade ahead of the names: 3 slots give 2 names
			// read from slot 2.
			System.String[] arg0 = LuaInterface.ToLua.CheckParamsString(L, 2, count - 1);
			obj.RemoveMultiCommand(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, AppFacade.instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
