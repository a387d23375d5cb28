/*
 * Binds the ResouceVersion record to tolua so that Lua scripts can build one with New and use its
 * fields as properties. Register must run against a LuaState before scripts touch the class. It
 * maps each Lua name to one static callback below. Every callback finds the record at Lua stack
 * slot 1, and setters also find the new value at slot 2. Each callback returns the number of
 * values it pushed back to Lua, and its catch turns any exception into a Lua error.
 */
using System;
using com.tornevex.proto;
using LuaInterface;

public class com_tornevex_proto_ResouceVersionWrap
{
	public static void Register(LuaState L)
	{
		// The RegFunction and RegVar calls only attach to the ResouceVersion class while they sit
		// between BeginClass and EndClass, so new members must be added inside this pair.
		L.BeginClass(typeof(ResouceVersion), typeof(System.Object));
		L.RegFunction("New", _Createcom_tornevex_proto_ResouceVersion);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("version", get_version, set_version);
		L.RegVar("svnVersion", get_svnVersion, set_svnVersion);
		L.RegVar("saveTime", get_saveTime, set_saveTime);
		// Passing null as the setter leaves versionFiles without a Lua setter, so scripts can only
		// read the list and cannot replace it.
		L.RegVar("versionFiles", get_versionFiles, null);
		L.RegVar("packageUrl", get_packageUrl, set_packageUrl);
		L.RegVar("updateNote", get_updateNote, set_updateNote);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createcom_tornevex_proto_ResouceVersion(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a bare New() builds a record; a call with one or more arguments reaches
			// luaL_throw and raises a Lua error instead.
			if (count == 0)
			{
				com.tornevex.proto.ResouceVersion obj = new com.tornevex.proto.ResouceVersion();
				ToLua.PushObject(L, obj);
				// The return value is the count of pushed results: here one, the new record.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: com.tornevex.proto.ResouceVersion.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_version(IntPtr L)
	{
		// o is declared before the try so the catch can still pass it along. If slot 1 held nil, o
		// stays null, reading obj.version throws, and the catch reports the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds some other type, this cast throws InvalidCastException, which goes
			// through the same catch.
			com.tornevex.proto.ResouceVersion obj = (com.tornevex.proto.ResouceVersion)o;
			int ret = obj.version;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index version on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_svnVersion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.tornevex.proto.ResouceVersion obj = (com.tornevex.proto.ResouceVersion)o;
			int ret = obj.svnVersion;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index svnVersion on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_saveTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.tornevex.proto.ResouceVersion obj = (com.tornevex.proto.ResouceVersion)o;
			string ret = obj.saveTime;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index saveTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_versionFiles(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.tornevex.proto.ResouceVersion obj = (com.tornevex.proto.ResouceVersion)o;
			System.Collections.Generic.List<com.tornevex.proto.FileVersion> ret = obj.versionFiles;
			// The whole List is pushed as a single value, so Lua reaches the FileVersion entries
			// only through that object.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index versionFiles on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_packageUrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.tornevex.proto.ResouceVersion obj = (com.tornevex.proto.ResouceVersion)o;
			string ret = obj.packageUrl;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index packageUrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_updateNote(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.tornevex.proto.ResouceVersion obj = (com.tornevex.proto.ResouceVersion)o;
			string ret = obj.updateNote;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index updateNote on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_version(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.tornevex.proto.ResouceVersion obj = (com.tornevex.proto.ResouceVersion)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. The cast then
			// truncates toward zero, so 3.9 stores 3 and -2.7 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.version = arg0;
			// Zero results are returned because a setter pushes nothing back to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index version on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_svnVersion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.tornevex.proto.ResouceVersion obj = (com.tornevex.proto.ResouceVersion)o;
			// This follows the same rule as set_version: a fractional svnVersion such as 7.5 is
			// stored as 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.svnVersion = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index svnVersion on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_saveTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.tornevex.proto.ResouceVersion obj = (com.tornevex.proto.ResouceVersion)o;
			// CheckString reads slot 2 as the text to store. Passing a value of the wrong type
			// there raises a Lua error from tolua.
			string arg0 = ToLua.CheckString(L, 2);
			obj.saveTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index saveTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_packageUrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.tornevex.proto.ResouceVersion obj = (com.tornevex.proto.ResouceVersion)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.packageUrl = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index packageUrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_updateNote(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.tornevex.proto.ResouceVersion obj = (com.tornevex.proto.ResouceVersion)o;
			string arg0 = ToLua.CheckString(L, 2);
			// As with the other setters, a nil record at slot 1 makes this assignment throw, and
			// the catch reports it as indexing updateNote on nil.
			obj.updateNote = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index updateNote on a nil value");
		}
	}
}
