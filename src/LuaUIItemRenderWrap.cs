/*
 * Exposes LuaUIItemRender to Lua as a subclass of UIItemRender, letting scripts push data into a
 * list item, toggle its selection, force a redraw and read values back by name. Register must be
 * called on the LuaState first. Each static entry point then validates the stack, forwards to the
 * renderer and reports failures as Lua errors.
 */
using System;
using LuaInterface;

public class LuaUIItemRenderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaUIItemRender), typeof(UIItemRender), null);
		L.RegFunction("getDataByName", new LuaCSFunction(LuaUIItemRenderWrap.getDataByName));
		L.RegFunction("SetSelected", new LuaCSFunction(LuaUIItemRenderWrap.SetSelected));
		L.RegFunction("SetData", new LuaCSFunction(LuaUIItemRenderWrap.SetData));
		L.RegFunction("UpdateUI", new LuaCSFunction(LuaUIItemRenderWrap.UpdateUI));
		L.RegFunction("__eq", new LuaCSFunction(LuaUIItemRenderWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("luaClassName", new LuaCSFunction(LuaUIItemRenderWrap.get_luaClassName), new LuaCSFunction(LuaUIItemRenderWrap.set_luaClassName));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getDataByName(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaUIItemRender luaUIItemRender = (LuaUIItemRender)ToLua.CheckObject<LuaUIItemRender>(L, 1);
			string name = ToLua.CheckString(L, 2);
			object d = luaUIItemRender.getDataByName(name);
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSelected(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaUIItemRender luaUIItemRender = (LuaUIItemRender)ToLua.CheckObject<LuaUIItemRender>(L, 1);
			// luaL_checkboolean requires an actual boolean. Passing nil or a number raises an
			// error instead of being coerced.
			bool is_selected = LuaDLL.luaL_checkboolean(L, 2);
			luaUIItemRender.SetSelected(is_selected);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaUIItemRender luaUIItemRender = (LuaUIItemRender)ToLua.CheckObject<LuaUIItemRender>(L, 1);
			// ToVarObject accepts any Lua value and converts it to a C# object, so tables, numbers
			// and userdata can all be passed to SetData without a type check here.
			object obj = ToLua.ToVarObject(L, 2);
			luaUIItemRender.SetData(obj);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateUI(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument, the renderer itself. Any extra arguments are rejected.
			ToLua.CheckArgsCount(L, 1);
			LuaUIItemRender luaUIItemRender = (LuaUIItemRender)ToLua.CheckObject<LuaUIItemRender>(L, 1);
			luaUIItemRender.UpdateUI();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_luaClassName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			string o = ((LuaUIItemRender)obj).luaClassName;
			LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index luaClassName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_luaClassName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaUIItemRender luaUIItemRender = (LuaUIItemRender)obj;
			string luaClassName = ToLua.CheckString(L, 2);
			luaUIItemRender.luaClassName = luaClassName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index luaClassName on a nil value");
		}
		return result;
	}
}
