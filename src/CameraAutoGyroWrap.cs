/*
 * Exposes the CameraAutoGyro component to Lua scripts. Register binds equality, tostring and four
 * read/write properties to static callbacks. Each callback reads the component from Lua stack slot
 * 1, and setters also read the new value from slot 2. Getters push one result and return 1, while
 * setters push nothing and return 0. Any exception is handed to toluaL_exception and becomes a Lua
 * error instead of escaping into native code.
 */
using System;
using LuaInterface;

public class CameraAutoGyroWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call must sit between BeginClass and EndClass to land on
		// this class, with MonoBehaviour recorded as its base type.
		L.BeginClass(typeof(CameraAutoGyro), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("offPos", new LuaCSFunction(get_offPos), new LuaCSFunction(set_offPos));
		L.RegVar("offMaxPos", new LuaCSFunction(get_offMaxPos), new LuaCSFunction(set_offMaxPos));
		L.RegVar("backSpeed", new LuaCSFunction(get_backSpeed), new LuaCSFunction(set_backSpeed));
		L.RegVar("backSpeedG", new LuaCSFunction(get_backSpeedG), new LuaCSFunction(set_backSpeedG));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Anything other than exactly two operands throws, and the catch turns that into a Lua
			// error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed component compares
			// equal to a null one rather than by plain reference.
			bool o = obj == obj2;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_offPos(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read to the error
		// handler; it is still null if ToObject threw.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// The cast throws if slot 1 holds a different type, and that is reported through the
			// catch.
			UnityEngine.Vector2 ret = ((CameraAutoGyro)o).offPos;
			// ret is a struct copy, so changing the pushed value in Lua does not move offPos until
			// it is assigned back through set_offPos.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_offMaxPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Vector2 ret = ((CameraAutoGyro)o).offMaxPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offMaxPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_backSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((CameraAutoGyro)o).backSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_backSpeedG(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((CameraAutoGyro)o).backSpeedG;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backSpeedG on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_offPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraAutoGyro obj = (CameraAutoGyro)o;
			// For a Lua assignment like cam.offPos = v, the component arrives in slot 1 and v in
			// slot 2.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.offPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_offMaxPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraAutoGyro obj = (CameraAutoGyro)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.offMaxPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offMaxPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_backSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraAutoGyro obj = (CameraAutoGyro)o;
			// A non-number argument raises a Lua error, and narrowing the double to float can
			// round it, so 0.1 is stored as the nearest float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.backSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_backSpeedG(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraAutoGyro obj = (CameraAutoGyro)o;
			// Same checks and rounding as set_backSpeed apply to backSpeedG.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.backSpeedG = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backSpeedG on a nil value");
		}
	}
}
