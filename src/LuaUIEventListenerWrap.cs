/*
 * Exposes LuaUIEventListener to Lua as a class derived from UIEventListener, so scripts can attach
 * Lua callbacks to NGUI GameObjects and read or replace the listener's fields. Register must run
 * against the LuaState before any script uses the class; it binds each Lua-visible name to one of
 * the static entry points below. Every entry point follows the same contract: read its arguments
 * from the Lua stack, call the matching LuaUIEventListener member, and return how many values it
 * pushed back. Any C# exception is turned into a Lua error instead of escaping into native code.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class LuaUIEventListenerWrap
{
	/// <summary>
	/// Binds the Lua class table. RegFunction entries become callable methods, and each RegVar
	/// pairs a getter with a setter so a script can read or assign the field directly. Everything
	/// registered between BeginClass and EndClass lands on this one class table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing UIEventListener as the base type lets Lua lookups that miss on this class fall
		// through to the base class's bindings.
		L.BeginClass(typeof(LuaUIEventListener), typeof(UIEventListener), null);
		L.RegFunction("AddEvent_EventDelegate", new LuaCSFunction(LuaUIEventListenerWrap.AddEvent_EventDelegate));
		L.RegFunction("AddEvent_OnSubmit", new LuaCSFunction(LuaUIEventListenerWrap.AddEvent_OnSubmit));
		L.RegFunction("AddEvent_OnClick", new LuaCSFunction(LuaUIEventListenerWrap.AddEvent_OnClick));
		L.RegFunction("SetEvent_OnClick", new LuaCSFunction(LuaUIEventListenerWrap.SetEvent_OnClick));
		L.RegFunction("AddEvent_OnDoubleClick", new LuaCSFunction(LuaUIEventListenerWrap.AddEvent_OnDoubleClick));
		L.RegFunction("AddEvent_OnHover", new LuaCSFunction(LuaUIEventListenerWrap.AddEvent_OnHover));
		L.RegFunction("AddEvent_OnPress", new LuaCSFunction(LuaUIEventListenerWrap.AddEvent_OnPress));
		L.RegFunction("AddEvent_OnSelect", new LuaCSFunction(LuaUIEventListenerWrap.AddEvent_OnSelect));
		L.RegFunction("AddEvent_OnScroll", new LuaCSFunction(LuaUIEventListenerWrap.AddEvent_OnScroll));
		L.RegFunction("AddEvent_OnDragStart", new LuaCSFunction(LuaUIEventListenerWrap.AddEvent_OnDragStart));
		L.RegFunction("AddEvent_OnDrag", new LuaCSFunction(LuaUIEventListenerWrap.AddEvent_OnDrag));
		L.RegFunction("AddEvent_OnDragOver", new LuaCSFunction(LuaUIEventListenerWrap.AddEvent_OnDragOver));
		L.RegFunction("AddEvent_OnDragOut", new LuaCSFunction(LuaUIEventListenerWrap.AddEvent_OnDragOut));
		L.RegFunction("AddEvent_OnDragEnd", new LuaCSFunction(LuaUIEventListenerWrap.AddEvent_OnDragEnd));
		L.RegFunction("AddEvent_OnDrop", new LuaCSFunction(LuaUIEventListenerWrap.AddEvent_OnDrop));
		L.RegFunction("AddEvent_OnKey", new LuaCSFunction(LuaUIEventListenerWrap.AddEvent_OnKey));
		L.RegFunction("AddEvent_OnTooltip", new LuaCSFunction(LuaUIEventListenerWrap.AddEvent_OnTooltip));
		L.RegFunction("GetListener", new LuaCSFunction(LuaUIEventListenerWrap.GetListener));
		// Overrides Lua's == for these userdata so the comparison uses Unity's object equality
		// rather than raw reference identity.
		L.RegFunction("__eq", new LuaCSFunction(LuaUIEventListenerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("listFunctions", new LuaCSFunction(LuaUIEventListenerWrap.get_listFunctions), new LuaCSFunction(LuaUIEventListenerWrap.set_listFunctions));
		L.RegVar("fnDestroy", new LuaCSFunction(LuaUIEventListenerWrap.get_fnDestroy), new LuaCSFunction(LuaUIEventListenerWrap.set_fnDestroy));
		L.EndClass();
	}

	/// <summary>
	/// Native Lua calls these static functions through a delegate, and the attribute lets AOT
	/// platforms such as IL2CPP build a reverse-callable stub for them. Each one returns the number
	/// of values it left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEvent_EventDelegate(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// CheckTypes only inspects the stack and does not convert anything, so the casts below
			// are only reached when the types already match. The branch order matters: a call of
			// (GameObject, list, fn) fails this MonoBehaviour test and falls through to the
			// GameObject branch below.
			if (num == 3 && TypeChecker.CheckTypes<MonoBehaviour, List<EventDelegate>, LuaFunction>(L, 1))
			{
				MonoBehaviour comp = (MonoBehaviour)ToLua.ToObject(L, 1);
				List<EventDelegate> listCallback = (List<EventDelegate>)ToLua.ToObject(L, 2);
				LuaFunction fn = ToLua.ToLuaFunction(L, 3);
				LuaUIEventListener.AddEvent_EventDelegate(comp, listCallback, fn);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<GameObject, List<EventDelegate>, LuaFunction>(L, 1))
			{
				GameObject go = (GameObject)ToLua.ToObject(L, 1);
				List<EventDelegate> listCallback2 = (List<EventDelegate>)ToLua.ToObject(L, 2);
				LuaFunction fn2 = ToLua.ToLuaFunction(L, 3);
				LuaUIEventListener.AddEvent_EventDelegate(go, listCallback2, fn2);
				result = 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes<MonoBehaviour, List<EventDelegate>, LuaFunction, bool>(L, 1))
			{
				MonoBehaviour comp2 = (MonoBehaviour)ToLua.ToObject(L, 1);
				List<EventDelegate> listCallback3 = (List<EventDelegate>)ToLua.ToObject(L, 2);
				LuaFunction fn3 = ToLua.ToLuaFunction(L, 3);
				// CheckTypes has already confirmed a real boolean at index 4, so lua_toboolean
				// reads it exactly.
				bool bAddEnd = LuaDLL.lua_toboolean(L, 4);
				LuaUIEventListener.AddEvent_EventDelegate(comp2, listCallback3, fn3, bAddEnd);
				result = 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes<GameObject, List<EventDelegate>, LuaFunction, bool>(L, 1))
			{
				GameObject go2 = (GameObject)ToLua.ToObject(L, 1);
				List<EventDelegate> listCallback4 = (List<EventDelegate>)ToLua.ToObject(L, 2);
				LuaFunction fn4 = ToLua.ToLuaFunction(L, 3);
				bool bAddEnd2 = LuaDLL.lua_toboolean(L, 4);
				LuaUIEventListener.AddEvent_EventDelegate(go2, listCallback4, fn4, bAddEnd2);
				result = 0;
			}
			else
			{
				// Reached for any other argument count or type combination, for example two
				// arguments, or a number as the first argument. luaL_throw raises a Lua error
				// naming the method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaUIEventListener.AddEvent_EventDelegate");
			}
		}
		catch (Exception e)
		{
			// Catches exceptions from the conversions or from LuaUIEventListener and raises them
			// as Lua errors carrying the exception text.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEvent_OnSubmit(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObject comp = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			LuaFunction func = ToLua.CheckLuaFunction(L, 2);
			LuaUIEventListener.AddEvent_OnSubmit(comp, func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEvent_OnClick(IntPtr L)
	{
		int result;
		try
		{
			int i = LuaDLL.lua_gettop(L);
			if (i == 2)
			{
				GameObject comp = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				LuaFunction func = ToLua.CheckLuaFunction(L, 2);
				// Both overloads go through a single call. string.Empty stands in for "no
				// parameter", so callers never receive null from this binding.
				LuaUIEventListener.AddEvent_OnClick(comp, func, string.Empty);
				result = 0;
			}
			else if (i == 3)
			{
				GameObject comp2 = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				LuaFunction func2 = ToLua.CheckLuaFunction(L, 2);
				string func_param = ToLua.CheckString(L, 3);
				LuaUIEventListener.AddEvent_OnClick(comp2, func2, func_param);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaUIEventListener.AddEvent_OnClick");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetEvent_OnClick(IntPtr L)
	{
		int result;
		try
		{
			int i = LuaDLL.lua_gettop(L);
			if (i == 2)
			{
				GameObject comp = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				LuaFunction func = ToLua.CheckLuaFunction(L, 2);
				LuaUIEventListener.SetEvent_OnClick(comp, func, string.Empty);
				result = 0;
			}
			else if (i == 3)
			{
				GameObject comp2 = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				LuaFunction func2 = ToLua.CheckLuaFunction(L, 2);
				string func_param = ToLua.CheckString(L, 3);
				LuaUIEventListener.SetEvent_OnClick(comp2, func2, func_param);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaUIEventListener.SetEvent_OnClick");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEvent_OnDoubleClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObject comp = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			LuaFunction func = ToLua.CheckLuaFunction(L, 2);
			LuaUIEventListener.AddEvent_OnDoubleClick(comp, func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEvent_OnHover(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObject comp = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			LuaFunction func = ToLua.CheckLuaFunction(L, 2);
			LuaUIEventListener.AddEvent_OnHover(comp, func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEvent_OnPress(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObject comp = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			LuaFunction func = ToLua.CheckLuaFunction(L, 2);
			LuaUIEventListener.AddEvent_OnPress(comp, func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEvent_OnSelect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObject comp = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			LuaFunction func = ToLua.CheckLuaFunction(L, 2);
			LuaUIEventListener.AddEvent_OnSelect(comp, func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEvent_OnScroll(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObject comp = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			LuaFunction func = ToLua.CheckLuaFunction(L, 2);
			LuaUIEventListener.AddEvent_OnScroll(comp, func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEvent_OnDragStart(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObject comp = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			LuaFunction func = ToLua.CheckLuaFunction(L, 2);
			LuaUIEventListener.AddEvent_OnDragStart(comp, func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEvent_OnDrag(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObject comp = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			LuaFunction func = ToLua.CheckLuaFunction(L, 2);
			LuaUIEventListener.AddEvent_OnDrag(comp, func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEvent_OnDragOver(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObject comp = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			LuaFunction func = ToLua.CheckLuaFunction(L, 2);
			LuaUIEventListener.AddEvent_OnDragOver(comp, func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEvent_OnDragOut(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObject comp = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			LuaFunction func = ToLua.CheckLuaFunction(L, 2);
			LuaUIEventListener.AddEvent_OnDragOut(comp, func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEvent_OnDragEnd(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObject comp = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			LuaFunction func = ToLua.CheckLuaFunction(L, 2);
			LuaUIEventListener.AddEvent_OnDragEnd(comp, func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEvent_OnDrop(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObject comp = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			LuaFunction func = ToLua.CheckLuaFunction(L, 2);
			LuaUIEventListener.AddEvent_OnDrop(comp, func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEvent_OnKey(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObject comp = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			LuaFunction func = ToLua.CheckLuaFunction(L, 2);
			LuaUIEventListener.AddEvent_OnKey(comp, func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEvent_OnTooltip(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObject comp = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			LuaFunction func = ToLua.CheckLuaFunction(L, 2);
			LuaUIEventListener.AddEvent_OnTooltip(comp, func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetListener(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameObject comp = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			LuaUIEventListener o = LuaUIEventListener.GetListener(comp);
			// The cast selects ToLua's UnityEngine.Object push overload, which handles Unity
			// objects.
			ToLua.Push(L, (UnityEngine.Object)o);
			result = 1;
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
	private static int get_listFunctions(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			List<LuaFunction> o = ((LuaUIEventListener)obj).listFunctions;
			// PushSealed pushes the list using the metatable of List<LuaFunction> itself, with no
			// lookup of a more derived runtime type.
			ToLua.PushSealed<List<LuaFunction>>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			// Passing obj lets ToLua substitute the nil-index message when the instance was null,
			// so the error reads like a Lua indexing error.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index listFunctions on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fnDestroy(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFunction o = ((LuaUIEventListener)obj).fnDestroy;
			// The cast selects the overload that pushes the Lua function this reference holds back
			// onto the stack.
			ToLua.Push(L, (LuaBaseRef)o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fnDestroy on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_listFunctions(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaUIEventListener luaUIEventListener = (LuaUIEventListener)obj;
			List<LuaFunction> listFunctions = (List<LuaFunction>)ToLua.CheckObject(L, 2, typeof(List<LuaFunction>));
			luaUIEventListener.listFunctions = listFunctions;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index listFunctions on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fnDestroy(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaUIEventListener luaUIEventListener = (LuaUIEventListener)obj;
			LuaFunction fnDestroy = ToLua.CheckLuaFunction(L, 2);
			luaUIEventListener.fnDestroy = fnDestroy;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fnDestroy on a nil value");
		}
		return result;
	}
}
