/*
 * Exposes EncryptUtil's static methods and its two static key fields to Lua as a class. Register
 * must run on a LuaState before scripts can use these names. It binds each Lua name to one
 * callback here. Each callback reads its arguments from the Lua stack, calls EncryptUtil, and
 * returns how many values it pushed back. Any exception becomes a Lua error instead of crossing
 * back into native code. The keys are shared static state, so a value assigned from Lua is what
 * every later call sees.
 */
using System;
using LuaInterface;

public class EncryptUtilWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is declared as the base, so this Lua class takes on that type's bindings.
		L.BeginClass(typeof(EncryptUtil), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Decrypt", new LuaCSFunction(EncryptUtilWrap.Decrypt));
		L.RegFunction("Encrypt", new LuaCSFunction(EncryptUtilWrap.Encrypt));
		L.RegFunction("EncryptDES", new LuaCSFunction(EncryptUtilWrap.EncryptDES));
		L.RegFunction("DecryptDES", new LuaCSFunction(EncryptUtilWrap.DecryptDES));
		L.RegFunction("Md5", new LuaCSFunction(EncryptUtilWrap.Md5));
		// Lua == between two of these objects goes through Unity's overloaded Object equality, not
		// plain reference identity.
		L.RegFunction("__eq", new LuaCSFunction(EncryptUtilWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter: reading the name from Lua calls the first, and
		// assigning to it calls the second.
		L.RegVar("key", new LuaCSFunction(EncryptUtilWrap.get_key), new LuaCSFunction(EncryptUtilWrap.set_key));
		L.RegVar("DESKey", new LuaCSFunction(EncryptUtilWrap.get_DESKey), new LuaCSFunction(EncryptUtilWrap.set_DESKey));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Decrypt(IntPtr L)
	{
		int result;
		try
		{
			// Dispatches on argument count: one argument means offset 0, two pass the given
			// offset, and any other count raises a Lua error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				System.IO.MemoryStream stream = (System.IO.MemoryStream)ToLua.CheckObject<System.IO.MemoryStream>(L, 1);
				EncryptUtil.Decrypt(stream, 0);
				// Nothing is pushed, so Lua gets no return value; any effect has to be read from
				// the stream it passed in.
				result = 0;
			}
			else if (num == 2)
			{
				System.IO.MemoryStream stream = (System.IO.MemoryStream)ToLua.CheckObject<System.IO.MemoryStream>(L, 1);
				// luaL_checknumber yields a double, and the cast truncates toward zero: 3.7
				// becomes 3.
				int offset = (int)LuaDLL.luaL_checknumber(L, 2);
				EncryptUtil.Decrypt(stream, offset);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: EncryptUtil.Decrypt");
			}
		}
		catch (Exception e)
		{
			// Turns the managed exception into a Lua error, so the script sees a failed call.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Encrypt(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount raises a Lua error unless exactly one argument is given.
			ToLua.CheckArgsCount(L, 1);
			System.IO.MemoryStream stream = (System.IO.MemoryStream)ToLua.CheckObject<System.IO.MemoryStream>(L, 1);
			EncryptUtil.Encrypt(stream);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EncryptDES(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string str = ToLua.CheckString(L, 1);
			string s = EncryptUtil.EncryptDES(str);
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DecryptDES(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string str = ToLua.CheckString(L, 1);
			string s = EncryptUtil.DecryptDES(str);
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Md5(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string str = ToLua.CheckString(L, 1);
			byte[] arg = EncryptUtil.Md5(str);
			// The Array cast selects ToLua's general array overload of Push for the digest bytes.
			ToLua.Push(L, (Array)arg);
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
			UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool value = left == right;
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_key(IntPtr L)
	{
		int result;
		try
		{
			ToLua.Push(L, (Array)EncryptUtil.key);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DESKey(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, EncryptUtil.DESKey);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_key(IntPtr L)
	{
		int result;
		try
		{
			// The new value is read from stack position 2, after the class table at position 1. It
			// replaces the static key for every later caller.
			EncryptUtil.key = ToLua.CheckNumberArray<uint>(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DESKey(IntPtr L)
	{
		int result;
		try
		{
			EncryptUtil.DESKey = ToLua.CheckString(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
