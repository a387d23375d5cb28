/// <summary>
/// Exposes LuaUITreeNodeRender to Lua through tolua. Register declares the class with
/// UITreeNodeRender as its base and binds three methods, an equality metamethod, tostring, and two
/// properties that can be read and written. Each callback reads its arguments from the Lua stack,
/// with the node itself at index 1, calls the matching C# member, and returns how many values it
/// pushed back. Every exception is caught and passed to toluaL_exception, whose result is returned
/// in place of a count. All RegFunction and RegVar calls must stay between BeginClass and EndClass.
/// </summary>
public class LuaUITreeNodeRenderWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaUITreeNodeRender), typeof(UITreeNodeRender), null);
		L.RegFunction("SetSelected", new LuaInterface.LuaCSFunction(LuaUITreeNodeRenderWrap.SetSelected));
		L.RegFunction("SetData", new LuaInterface.LuaCSFunction(LuaUITreeNodeRenderWrap.SetData));
		L.RegFunction("UpdateUI", new LuaInterface.LuaCSFunction(LuaUITreeNodeRenderWrap.UpdateUI));
		// Binding __eq makes Lua's == on two nodes run op_Equality rather than compare the
		// userdata directly.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(LuaUITreeNodeRenderWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so both reading and assigning node.luaClassName in
		// Lua go through these callbacks.
		L.RegVar("luaClassName", new LuaInterface.LuaCSFunction(LuaUITreeNodeRenderWrap.get_luaClassName), new LuaInterface.LuaCSFunction(LuaUITreeNodeRenderWrap.set_luaClassName));
		L.RegVar("isOpen", new LuaInterface.LuaCSFunction(LuaUITreeNodeRenderWrap.get_isOpen), new LuaInterface.LuaCSFunction(LuaUITreeNodeRenderWrap.set_isOpen));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetSelected(System.IntPtr L)
	{
		int result;
		try
		{
			// The count includes the node itself, so node:SetSelected(true) passes exactly 2
			// arguments; any other count throws into the catch.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaUITreeNodeRender luaUITreeNodeRender = (LuaUITreeNodeRender)LuaInterface.ToLua.CheckObject<LuaUITreeNodeRender>(L, 1);
			// luaL_checkboolean requires a real boolean at index 2 instead of converting other
			// values.
			bool isSelected = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			luaUITreeNodeRender.SetSelected(isSelected);
			// Zero means nothing is pushed back to Lua.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetData(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaUITreeNodeRender luaUITreeNodeRender = (LuaUITreeNodeRender)LuaInterface.ToLua.CheckObject<LuaUITreeNodeRender>(L, 1);
			// ToVarObject converts whatever Lua value sits at index 2 into an object, so SetData
			// receives any type the script passed.
			object inData = LuaInterface.ToLua.ToVarObject(L, 2);
			luaUITreeNodeRender.SetData(inData);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int UpdateUI(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaUITreeNodeRender luaUITreeNodeRender = (LuaUITreeNodeRender)LuaInterface.ToLua.CheckObject<LuaUITreeNodeRender>(L, 1);
			luaUITreeNodeRender.UpdateUI();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both sides are cast to UnityEngine.Object, so a value of another type throws
			// InvalidCastException into the catch.
			UnityEngine.Object lhs = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed object compares equal to null.
			bool b = lhs == rhs;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			// The one pushed boolean makes the count 1.
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_luaClassName(System.IntPtr L)
	{
		// It is declared before the try so the catch can pass whatever was read, possibly still
		// null, to toluaL_exception along with the nil-index message.
		object luaObject = null;
		int result;
		try
		{
			luaObject = LuaInterface.ToLua.ToObject(L, 1);
			// No argument count is checked here; if index 1 is nil, the field access throws and
			// the nil-index message applies.
			string luaClassName = ((LuaUITreeNodeRender)luaObject).luaClassName;
			LuaInterface.LuaDLL.lua_pushstring(L, luaClassName);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, luaObject, "attempt to index luaClassName on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_isOpen(System.IntPtr L)
	{
		object luaObject = null;
		int result;
		try
		{
			luaObject = LuaInterface.ToLua.ToObject(L, 1);
			bool isOpen = ((LuaUITreeNodeRender)luaObject).isOpen;
			LuaInterface.LuaDLL.lua_pushboolean(L, isOpen);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, luaObject, "attempt to index isOpen on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_luaClassName(System.IntPtr L)
	{
		object luaObject = null;
		int result;
		try
		{
			luaObject = LuaInterface.ToLua.ToObject(L, 1);
			LuaUITreeNodeRender luaUITreeNodeRender = (LuaUITreeNodeRender)luaObject;
			// Only the new value is type-checked; the node at index 1 goes through a plain cast.
			string luaClassName = LuaInterface.ToLua.CheckString(L, 2);
			luaUITreeNodeRender.luaClassName = luaClassName;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, luaObject, "attempt to index luaClassName on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_isOpen(System.IntPtr L)
	{
		object luaObject = null;
		int result;
		try
		{
			luaObject = LuaInterface.ToLua.ToObject(L, 1);
			LuaUITreeNodeRender luaUITreeNodeRender = (LuaUITreeNodeRender)luaObject;
			// A non-boolean second argument is rejected instead of being converted.
			bool isOpen = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			luaUITreeNodeRender.isOpen = isOpen;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, luaObject, "attempt to index isOpen on a nil value");
		}
		return result;
	}
}
