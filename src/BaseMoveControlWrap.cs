/// <summary>
/// Exposes BaseMoveControl to Lua as a plain object rather than a Unity component, so scripts
/// create it with New and call Update and LateUpdate on it directly. Its speed, owner and target
/// position can be read and written, while its character controller can only be read. Every
/// callback works on the Lua stack: argument 1 is the instance, argument 2 is the new value for
/// setters, and the return value counts the results pushed. Exceptions become Lua errors, and the
/// property accessors pass the instance along so that a nil receiver gets a clear message.
/// </summary>
public class BaseMoveControlWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// System.Object as the base marks this as a non-Unity class, which is why a constructor
		// can be registered under the name New.
		L.BeginClass(typeof(BaseMoveControl), typeof(System.Object));
		L.RegFunction("Update", Update);
		L.RegFunction("LateUpdate", LateUpdate);
		L.RegFunction("New", _CreateBaseMoveControl);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("moveSpeed", get_moveSpeed, set_moveSpeed);
		L.RegVar("owner", get_owner, set_owner);
		L.RegVar("moveTargetPosition", get_moveTargetPosition, set_moveTargetPosition);
		// Passing null as the setter registers characterController as read-only: scripts can fetch
		// it but not replace it.
		L.RegVar("characterController", get_characterController, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBaseMoveControl(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count. BaseMoveControl.New() yields 0 and builds an
			// instance, while BaseMoveControl:New() passes the class table, yields 1 and reaches
			// the throw below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				BaseMoveControl obj = new BaseMoveControl();
				// PushObject hands the new instance to Lua, and since one value was pushed the
				// function returns 1.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BaseMoveControl.New");
			}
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
			BaseMoveControl obj = (BaseMoveControl)LuaInterface.ToLua.CheckObject<BaseMoveControl>(L, 1);
			obj.Update();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LateUpdate(System.IntPtr L)
	{
		try
		{
			// As with Update, LateUpdate runs here only when a script invokes it, and this wrapper
			// adds no timing of its own.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BaseMoveControl obj = (BaseMoveControl)LuaInterface.ToLua.CheckObject<BaseMoveControl>(L, 1);
			obj.LateUpdate();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_moveSpeed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((BaseMoveControl)o).moveSpeed;
			// moveSpeed is a float but Lua numbers are doubles, so the value widens on the way out
			// and narrows again in set_moveSpeed.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index moveSpeed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_owner(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FightCharacter ret = ((BaseMoveControl)o).owner;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index owner on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_moveTargetPosition(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// Vector3 is a struct, so the script receives a copy, and editing its x, y or z in Lua
			// changes nothing until the vector is assigned back through set_moveTargetPosition.
			UnityEngine.Vector3 ret = ((BaseMoveControl)o).moveTargetPosition;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index moveTargetPosition on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_characterController(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.CharacterController ret = ((BaseMoveControl)o).characterController;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index characterController on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_moveSpeed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BaseMoveControl obj = (BaseMoveControl)o;
			// luaL_checknumber raises a Lua error for a non-number argument, so a bad value never
			// reaches moveSpeed. The double is then narrowed to float: 2.5 stays exactly 2.5,
			// while 0.1 rounds to the nearest float.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.moveSpeed = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index moveSpeed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_owner(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BaseMoveControl obj = (BaseMoveControl)o;
			// The owner is checked as a FightCharacter here, whereas BaseComControl's owner is a
			// BaseCharacter.
			FightCharacter arg0 = (FightCharacter)LuaInterface.ToLua.CheckObject<FightCharacter>(L, 2);
			obj.owner = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index owner on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_moveTargetPosition(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BaseMoveControl obj = (BaseMoveControl)o;
			// ToVector3 reads argument 2 as a whole Vector3, so the assignment replaces the target
			// entirely rather than one component.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.moveTargetPosition = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index moveTargetPosition on a nil value");
		}
	}
}
