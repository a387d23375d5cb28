/*
 * Exposes AnimationModuleLogic to Lua. Register declares the class under ToLua with System.Object
 * as its base and binds each Lua name to one of the static callbacks below. Each callback reads
 * its arguments off the Lua stack, where slot 1 holds the AnimationModuleLogic instance for
 * instance methods. It then forwards them to the C# member and returns how many values it pushed
 * back. Any C# exception is reported to Lua as an error through toluaL_exception. Register must
 * run on the LuaState before scripts touch the class.
 */
using System;

public class AnimationModuleLogicWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
        L.BeginClass(typeof(AnimationModuleLogic), typeof(System.Object), null);
		L.RegFunction("StartOnAnimation", new LuaInterface.LuaCSFunction(StartOnAnimation));
		L.RegFunction("JumpNodeByNodeId", new LuaInterface.LuaCSFunction(JumpNodeByNodeId));
		L.RegFunction("ClearDelayTimerIds", new LuaInterface.LuaCSFunction(ClearDelayTimerIds));
		L.RegFunction("StopAnimation", new LuaInterface.LuaCSFunction(StopAnimation));
		L.RegFunction("QuitAnimation", new LuaInterface.LuaCSFunction(QuitAnimation));
		L.RegFunction("InitConfig", new LuaInterface.LuaCSFunction(InitConfig));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// aniEventDispatcher gets both a getter and a setter, so scripts can read and replace it.
		// ins passes null as its setter, so Lua can only read it.
		L.RegVar("aniEventDispatcher", new LuaInterface.LuaCSFunction(get_aniEventDispatcher), new LuaInterface.LuaCSFunction(set_aniEventDispatcher));
		L.RegVar("ins", new LuaInterface.LuaCSFunction(get_ins), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int StartOnAnimation(IntPtr L)
	{
		try
		{
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // The overload is chosen by argument count, with the instance included.
            // obj:StartOnAnimation(5) gives 2 slots and calls the one-argument form, while
            // obj:StartOnAnimation(5, 1) gives 3 slots and calls the two-argument form. Any other
            // count raises the error below.
            if (count == 2)
			{
				AnimationModuleLogic obj = (AnimationModuleLogic)LuaInterface.ToLua.CheckObject<AnimationModuleLogic>(L, 1);
				// luaL_checknumber yields a double, and the cast to Int32 drops any fraction, so
				// 4.8 arrives as 4.
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.StartOnAnimation(arg0);
				return 0;
			}
			else if (count == 3)
			{
				AnimationModuleLogic obj = (AnimationModuleLogic)LuaInterface.ToLua.CheckObject<AnimationModuleLogic>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.StartOnAnimation(arg0, arg1);
				return 0;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: AnimationModuleLogic.StartOnAnimation");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int JumpNodeByNodeId(IntPtr L)
	{
		try
		{
			// CheckArgsCount rejects any call that does not pass exactly the instance plus one
			// number.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			AnimationModuleLogic obj = (AnimationModuleLogic)LuaInterface.ToLua.CheckObject<AnimationModuleLogic>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.JumpNodeByNodeId(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearDelayTimerIds(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			AnimationModuleLogic obj = (AnimationModuleLogic)LuaInterface.ToLua.CheckObject<AnimationModuleLogic>(L, 1);
			obj.ClearDelayTimerIds();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int StopAnimation(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			AnimationModuleLogic obj = (AnimationModuleLogic)LuaInterface.ToLua.CheckObject<AnimationModuleLogic>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.StopAnimation(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int QuitAnimation(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			AnimationModuleLogic obj = (AnimationModuleLogic)LuaInterface.ToLua.CheckObject<AnimationModuleLogic>(L, 1);
			obj.QuitAnimation();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitConfig(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			AnimationModuleLogic obj = (AnimationModuleLogic)LuaInterface.ToLua.CheckObject<AnimationModuleLogic>(L, 1);
			obj.InitConfig();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_aniEventDispatcher(IntPtr L)
	{
		try
		{
			// Returns 1 because exactly one value, the static dispatcher, is left on the stack for
			// the script.
			LuaInterface.ToLua.PushObject(L, AnimationModuleLogic.aniEventDispatcher);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ins(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, AnimationModuleLogic.ins);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_aniEventDispatcher(IntPtr L)
	{
		try
		{
			// The new value is read from slot 2, because slot 1 holds the object being indexed.
			// CheckObject raises an error if the value is not a UEventDispatcher.
			AnimationModuleLogic.aniEventDispatcher = (UEventDispatcher)LuaInterface.ToLua.CheckObject<UEventDispatcher>(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
