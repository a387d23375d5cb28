/*
 * Exposes the SearchPathTargetType enum to Lua as a class with five numeric constants, NONE as 0
 * through NPC as 4, plus a zero-argument New and a __tostring.
 */
using System;
using LuaInterface;

public class SearchPathTargetTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SearchPathTargetType), typeof(System.Object));
		L.RegFunction("New", _CreateSearchPathTargetType);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegConstant("NONE", 0.0);
		L.RegConstant("TASK", 1.0);
		L.RegConstant("TASK_NPC", 2.0);
		L.RegConstant("MAP", 3.0);
		L.RegConstant("NPC", 4.0);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSearchPathTargetType(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument to New raises a Lua error; with none, the enum's default value is
			// pushed as the single result.
			if (count == 0)
			{
				SearchPathTargetType obj = new SearchPathTargetType();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SearchPathTargetType.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
