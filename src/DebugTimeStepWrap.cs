/*
 * Binds static DebugTimeStep members to a Lua class table so scripts can call them. Register
 * installs each callback, and each callback follows the same pattern: it reads arguments from the
 * Lua stack, forwards them to DebugTimeStep, and returns how many values it pushed back. Every
 * callback catches all exceptions and turns them into Lua errors through toluaL_exception, so a
 * .NET exception never propagates back into the Lua runtime. Register must run on a LuaState, and
 * its registrations must sit between BeginClass and EndClass.
 */
using LuaInterface;

public class DebugTimeStepWrap
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateDebugTimeStep(System.IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only a call with no arguments builds an instance, and the new object is the one
			// value returned. Any argument makes New raise a Lua error instead.
			if (num == 0)
			{
				DebugTimeStep obj = new DebugTimeStep();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DebugTimeStep.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearAll(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			DebugTimeStep.ClearAll();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddStep(System.IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);

			// With no arguments, the step is recorded under an empty name. Two or more arguments
			// raise a Lua error.
			if (num == 0)
			{
				DebugTimeStep.AddStep("");
				return 0;
			}
			else if (num == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				DebugTimeStep.AddStep(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: DebugTimeStep.AddStep");
			}
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddStepWithStack(System.IntPtr L)
	{
		try
		{
			// Exactly one string argument is required, and CheckArgsCount raises a Lua error for
			// any other count.
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			DebugTimeStep.AddStepWithStack(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DebugToString(System.IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);

			if (num == 0)
			{
				// When the level is omitted it defaults to LogType.Log, so DebugToString() behaves
				// like DebugToString(LogType.Log).
				UnityEngine.LogType arg0 = UnityEngine.LogType.Log;
				DebugTimeStep.DebugToString(arg0);
				return 0;
			}
			else if (num == 1)
			{
				UnityEngine.LogType arg0 = (UnityEngine.LogType)ToLua.CheckObject(L, 1, typeof(UnityEngine.LogType));
				DebugTimeStep.DebugToString(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: DebugTimeStep.DebugToString");
			}
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_debugList(System.IntPtr L)
	{
		try
		{
			ToLua.PushSealed(L, DebugTimeStep.debugList);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_debugList(System.IntPtr L)
	{
		try
		{
			// The new value is read from stack index 2 because a Lua property assignment places
			// the target at index 1. A value that is not this list type raises a Lua error.
			DebugTimeStep.debugList = (System.Collections.Generic.List<DebugTimeStepData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<DebugTimeStepData>));
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    public static void Register(LuaState L)
    {
		L.BeginClass(typeof(DebugTimeStep), typeof(System.Object));
		L.RegFunction("ClearAll", ClearAll);
		L.RegFunction("AddStep", AddStep);
		L.RegFunction("AddStepWithStack", AddStepWithStack);
		L.RegFunction("DebugToString", DebugToString);
		L.RegFunction("New", _CreateDebugTimeStep);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Reading debugList from Lua calls get_debugList, and assigning to it calls set_debugList.
		L.RegVar("debugList", get_debugList, set_debugList);
		L.EndClass();
    }
}
