/// <summary>
/// Exposes BaseComControl to Lua. Register declares the class with MonoBehaviour as its base and
/// binds six lifecycle methods, equality, string conversion and the owner property to static
/// callbacks. Each callback reads its arguments from the Lua stack, casts them, calls the component
/// and returns how many values it pushed back: 0 for calls and setters, 1 for getters and equality.
/// Every C# exception is caught and re-raised as a Lua error.
/// </summary>
public class BaseComControlWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass must come before every RegFunction and RegVar, and EndClass after them,
		// because each registration attaches to the class opened here.
		L.BeginClass(typeof(BaseComControl), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Awake", Awake);
		L.RegFunction("Go", Go);
		L.RegFunction("Init", Init);
		L.RegFunction("Update", Update);
		L.RegFunction("OnDestroy", OnDestroy);
		L.RegFunction("Reset", Reset);
		// __eq and __tostring are Lua metamethods, so Lua's == operator and tostring() on a
		// component reach these handlers.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// owner gets both a getter and a setter, so scripts can read and assign it like a field.
		L.RegVar("owner", get_owner, set_owner);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Awake(System.IntPtr L)
	{
		try
		{
			// The method-call form comp:Awake() passes the component as the only argument, and any
			// other argument count throws into the catch.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BaseComControl obj = (BaseComControl)LuaInterface.ToLua.CheckObject<BaseComControl>(L, 1);
			obj.Awake();
			return 0;
		}
		catch(System.Exception e)
		{
			// Catching here keeps the C# exception from unwinding into the Lua runtime and reports
			// it to the calling script as a Lua error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Go(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BaseComControl obj = (BaseComControl)LuaInterface.ToLua.CheckObject<BaseComControl>(L, 1);
			obj.Go();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BaseComControl obj = (BaseComControl)LuaInterface.ToLua.CheckObject<BaseComControl>(L, 1);
			obj.Init();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BaseComControl obj = (BaseComControl)LuaInterface.ToLua.CheckObject<BaseComControl>(L, 1);
			obj.Update();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnDestroy(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BaseComControl obj = (BaseComControl)LuaInterface.ToLua.CheckObject<BaseComControl>(L, 1);
			obj.OnDestroy();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Reset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BaseComControl obj = (BaseComControl)LuaInterface.ToLua.CheckObject<BaseComControl>(L, 1);
			obj.Reset();
			return 0;
		}
		catch(System.Exception e)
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
			// ToObject does no type check, so a value that is not a Unity object fails the cast
			// and is reported through the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == is used here, so two references are equal when they name the
			// same object, and a destroyed object compares equal to null.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_owner(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Reading comp.owner passes the component as argument 1. If it is nil, the cast yields
			// null and the member access throws, and the catch reports the nil-index message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			BaseCharacter ret = ((BaseComControl)o).owner;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index owner on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_owner(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BaseComControl obj = (BaseComControl)o;
			// The new owner is checked as a BaseCharacter at argument 2 before the assignment, so
			// a value of the wrong type leaves owner unchanged.
			BaseCharacter arg0 = (BaseCharacter)LuaInterface.ToLua.CheckObject<BaseCharacter>(L, 2);
			obj.owner = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index owner on a nil value");
		}
	}
}
