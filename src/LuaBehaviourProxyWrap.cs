/*
 * Lets Lua scripts attach a LuaBehaviourProxy component to a GameObject together with a Lua table,
 * compare such objects, and read or replace the Lua callbacks, class name and table the proxy
 * holds. The class is registered as deriving from MonoBehaviour, so members registered for that
 * base stay reachable from Lua. Every instance getter and setter takes its target from stack
 * position 1, and each setter takes the new value from position 2. Any failure is reported back to
 * Lua as an error rather than thrown.
 */
using System;
using UnityEngine;

using LuaInterface;

public class LuaBehaviourProxyWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaBehaviourProxy), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("AddLuaBehavior", AddLuaBehavior);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("fnStart", get_fnStart, set_fnStart);
		L.RegVar("fnDestroy", get_fnDestroy, set_fnDestroy);
		L.RegVar("fnEnable", get_fnEnable, set_fnEnable);
		L.RegVar("fnDisable", get_fnDisable, set_fnDisable);
		L.RegVar("luaClass", get_luaClass, set_luaClass);
		L.RegVar("luaObj", get_luaObj, set_luaObj);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddLuaBehavior(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required: a GameObject at position 1 and a table at
			// position 2. A wrong count or a value of the wrong type raises a Lua error before
			// AddLuaBehavior runs.
			ToLua.CheckArgsCount(L, 2);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
			LuaBehaviourProxy obj = LuaBehaviourProxy.AddLuaBehavior(arg0, arg1);
			// The proxy that AddLuaBehavior returns is pushed back as the single result.
			ToLua.Push(L, obj);
			return 1;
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
			// Both arguments are cast to UnityEngine.Object so that == binds to Unity's overloaded
			// operator, under which a destroyed object compares equal to nil. A non-Unity value
			// makes the cast throw, and the handler reports that as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fnStart(IntPtr L)
	{
		// o is declared outside the try so the catch can pass toluaL_exception the target that was
		// read, together with the nil-index message for this field.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// The cast throws if position 1 holds something other than a LuaBehaviourProxy, and a
			// null o gives a NullReferenceException. Both cases end in the handler below.
			LuaFunction ret = ((LuaBehaviourProxy)o).fnStart;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fnStart on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fnDestroy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFunction ret = ((LuaBehaviourProxy)o).fnDestroy;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fnDestroy on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fnEnable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFunction ret = ((LuaBehaviourProxy)o).fnEnable;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fnEnable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fnDisable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFunction ret = ((LuaBehaviourProxy)o).fnDisable;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fnDisable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaClass(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			string ret = ((LuaBehaviourProxy)o).luaClass;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaClass on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaTable ret = ((LuaBehaviourProxy)o).luaObj;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaObj on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fnStart(IntPtr L)
	{
		object o = null;

		try
		{
			// The target is read and cast before the value is checked, so a wrong target is
			// reported ahead of a wrong value.
			o = ToLua.ToObject(L, 1);
			LuaBehaviourProxy obj = (LuaBehaviourProxy)o;
			// CheckLuaFunction raises a Lua error when position 2 holds a value of another type,
			// so fnStart keeps its previous callback.
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.fnStart = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fnStart on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fnDestroy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaBehaviourProxy obj = (LuaBehaviourProxy)o;
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.fnDestroy = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fnDestroy on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fnEnable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaBehaviourProxy obj = (LuaBehaviourProxy)o;
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.fnEnable = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fnEnable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fnDisable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaBehaviourProxy obj = (LuaBehaviourProxy)o;
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.fnDisable = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fnDisable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luaClass(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaBehaviourProxy obj = (LuaBehaviourProxy)o;
			// CheckString validates position 2 before the name replaces luaClass.
			string arg0 = ToLua.CheckString(L, 2);
			obj.luaClass = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaClass on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luaObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaBehaviourProxy obj = (LuaBehaviourProxy)o;
			// luaObj takes a LuaTable from position 2, the same type AddLuaBehavior receives as
			// its second argument.
			LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			obj.luaObj = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaObj on a nil value");
		}
	}
}
