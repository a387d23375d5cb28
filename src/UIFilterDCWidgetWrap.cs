/*
 * Binds UIFilterDCWidget to a ToLua state so Lua scripts can call its material methods, compare
 * widgets and read or assign four of its fields. Register maps each Lua name to a static callback.
 * Each callback reads the widget from stack index 1 and any arguments after it, calls the C#
 * member, pushes the results and returns how many values it pushed. Any exception is caught and
 * handed to toluaL_exception to be reported as a Lua error.
 */
using System;
using LuaInterface;

public class UIFilterDCWidgetWrap
{
	public static void Register(LuaState L)
	{
		// Passing UIWidget as the base type makes the Lua class inherit UIWidget's registered
		// members. All RegFunction and RegVar calls must sit between BeginClass and EndClass.
		L.BeginClass(typeof(UIFilterDCWidget), typeof(UIWidget));
		L.RegFunction("needUpdateMats", needUpdateMats);
		L.RegFunction("UpdateSubMaterials", UpdateSubMaterials);
		// Lua's == between two widgets runs op_Equality below; __tostring reuses ToLua's shared
		// helper.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each getter and setter pair lets scripts read and assign these fields with plain field
		// syntax.
		L.RegVar("m_renderQLen", get_m_renderQLen, set_m_renderQLen);
		L.RegVar("m_needBatch", get_m_needBatch, set_m_needBatch);
		L.RegVar("m_needClipChild", get_m_needClipChild, set_m_needClipChild);
		L.RegVar("m_forceUpdateMats", get_m_forceUpdateMats, set_m_forceUpdateMats);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int needUpdateMats(IntPtr L)
	{
		try
		{
			// Exactly two Lua arguments are required, but only index 1 is read; the second is
			// never used.
			ToLua.CheckArgsCount(L, 2);
			UIFilterDCWidget obj = (UIFilterDCWidget)ToLua.CheckObject<UIFilterDCWidget>(L, 1);
			System.Collections.Generic.List<UnityEngine.Renderer> o;
			// The C# method fills the out list, and both values go back to Lua, boolean first,
			// e.g. need, renderers = w:needUpdateMats(x).
			bool result = obj.needUpdateMats(out o);
			LuaDLL.lua_pushboolean(L, result);
			ToLua.PushSealed(L, o);
			// The return count must match the two pushes above.
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateSubMaterials(IntPtr L)
	{
		try
		{
			// Only the widget itself is expected.
			ToLua.CheckArgsCount(L, 1);
			UIFilterDCWidget obj = (UIFilterDCWidget)ToLua.CheckObject<UIFilterDCWidget>(L, 1);
			obj.UpdateSubMaterials();
			return 0;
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
			// ToObject does no type check, so a non-Object argument fails the cast and is reported
			// through the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed widget compares equal to nil.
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
	static int get_m_renderQLen(IntPtr L)
	{
		// Declared outside the try so the catch can pass the object, possibly still null, to
		// toluaL_exception with the nil-index message.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// A plain cast rather than CheckObject, so a wrong type surfaces as an exception in
			// the catch.
			UIFilterDCWidget obj = (UIFilterDCWidget)o;
			int ret = obj.m_renderQLen;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_renderQLen on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_needBatch(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIFilterDCWidget obj = (UIFilterDCWidget)o;
			bool ret = obj.m_needBatch;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_needBatch on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_needClipChild(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIFilterDCWidget obj = (UIFilterDCWidget)o;
			bool ret = obj.m_needClipChild;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_needClipChild on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_forceUpdateMats(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIFilterDCWidget obj = (UIFilterDCWidget)o;
			bool ret = obj.m_forceUpdateMats;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_forceUpdateMats on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_renderQLen(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIFilterDCWidget obj = (UIFilterDCWidget)o;
			// luaL_checknumber yields a double and the cast truncates toward zero, so 3.9 is
			// stored as 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_renderQLen = arg0;
			// Setters push nothing and return 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_renderQLen on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_needBatch(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIFilterDCWidget obj = (UIFilterDCWidget)o;
			// Index 2 holds the value being assigned, as in every setter here.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.m_needBatch = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_needBatch on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_needClipChild(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIFilterDCWidget obj = (UIFilterDCWidget)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.m_needClipChild = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_needClipChild on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_forceUpdateMats(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIFilterDCWidget obj = (UIFilterDCWidget)o;
			// Same shape as the other boolean setters: widget at index 1, new flag at index 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.m_forceUpdateMats = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_forceUpdateMats on a nil value");
		}
	}
}
