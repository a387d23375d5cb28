/*
 * Exposes HttpPostDingDingRobot to Lua: the static CreatePost factory, the static instance, two
 * static URL strings, GetIP, and the instance methods TestBug and SendErrorReport. Instance
 * methods need the component in slot 1, which Lua can obtain from CreatePost or instance. The URL
 * fields are static, so a value set from Lua is the one all C# readers see.
 */
using System;
using LuaInterface;
using UnityEngine;

public class HttpPostDingDingRobotWrap
{
	public static void Register(LuaState L)
	{
		// The base type is MonoBehaviour, so members missing here are looked up on the
		// MonoBehaviour bindings.
		L.BeginClass(typeof(HttpPostDingDingRobot), typeof(MonoBehaviour), null);
		L.RegFunction("CreatePost", new LuaCSFunction(CreatePost));
		L.RegFunction("TestBug", new LuaCSFunction(TestBug));
		L.RegFunction("SendErrorReport", new LuaCSFunction(SendErrorReport));
		L.RegFunction("GetIP", new LuaCSFunction(GetIP));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The two URL fields have getters and setters. instance has a getter only, so assigning to
		// it from Lua is not bound.
		L.RegVar("DingDingRobotURL", new LuaCSFunction(get_DingDingRobotURL), new LuaCSFunction(set_DingDingRobotURL));
		L.RegVar("DingDingRobotErrorURL", new LuaCSFunction(get_DingDingRobotErrorURL), new LuaCSFunction(set_DingDingRobotErrorURL));
		L.RegVar("instance", new LuaCSFunction(get_instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatePost(IntPtr L)
	{
		try
		{
			// CreatePost takes no arguments. ToLua.Push sends the returned component to Lua, and a
			// null result arrives as nil.
			ToLua.CheckArgsCount(L, 0);
			HttpPostDingDingRobot o = HttpPostDingDingRobot.CreatePost();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TestBug(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HttpPostDingDingRobot obj = (HttpPostDingDingRobot)ToLua.CheckObject<HttpPostDingDingRobot>(L, 1);
			obj.TestBug();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendErrorReport(IntPtr L)
	{
		try
		{
			// Exactly two values are needed: the component in slot 1 (self in a colon call) and
			// the error text in slot 2, which is checked as a string.
			ToLua.CheckArgsCount(L, 2);
			HttpPostDingDingRobot obj = (HttpPostDingDingRobot)ToLua.CheckObject<HttpPostDingDingRobot>(L, 1);
			string _errorTxt = ToLua.CheckString(L, 2);
			obj.SendErrorReport(_errorTxt);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIP(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// GetIP is static, so no self is read. With no arguments the parameterless overload
			// runs; with one argument slot 1 must hold an ADDRESSFAM value. Any other count is a
			// Lua error.
			if (count == 0)
			{
				string o = HttpPostDingDingRobot.GetIP();
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 1)
			{
				HttpPostDingDingRobot.ADDRESSFAM _addfamily = (HttpPostDingDingRobot.ADDRESSFAM)ToLua.CheckObject(L, 1, typeof(HttpPostDingDingRobot.ADDRESSFAM));
				string o = HttpPostDingDingRobot.GetIP(_addfamily);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: HttpPostDingDingRobot.GetIP");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Unity's overloaded == compares the two components, so a destroyed one equals nil. A
			// non-Unity operand fails the cast and raises a Lua error.
			UnityEngine.Object obj1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = obj1 == obj2;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DingDingRobotURL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, HttpPostDingDingRobot.DingDingRobotURL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DingDingRobotErrorURL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, HttpPostDingDingRobot.DingDingRobotErrorURL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		try
		{
			ToLua.Push(L, HttpPostDingDingRobot.instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DingDingRobotURL(IntPtr L)
	{
		try
		{
			// Static field setters read the new value from slot 2 and do not read slot 1. The
			// value must pass CheckString.
			HttpPostDingDingRobot.DingDingRobotURL = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DingDingRobotErrorURL(IntPtr L)
	{
		try
		{
			HttpPostDingDingRobot.DingDingRobotErrorURL = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
