/// <summary>
/// Connects Lua scripts to UIEffectWidget by registering it as a Lua class that extends
/// UIFilterDCWidget. The class maps Lua method names to static callbacks and field names to getter
/// and setter callbacks. Each callback reads its arguments from the Lua stack and forwards them to
/// the widget. It then pushes any result and returns how many values it left on the stack. A C#
/// exception thrown inside a callback is turned into a Lua error instead of crossing back into
/// native code.
/// </summary>
public class UIEffectWidgetWrap
{
	/// <summary>
	/// Lua only sees the names registered between BeginClass and EndClass. A widget member left out
	/// of this list cannot be reached from scripts.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming UIFilterDCWidget as the base links this Lua class to its parent. Members
		// registered for the parent can then be reached through a UIEffectWidget as well.
		L.BeginClass(typeof(UIEffectWidget), typeof(UIFilterDCWidget), null);
		L.RegFunction("ResetCache", new LuaInterface.LuaCSFunction(ResetCache));
		L.RegFunction("SetCallBack", new LuaInterface.LuaCSFunction(SetCallBack));
		L.RegFunction("EffectLoaded", new LuaInterface.LuaCSFunction(EffectLoaded));
		L.RegFunction("ResetClipShader", new LuaInterface.LuaCSFunction(ResetClipShader));
		L.RegFunction("CacheMatRenderQue", new LuaInterface.LuaCSFunction(CacheMatRenderQue));
		L.RegFunction("UpdateEffRenderQue", new LuaInterface.LuaCSFunction(UpdateEffRenderQue));
		L.RegFunction("SetSpeed", new LuaInterface.LuaCSFunction(SetSpeed));
		L.RegFunction("SetColor", new LuaInterface.LuaCSFunction(SetColor));
		// Lua's __eq metamethod is routed through UnityEngine.Object equality, so widget
		// comparison in scripts follows Unity's rules rather than plain reference identity.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		// __tostring uses the shared tolua formatter rather than a widget-specific one.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so Lua can both read a field and assign it as
		// if it were a table field.
		L.RegVar("m_IsLoop", new LuaInterface.LuaCSFunction(get_m_IsLoop), new LuaInterface.LuaCSFunction(set_m_IsLoop));
		L.RegVar("m_initEffId", new LuaInterface.LuaCSFunction(get_m_initEffId), new LuaInterface.LuaCSFunction(set_m_initEffId));
		L.RegVar("callBackLoaded", new LuaInterface.LuaCSFunction(get_callBackLoaded), new LuaInterface.LuaCSFunction(set_callBackLoaded));
		L.RegVar("callBackPlayEnd", new LuaInterface.LuaCSFunction(get_callBackPlayEnd), new LuaInterface.LuaCSFunction(set_callBackPlayEnd));
		L.RegVar("EffId", new LuaInterface.LuaCSFunction(get_EffId), new LuaInterface.LuaCSFunction(set_EffId));
		L.RegVar("IsOneShot", new LuaInterface.LuaCSFunction(get_IsOneShot), new LuaInterface.LuaCSFunction(set_IsOneShot));
		// No setter is registered, so currEffectMovie can be read from Lua but not assigned.
		L.RegVar("currEffectMovie", new LuaInterface.LuaCSFunction(get_currEffectMovie), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be passed to the native Lua runtime as a C function
	/// pointer, which ahead-of-time compiled builds require.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ResetCache(System.IntPtr L)
	{
		try
		{
			// This method accepts exactly one argument, the widget itself, so a call such as
			// w:ResetCache() passes only self. Any other count raises a Lua error before the
			// widget is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIEffectWidget obj = (UIEffectWidget)LuaInterface.ToLua.CheckObject<UIEffectWidget>(L, 1);
			obj.ResetCache();
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch (System.Exception e)
		{
			// The C# exception becomes a Lua error at the call site, so a failure inside the
			// widget is reported to the script instead of ending the process.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetCallBack(System.IntPtr L)
	{
		try
		{
			// The argument count, self included, picks the overload. This stands in for C#
			// optional parameters, which Lua cannot express.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// With only self given, both callbacks are passed as null. With two arguments only the
			// loaded callback is set, and the play-end callback is still replaced with null.
			if (count == 1)
			{
				UIEffectWidget obj = (UIEffectWidget)LuaInterface.ToLua.CheckObject<UIEffectWidget>(L, 1);
				obj.SetCallBack(null, null);
				return 0;
			}
			else if (count == 2)
			{
				UIEffectWidget obj = (UIEffectWidget)LuaInterface.ToLua.CheckObject<UIEffectWidget>(L, 1);
				System.Action argOnLoaded = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
				obj.SetCallBack(argOnLoaded, null);
				return 0;
			}
			else if (count == 3)
			{
				UIEffectWidget obj = (UIEffectWidget)LuaInterface.ToLua.CheckObject<UIEffectWidget>(L, 1);
				System.Action argOnLoaded = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
				System.Action argOnPlayEnd = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				obj.SetCallBack(argOnLoaded, argOnPlayEnd);
				return 0;
			}
			else
			{
				// Zero arguments, or more than three, match no overload and raise a Lua error
				// naming the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UIEffectWidget.SetCallBack");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int EffectLoaded(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIEffectWidget obj = (UIEffectWidget)LuaInterface.ToLua.CheckObject<UIEffectWidget>(L, 1);
			obj.EffectLoaded();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ResetClipShader(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIEffectWidget obj = (UIEffectWidget)LuaInterface.ToLua.CheckObject<UIEffectWidget>(L, 1);
			obj.ResetClipShader();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CacheMatRenderQue(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIEffectWidget obj = (UIEffectWidget)LuaInterface.ToLua.CheckObject<UIEffectWidget>(L, 1);
			obj.CacheMatRenderQue();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateEffRenderQue(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIEffectWidget obj = (UIEffectWidget)LuaInterface.ToLua.CheckObject<UIEffectWidget>(L, 1);
			obj.UpdateEffRenderQue();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetSpeed(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Two arguments mean self plus speed, and the widget receives false for its second
			// parameter. Passing a third, boolean argument sets that parameter explicitly.
			if (count == 2)
			{
				UIEffectWidget obj = (UIEffectWidget)LuaInterface.ToLua.CheckObject<UIEffectWidget>(L, 1);
				// luaL_checknumber raises a Lua error for a non-numeric argument. Its double
				// result is narrowed to float, so a value such as 0.1 keeps only float precision.
				float argValue = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.SetSpeed(argValue, false);
				return 0;
			}
			else if (count == 3)
			{
				UIEffectWidget obj = (UIEffectWidget)LuaInterface.ToLua.CheckObject<UIEffectWidget>(L, 1);
				float argValue = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// A non-boolean third argument raises a Lua error instead of being coerced.
				bool argSetSource = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.SetSpeed(argValue, argSetSource);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UIEffectWidget.SetSpeed");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetColor(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The same two-or-three argument scheme as SetSpeed: with two arguments the widget
			// receives false for its second parameter.
			if (count == 2)
			{
				UIEffectWidget obj = (UIEffectWidget)LuaInterface.ToLua.CheckObject<UIEffectWidget>(L, 1);
				// The colour is read from stack slot 2 through tolua's Color conversion.
				UnityEngine.Color argColor = LuaInterface.ToLua.ToColor(L, 2);
				obj.SetColor(argColor, false);
				return 0;
			}
			else if (count == 3)
			{
				UIEffectWidget obj = (UIEffectWidget)LuaInterface.ToLua.CheckObject<UIEffectWidget>(L, 1);
				UnityEngine.Color argColor = LuaInterface.ToLua.ToColor(L, 2);
				bool argSetSource = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.SetColor(argColor, argSetSource);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UIEffectWidget.SetColor");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both operands are read without a type check. Anything that is not a
			// UnityEngine.Object fails the cast and becomes a Lua error through the handler below.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as equal to null. A widget destroyed
			// on the C# side therefore compares equal to nil in Lua.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// One boolean result is left on the stack for Lua.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_IsLoop(System.IntPtr L)
	{
		// o is declared outside the try so the catch block can pass whatever was read to the error
		// handler. If self was nil, o is still null there.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A nil self casts to null, and the field read on the next line then throws. A
			// non-widget self throws InvalidCastException here.
			UIEffectWidget obj = (UIEffectWidget)o;
			bool ret = obj.m_IsLoop;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			// The handler receives o together with a message naming the field. A nil self is then
			// reported as an indexing error on that field.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_IsLoop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_initEffId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffectWidget obj = (UIEffectWidget)o;
			int ret = obj.m_initEffId;
			// The int is pushed as a Lua integer, so it reaches the script unchanged.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_initEffId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_callBackLoaded(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffectWidget obj = (UIEffectWidget)o;
			System.Action ret = obj.callBackLoaded;
			// The stored System.Action is pushed back to Lua; a null field is pushed as nil.
			LuaInterface.ToLua.Push(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index callBackLoaded on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_callBackPlayEnd(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffectWidget obj = (UIEffectWidget)o;
			System.Action ret = obj.callBackPlayEnd;
			LuaInterface.ToLua.Push(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index callBackPlayEnd on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_EffId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffectWidget obj = (UIEffectWidget)o;
			int ret = obj.EffId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EffId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsOneShot(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffectWidget obj = (UIEffectWidget)o;
			bool ret = obj.IsOneShot;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOneShot on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_currEffectMovie(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffectWidget obj = (UIEffectWidget)o;
			UEffectMovie ret = obj.currEffectMovie;
			// The current movie object is pushed as a userdata, or as nil when the field is null.
			LuaInterface.ToLua.Push(L, ret);

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index currEffectMovie on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_IsLoop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffectWidget obj = (UIEffectWidget)o;
			// The new value is always at stack slot 2, after self at slot 1. A non-boolean raises
			// a Lua error and the field is left unchanged.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.m_IsLoop = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_IsLoop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_initEffId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffectWidget obj = (UIEffectWidget)o;
			// The number is read as a double and truncated toward zero, so assigning 3.7 stores 3
			// and assigning -1.5 stores -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.m_initEffId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_initEffId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_callBackLoaded(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffectWidget obj = (UIEffectWidget)o;
			// The Lua function at slot 2 is wrapped as a System.Action and replaces the stored
			// callback. Any previous callback is dropped.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.callBackLoaded = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index callBackLoaded on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_callBackPlayEnd(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffectWidget obj = (UIEffectWidget)o;
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.callBackPlayEnd = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index callBackPlayEnd on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_EffId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffectWidget obj = (UIEffectWidget)o;
			// Same truncation as m_initEffId: assigning 12.9 from Lua stores 12.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.EffId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EffId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_IsOneShot(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffectWidget obj = (UIEffectWidget)o;
			// Only a real Lua boolean is accepted. A value such as 1 or "true" raises a Lua error
			// instead of being converted.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsOneShot = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOneShot on a nil value");
		}
	}
}
