/*
 * Binds the UIDragRefresh component into tolua so scripts can compare instances, print them, and
 * get or set its refresh callback and drag mode. Register declares the class with MonoBehaviour as
 * its base and maps each script-visible name to one static callback below. Each callback reads the
 * component from stack slot 1, returns how many values it pushed, and turns any exception into a
 * script error.
 */
using System;
using LuaInterface;

public class UIDragRefreshWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call must come between BeginClass and EndClass so it lands
		// in this class's table.
		L.BeginClass(typeof(UIDragRefresh), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("fnOnRefresh", get_fnOnRefresh, set_fnOnRefresh);
		L.RegVar("dragMode", get_dragMode, set_dragMode);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses Unity's overloaded Object equality, so a destroyed component compares equal to
			// nil rather than by reference.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fnOnRefresh(IntPtr L)
	{
		// Declared outside the try so the handler can report a nil receiver with the message
		// below.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
            System.Action ret = ((UIDragRefresh)o).fnOnRefresh;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fnOnRefresh on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dragMode(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
            UIDragRefresh.DragMode ret = ((UIDragRefresh)o).dragMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fnOnRefresh(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIDragRefresh obj = (UIDragRefresh)o;
			// Converts the Lua function in slot 2 into a System.Action; returning 0 means nothing
			// is pushed back.
			System.Action arg0=(System.Action)ToLua.CheckDelegate<System.Action>(L,2);
			obj.fnOnRefresh=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fnOnRefresh on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dragMode(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIDragRefresh obj = (UIDragRefresh)o;
			UIDragRefresh.DragMode arg0=(UIDragRefresh.DragMode)ToLua.CheckObject(L,2,typeof(UIDragRefresh.DragMode));
			obj.dragMode=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragMode on a nil value");
		}
	}
}
