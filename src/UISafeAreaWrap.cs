/// <summary>
/// Registers UISafeArea with a ToLua state and supplies the static callbacks Lua invokes for its
/// methods, equality, tostring and fields. Register must run first, with every name bound between
/// BeginClass and EndClass. Each callback reads its arguments from the Lua stack by index, calls
/// the component, pushes any result and returns how many values it pushed. Managed exceptions are
/// caught in every callback and turned into Lua errors by toluaL_exception.
/// </summary>
public class UISafeAreaWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UISafeArea), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("UpdateAll", new LuaInterface.LuaCSFunction(UpdateAll));
		L.RegFunction("UpdateArea", new LuaInterface.LuaCSFunction(UpdateArea));
		L.RegFunction("FoceUpdate", new LuaInterface.LuaCSFunction(FoceUpdate));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("list", new LuaInterface.LuaCSFunction(get_list), new LuaInterface.LuaCSFunction(set_list));
		L.RegVar("fixWeChat", new LuaInterface.LuaCSFunction(get_fixWeChat), new LuaInterface.LuaCSFunction(set_fixWeChat));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateAll(System.IntPtr L)
	{
		try
		{
			// UpdateAll is static, so exactly zero arguments are accepted and any other count
			// raises a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UISafeArea.UpdateAll();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateArea(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Argument 1 is the instance from a colon call; CheckObject raises an error unless it
			// is a UISafeArea.
			UISafeArea obj = (UISafeArea)LuaInterface.ToLua.CheckObject<UISafeArea>(L, 1);
			obj.UpdateArea();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FoceUpdate(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UISafeArea obj = (UISafeArea)LuaInterface.ToLua.CheckObject<UISafeArea>(L, 1);
			obj.FoceUpdate();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so either operand may be nil, giving null.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is used, so a destroyed component compares equal
			// to null.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_list(System.IntPtr L)
	{
		try
		{
			// The list is a static field, so no instance argument is read.
			LuaInterface.ToLua.PushSealed(L, UISafeArea.list);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_fixWeChat(System.IntPtr L)
	{
		object o = null;

		try
		{
			// If argument 1 is nil, obj is null and reading fixWeChat throws, which the handler
			// reports with the nil-index message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UISafeArea obj = (UISafeArea)o;
			bool ret = obj.fixWeChat;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fixWeChat on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_list(System.IntPtr L)
	{
		try
		{
			// The new value is argument 2 and replaces the one list shared by every instance.
			UISafeArea.list = (System.Collections.Generic.List<UISafeArea>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UISafeArea>));
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fixWeChat(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UISafeArea obj = (UISafeArea)o;
			// A non-boolean argument raises an error before the field is changed.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.fixWeChat = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fixWeChat on a nil value");
		}
	}
}
