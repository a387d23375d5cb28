/*
 * Exposes StoryModuleLogic to Lua. Register builds the class table and maps each Lua name to a
 * static callback that reads arguments off the Lua stack, calls the matching StoryModuleLogic
 * member and pushes any result. Instance methods expect the object in stack slot 1 and their
 * arguments from slot 2 on, so Lua calls them with colon syntax. Each callback returns how many
 * values it pushed. oldStoryKey, finStoryKey and ins are static members, while isLogin, isRuning,
 * the story ids and TimeScale belong to an instance. Every callback catches C# exceptions and
 * turns them into Lua errors so none crosses the native boundary.
 */
using System;
using LuaInterface;

public class StoryModuleLogicWrap
{
	/// <summary>
	/// Everything registered between BeginClass and EndClass lands on the same Lua class table. ins
	/// and isRuning get a null setter, so Lua can read them but cannot assign them.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(StoryModuleLogic), typeof(System.Object), null);
		L.RegFunction("OnLogin", OnLogin);
		L.RegFunction("OnLoginTest", OnLoginTest);
		L.RegFunction("GetOldStoryId", GetOldStoryId);
		L.RegFunction("GetStoryHasTrigger", GetStoryHasTrigger);
		L.RegFunction("onStartWithPlot", onStartWithPlot);
		L.RegFunction("GetStory", GetStory);
		L.RegFunction("OnStoryStart", OnStoryStart);
		L.RegFunction("OnStoryEnd", OnStoryEnd);
		L.RegFunction("SkipCurrStory", SkipCurrStory);
		L.RegFunction("New", _CreateStoryModuleLogic);
		// Routes Lua's tostring() on a wrapped instance to the object's C# ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("oldStoryKey", get_oldStoryKey, set_oldStoryKey);
		L.RegVar("finStoryKey", get_finStoryKey, set_finStoryKey);
		L.RegVar("isLogin", get_isLogin, set_isLogin);
		L.RegVar("ins", get_ins, null);
		L.RegVar("isRuning", get_isRuning, null);
		L.RegVar("oldStoryId", get_oldStoryId, set_oldStoryId);
		L.RegVar("finStoryId", get_finStoryId, set_finStoryId);
		L.RegVar("TimeScale", get_TimeScale, set_TimeScale);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the runtime marshal this static method as a native Lua C function;
	/// without it, ahead-of-time compiled builds cannot call back into it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 _CreateStoryModuleLogic(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New takes no arguments, so any argument count above zero falls to the error branch;
			// for example, StoryModuleLogic.New(1) raises "invalid arguments to ctor method".
			if (count == 0)
			{
				StoryModuleLogic obj = new StoryModuleLogic();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: StoryModuleLogic.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 OnLogin(IntPtr L)
	{
		try
		{
			// Exactly one stack slot is allowed: the instance itself. CheckObject raises a Lua
			// error if slot 1 is not a StoryModuleLogic, so a call with dot syntax and no self
			// fails here.
			ToLua.CheckArgsCount(L, 1);
			StoryModuleLogic obj = (StoryModuleLogic)ToLua.CheckObject<StoryModuleLogic>(L, 1);
			obj.OnLogin();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 OnLoginTest(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			StoryModuleLogic obj = (StoryModuleLogic)ToLua.CheckObject<StoryModuleLogic>(L, 1);
			obj.OnLoginTest();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 GetOldStoryId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			StoryModuleLogic obj = (StoryModuleLogic)ToLua.CheckObject<StoryModuleLogic>(L, 1);
			System.Int32 o = obj.GetOldStoryId();
			LuaDLL.lua_pushinteger(L, o);
			// One value, the id, was pushed, so 1 is returned; the void methods above return 0.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 GetStoryHasTrigger(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The int overload is tested first, so a Lua number always selects it. Only a value
			// that passes the List<int> check reaches the second branch, and any other count or
			// type raises the error below.
			if (count == 2 && TypeChecker.CheckTypes<System.Int32>(L, 2))
			{
				StoryModuleLogic obj = (StoryModuleLogic)ToLua.CheckObject<StoryModuleLogic>(L, 1);
				// lua_tonumber yields a double, and the cast truncates toward zero, so 3.9 becomes
				// story 3 and -1.5 becomes -1.
				System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 2);
				System.Boolean o = obj.GetStoryHasTrigger(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.List<System.Int32>>(L, 2))
			{
				StoryModuleLogic obj = (StoryModuleLogic)ToLua.CheckObject<StoryModuleLogic>(L, 1);
				System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)ToLua.ToObject(L, 2);
				System.Boolean o = obj.GetStoryHasTrigger(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: StoryModuleLogic.GetStoryHasTrigger");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 onStartWithPlot(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			StoryModuleLogic obj = (StoryModuleLogic)ToLua.CheckObject<StoryModuleLogic>(L, 1);
			// luaL_checknumber raises a Lua error for a non-number. The cast then drops the
			// fraction in the same way, so 12.7 starts story 12.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.onStartWithPlot(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 GetStory(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			StoryModuleLogic obj = (StoryModuleLogic)ToLua.CheckObject<StoryModuleLogic>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			SingleStoryLogic o = obj.GetStory(arg0);
			// Wraps the returned SingleStoryLogic as userdata so Lua can call its own registered
			// members.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 OnStoryStart(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			StoryModuleLogic obj = (StoryModuleLogic)ToLua.CheckObject<StoryModuleLogic>(L, 1);
			// Slot 2 must hold a UEventData, or Check raises a Lua error before OnStoryStart runs.
			UEventData arg0 = StackTraits<UEventData>.Check(L, 2);
			obj.OnStoryStart(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 OnStoryEnd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			StoryModuleLogic obj = (StoryModuleLogic)ToLua.CheckObject<StoryModuleLogic>(L, 1);
			UEventData arg0 = StackTraits<UEventData>.Check(L, 2);
			obj.OnStoryEnd(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 SkipCurrStory(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			StoryModuleLogic obj = (StoryModuleLogic)ToLua.CheckObject<StoryModuleLogic>(L, 1);
			obj.SkipCurrStory();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 get_oldStoryKey(IntPtr L)
	{
		try
		{
			// This reads a static field, so the stack is never inspected, and reading through the
			// class or through an instance gives the same string.
			LuaDLL.lua_pushstring(L, StoryModuleLogic.oldStoryKey);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 get_finStoryKey(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, StoryModuleLogic.finStoryKey);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 get_isLogin(IntPtr L)
	{
		// o is declared outside the try so the catch can hand it to toluaL_exception together with
		// the message. That lets a nil receiver be reported as an attempt to index a nil value
		// instead of as a bare exception.
		object o = null;

		try
		{
			// ToObject does no type check. A receiver of the wrong type fails at the cast below
			// with InvalidCastException, and a nil one fails at the field read with
			// NullReferenceException; the catch reports both.
			o = ToLua.ToObject(L, 1);
			StoryModuleLogic obj = (StoryModuleLogic)o;
			System.Boolean ret = obj.isLogin;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLogin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 get_ins(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, StoryModuleLogic.ins);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 get_isRuning(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StoryModuleLogic obj = (StoryModuleLogic)o;
			System.Boolean ret = obj.isRuning;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRuning on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 get_oldStoryId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StoryModuleLogic obj = (StoryModuleLogic)o;
			System.Int32 ret = obj.oldStoryId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index oldStoryId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 get_finStoryId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StoryModuleLogic obj = (StoryModuleLogic)o;
			System.Int32 ret = obj.finStoryId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index finStoryId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 get_TimeScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StoryModuleLogic obj = (StoryModuleLogic)o;
			System.Single ret = obj.TimeScale;
			// The float field is widened to a Lua number when pushed, so it reads back exactly.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TimeScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 set_oldStoryKey(IntPtr L)
	{
		try
		{
			// The assigned value sits in slot 2. Slot 1 is not read because the field is static.
			StoryModuleLogic.oldStoryKey = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 set_finStoryKey(IntPtr L)
	{
		try
		{
			StoryModuleLogic.finStoryKey = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 set_isLogin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StoryModuleLogic obj = (StoryModuleLogic)o;
			// luaL_checkboolean rejects non-boolean values, so assigning 0 or a string raises an
			// error instead of being taken as false.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isLogin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLogin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 set_oldStoryId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StoryModuleLogic obj = (StoryModuleLogic)o;
			// As with the methods, a fractional Lua number is truncated, so setting 7.8 stores 7.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.oldStoryId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index oldStoryId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 set_finStoryId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StoryModuleLogic obj = (StoryModuleLogic)o;
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.finStoryId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index finStoryId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 set_TimeScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StoryModuleLogic obj = (StoryModuleLogic)o;
			// The Lua double is narrowed to float, so values keep only about seven significant
			// digits; 0.1, for example, is stored as the nearest float.
			System.Single arg0 = (System.Single)LuaDLL.luaL_checknumber(L, 2);
			obj.TimeScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TimeScale on a nil value");
		}
	}
}
