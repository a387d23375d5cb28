/*
 * Registers a LuaIteration static library that lets Lua walk any .NET IEnumerable. CreateIteration
 * pushes the enumerator, and each MoveNext call advances it and returns a success flag followed by
 * the current item. Dictionary enumerators return the key and value instead of one item. At the
 * end the flag is false and the values are nil, so a Lua loop stops on the first false.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using System.Collections;

public class LuaIterationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginModule(null);
		L.BeginStaticLibs("LuaIteration");
		L.RegFunction("CreateIteration", CreateIteration);
		L.RegFunction("MoveNext", MoveNext);
		L.EndStaticLibs();
		L.EndModule();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CreateIteration(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			
			IEnumerable obj = ToLua.CheckObject(L, 1, typeof(IEnumerable)) as IEnumerable;
			if (obj == null)
				throw new LuaException("invalid arguments to method: LuaIteration.CreateIteration");
			
			// The enumerator goes back to Lua as userdata and must be passed to MoveNext later.
			ToLua.Push(L, obj.GetEnumerator());	

			// The return value is the number of values left on the Lua stack for the caller.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int MoveNext(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);

			IEnumerator obj = ToLua.CheckObject(L, 1, typeof(IEnumerator)) as IEnumerator;
			if (obj == null)
				throw new LuaException("invalid arguments to method: LuaIteration.CreateIteration");

			// Dictionary enumerators are checked first, so their entries are split into key and
			// value rather than pushed as one DictionaryEntry.
			IDictionaryEnumerator dict = obj as IDictionaryEnumerator;

			if (dict != null)
			{
				if (dict.MoveNext())
				{
					DictionaryEntry entry = dict.Entry;
					LuaDLL.lua_pushboolean(L, true);
					ToLua.Push(L, entry.Key);
					ToLua.Push(L, entry.Value);
				}
				else
				{
					LuaState.Collect(L);
					LuaDLL.lua_pushboolean(L, false);
					LuaDLL.lua_pushnil(L);
					LuaDLL.lua_pushnil(L);
				}

				// Dictionaries always yield three results and other enumerables two, so Lua code
				// must expect the shape that matches its collection.
				return 3;
			}

			if (obj.MoveNext())
			{
				LuaDLL.lua_pushboolean(L, true);
				ToLua.Push(L, obj.Current);
			}
			else
			{
				LuaState.Collect(L);
				LuaDLL.lua_pushboolean(L, false);
				LuaDLL.lua_pushnil(L);
			}

			// Both branches push exactly two values, even when iteration has ended.
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
