/*
 * Exposes the static helpers of Helps to Lua. Each binding reads its arguments from the Lua stack,
 * calls the matching Helps method and pushes the result back. Register must run on a LuaState
 * before scripts use the class. Any C# exception is turned into a Lua error instead of escaping
 * into native code. The md5Provider field is static state on Helps that Lua can both read and
 * replace.
 */
using System;
using LuaInterface;
using System.Security.Cryptography;

public class HelpsWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the Helps table with System.Object as its base. Every RegFunction and
		// RegVar below attaches to that table, so they must stay between BeginClass and EndClass.
		L.BeginClass(typeof(Helps), typeof(System.Object), null);
		L.RegFunction("GetFileMD5", new LuaCSFunction(GetFileMD5));
		L.RegFunction("checkLoginData", new LuaCSFunction(checkLoginData));
		L.RegFunction("RSAEncrypt", new LuaCSFunction(RSAEncrypt));
		L.RegFunction("RSADecrypt", new LuaCSFunction(RSADecrypt));
		L.RegFunction("ContainerAlpha", new LuaCSFunction(ContainerAlpha));
		L.RegFunction("RealExists", new LuaCSFunction(RealExists));
		L.RegFunction("New", new LuaCSFunction(_CreateHelps));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// md5Provider has both a getter and a setter. Assigning it from Lua replaces the one
		// static value that every C# and Lua reader of Helps.md5Provider sees.
		L.RegVar("md5Provider", new LuaCSFunction(get_md5Provider), new LuaCSFunction(set_md5Provider));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHelps(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a zero-argument Helps.New() is accepted. Passing any argument makes the call a
			// Lua error.
			if (count == 0)
			{
				Helps obj = new Helps();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Helps.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFileMD5(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string _sFile = ToLua.CheckString(L, 1);
			// The return value tells Lua how many results were pushed: one string here, and zero
			// for bindings that push nothing.
			string o = Helps.GetFileMD5(_sFile);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int checkLoginData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string _filepath = ToLua.CheckString(L, 1);
			string o = Helps.checkLoginData(_filepath);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RSAEncrypt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string _data = ToLua.CheckString(L, 1);
			string o = Helps.RSAEncrypt(_data);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RSADecrypt(IntPtr L)
	{
		try
		{
			// Exactly two values are needed, the data and the private key, and both are checked as
			// strings. RSAEncrypt above takes only the data.
			ToLua.CheckArgsCount(L, 2);
			string _data = ToLua.CheckString(L, 1);
			string _privateKey = ToLua.CheckString(L, 2);
			string o = Helps.RSADecrypt(_data, _privateKey);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ContainerAlpha(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects a slot-1 value that is not a Texture2D before
			// Helps.ContainerAlpha runs.
			UnityEngine.Texture2D _txt = (UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			bool o = Helps.ContainerAlpha(_txt);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RealExists(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is picked by argument count. RealExists(path) passes true for
			// useResources, RealExists(path, flag) forwards the flag, and any other count is a Lua
			// error.
			if (count == 1)
			{
				string _path = ToLua.CheckString(L, 1);
				bool o = Helps.RealExists(_path, true);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				string _path = ToLua.CheckString(L, 1);
				bool _useResources = LuaDLL.luaL_checkboolean(L, 2);
				bool o = Helps.RealExists(_path, _useResources);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Helps.RealExists");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_md5Provider(IntPtr L)
	{
		try
		{
			ToLua.PushSealed(L, Helps.md5Provider);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_md5Provider(IntPtr L)
	{
		try
		{
			// This static field setter reads the new value from stack slot 2 and does not read
			// slot 1.
			Helps.md5Provider = (MD5CryptoServiceProvider)ToLua.CheckObject(L, 2, typeof(MD5CryptoServiceProvider));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
