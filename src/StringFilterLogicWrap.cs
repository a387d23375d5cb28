/*
 * Exposes StringFilterLogic to Lua so scripts can build word-filter data, add words, test text for
 * them, mask them and compute a signature from a string and a Lua table. Each callback checks that
 * slot 1 is the instance and converts the remaining slots. Where the C# method has overloads, the
 * callback picks one purely by the number of values on the stack. The static ins is read-only from
 * Lua, and all failures are raised as Lua errors.
 */
using System;
using LuaInterface;

public class StringFilterLogicWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(StringFilterLogic), typeof(System.Object), null);
		L.RegFunction("CreateFilterWords", CreateFilterWords);
		L.RegFunction("containsFilterWords", containsFilterWords);
		L.RegFunction("replaceFilterWords", replaceFilterWords);
		L.RegFunction("insertFilterWords", insertFilterWords);
		L.RegFunction("containsFilterWordsReturnFilterWords", containsFilterWordsReturnFilterWords);
		L.RegFunction("GenSignature", GenSignature);
		L.RegFunction("New", _CreateStringFilterLogic);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("ins", get_ins, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 _CreateStringFilterLogic(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A zero count means New was called with no arguments; anything else is rejected.
			if (count == 0)
			{
				StringFilterLogic obj = new StringFilterLogic();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: StringFilterLogic.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 CreateFilterWords(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			StringFilterLogic obj = (StringFilterLogic)ToLua.CheckObject<StringFilterLogic>(L, 1);
			// The returned DB_FilterWords object is pushed as userdata, so Lua gets a reference to
			// it.
			com.zalrivia.proto.DB_FilterWords o = obj.CreateFilterWords();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 containsFilterWords(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is chosen by stack count alone: 2 means self and text, 3 adds one flag,
			// 4 adds two. The flags must be real booleans, so passing 1 instead of true raises an
			// error through luaL_checkboolean rather than selecting a different overload.
			if (count == 2)
			{
				StringFilterLogic obj = (StringFilterLogic)ToLua.CheckObject<StringFilterLogic>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.Boolean o = obj.containsFilterWords(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				StringFilterLogic obj = (StringFilterLogic)ToLua.CheckObject<StringFilterLogic>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				System.Boolean o = obj.containsFilterWords(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				StringFilterLogic obj = (StringFilterLogic)ToLua.CheckObject<StringFilterLogic>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
				System.Boolean o = obj.containsFilterWords(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: StringFilterLogic.containsFilterWords");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 replaceFilterWords(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The same count-based choice applies: 2 slots call the text-only overload, and 3
			// slots pass a trailing boolean flag.
			if (count == 2)
			{
				StringFilterLogic obj = (StringFilterLogic)ToLua.CheckObject<StringFilterLogic>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String o = obj.replaceFilterWords(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				StringFilterLogic obj = (StringFilterLogic)ToLua.CheckObject<StringFilterLogic>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				System.String o = obj.replaceFilterWords(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: StringFilterLogic.replaceFilterWords");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 insertFilterWords(IntPtr L)
	{
		try
		{
			// Exactly five slots are needed: self plus four arrays. They are passed in positional
			// order, and CheckObjectArray raises an error if any slot cannot be read as an array.
			ToLua.CheckArgsCount(L, 5);
			StringFilterLogic obj = (StringFilterLogic)ToLua.CheckObject<StringFilterLogic>(L, 1);
			System.Object[] arg0 = ToLua.CheckObjectArray(L, 2);
			System.Object[] arg1 = ToLua.CheckObjectArray(L, 3);
			System.Object[] arg2 = ToLua.CheckObjectArray(L, 4);
			System.Object[] arg3 = ToLua.CheckObjectArray(L, 5);
			obj.insertFilterWords(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 containsFilterWordsReturnFilterWords(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A count of 2 sends only the text, and a count of 3 adds a boolean; the resulting
			// string is pushed back as the single return value.
			if (count == 2)
			{
				StringFilterLogic obj = (StringFilterLogic)ToLua.CheckObject<StringFilterLogic>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String o = obj.containsFilterWordsReturnFilterWords(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				StringFilterLogic obj = (StringFilterLogic)ToLua.CheckObject<StringFilterLogic>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				System.String o = obj.containsFilterWordsReturnFilterWords(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: StringFilterLogic.containsFilterWordsReturnFilterWords");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 GenSignature(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			StringFilterLogic obj = (StringFilterLogic)ToLua.CheckObject<StringFilterLogic>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			// The third slot must be a Lua table. It is handed to GenSignature as a LuaTable
			// reference rather than being converted to a C# collection.
			LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
			System.String o = obj.GenSignature(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 get_ins(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, StringFilterLogic.ins);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
