/*
 * Registers MoveControl with a tolua state as a Lua class derived from BaseMoveControl, and binds
 * each method and property to a static callback with the LuaCSFunction signature. Each callback
 * reads the receiver from stack index 1 and any arguments after it. It then calls the matching
 * MoveControl member, pushes any results and returns how many values it pushed. Every callback
 * catches managed exceptions and turns them into Lua errors through toluaL_exception, so no
 * exception escapes into native Lua code. Property accessors pass the receiver to that helper, so
 * a nil receiver gives an error message that names the field.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static binding code and no per-instance state; Register must run on a LuaState before
/// Lua scripts can use MoveControl.
/// </summary>
public class MoveControlWrap
{
	public static void Register(LuaState L)
	{
		// Passing BaseMoveControl as the base lets Lua lookups that miss on MoveControl fall
		// through to the base class bindings; every registration up to EndClass goes into
		// MoveControl's table.
		L.BeginClass(typeof(MoveControl), typeof(BaseMoveControl));
		L.RegFunction("Ready", Ready);
		L.RegFunction("UpdateMove", UpdateMove);
		L.RegFunction("Stop", Stop);
		L.RegFunction("Update", Update);
		L.RegFunction("GetDestination", GetDestination);
		L.RegFunction("isArrived", isArrived);
		L.RegFunction("ClearCall", ClearCall);
		L.RegFunction("StartMoveByPath", StartMoveByPath);
		L.RegFunction("StartMoveByDirection", StartMoveByDirection);
		L.RegFunction("GetPathList", GetPathList);
		L.RegFunction("GetPastIndex", GetPastIndex);
		L.RegFunction("GetJumpPos", GetJumpPos);
		L.RegFunction("CheckMapJumpPos", CheckMapJumpPos);
		L.RegFunction("ExcuteJump", ExcuteJump);
		// Lua constructs controllers with MoveControl.New(), which maps to _CreateMoveControl.
		L.RegFunction("New", _CreateMoveControl);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// SyncCount is static, so its getter and setter never read a receiver from the stack.
		L.RegVar("SyncCount", get_SyncCount, set_SyncCount);
		L.RegVar("callFun_Arrive", get_callFun_Arrive, set_callFun_Arrive);
		L.RegVar("callFun_TestArrived", get_callFun_TestArrived, set_callFun_TestArrived);
		L.RegVar("callFun_TargetDisChanged", get_callFun_TargetDisChanged, set_callFun_TargetDisChanged);
		L.RegVar("isMoveByDir", get_isMoveByDir, set_isMoveByDir);
		L.RegVar("currArea", get_currArea, set_currArea);
		// Passing null as the setter makes obj, isMoving and isJumping read-only from Lua.
		L.RegVar("obj", get_obj, null);
		L.RegVar("isMoving", get_isMoving, null);
		L.RegVar("isJumping", get_isJumping, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a callback that native Lua code invokes, which
	/// ahead-of-time compiled platforms require for reverse calls.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMoveControl(IntPtr L)
	{
		try
		{
			// Only the zero-argument form is accepted; MoveControl.New(x) with any argument
			// reaches the throw below.
			if (LuaDLL.lua_gettop(L) == 0)
			{
				MoveControl obj = new MoveControl();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MoveControl.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Ready(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless exactly one value, the colon-call receiver,
			// is on the stack.
			ToLua.CheckArgsCount(L, 1);
			MoveControl obj = (MoveControl)ToLua.CheckObject<MoveControl>(L, 1);
			obj.Ready();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateMove(IntPtr L)
	{
		try
		{
			// Two values are required: the receiver and a PhysicCharacter. Both are then forwarded
			// to the static MoveControl.UpdateMove instead of an instance call.
			ToLua.CheckArgsCount(L, 2);
			MoveControl obj = (MoveControl)ToLua.CheckObject<MoveControl>(L, 1);
			PhysicCharacter arg0 = (PhysicCharacter)ToLua.CheckObject<PhysicCharacter>(L, 2);
			MoveControl.UpdateMove(obj, arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Stop(IntPtr L)
	{
		try
		{
			// Stop is overloaded, so the overload is chosen by stack size. mc:Stop() leaves 1
			// value and calls Stop(). mc:Stop(pos) leaves 2 values and calls Stop(posType). Any
			// other count raises an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoveControl obj = (MoveControl)ToLua.CheckObject<MoveControl>(L, 1);
				obj.Stop();
				return 0;
			}
			else if (count == 2)
			{
				MoveControl obj = (MoveControl)ToLua.CheckObject<MoveControl>(L, 1);
				// The position argument must be a role.Position userdata; CheckObject raises a Lua
				// error for other types.
				role.Position posType = (role.Position)ToLua.CheckObject<role.Position>(L, 2);
				obj.Stop(posType);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: MoveControl.Stop");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MoveControl obj = (MoveControl)ToLua.CheckObject<MoveControl>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDestination(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MoveControl obj = (MoveControl)ToLua.CheckObject<MoveControl>(L, 1);
			// Vector3 is a struct, so the destination reaches Lua as a copy, and editing it in Lua
			// does not move the controller's target.
			UnityEngine.Vector3 o = obj.GetDestination();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int isArrived(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MoveControl obj = (MoveControl)ToLua.CheckObject<MoveControl>(L, 1);
			bool o = obj.isArrived();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearCall(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MoveControl obj = (MoveControl)ToLua.CheckObject<MoveControl>(L, 1);
			obj.ClearCall();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartMoveByPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MoveControl obj = (MoveControl)ToLua.CheckObject<MoveControl>(L, 1);
			// Uses the non-generic CheckObject with an explicit type; a value of any other type at
			// index 2 raises a Lua error before StartMoveByPath runs.
			UnityEngine.AI.NavMeshPath path = (UnityEngine.AI.NavMeshPath)ToLua.CheckObject(L, 2, typeof(UnityEngine.AI.NavMeshPath));
			obj.StartMoveByPath(path);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartMoveByDirection(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MoveControl obj = (MoveControl)ToLua.CheckObject<MoveControl>(L, 1);
			// ToVector3 reads the Lua-side Vector3 at index 2 into a managed struct.
			UnityEngine.Vector3 dir = ToLua.ToVector3(L, 2);
			obj.StartMoveByDirection(dir);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPathList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MoveControl obj = (MoveControl)ToLua.CheckObject<MoveControl>(L, 1);
			System.Collections.Generic.List<UnityEngine.Vector3> o = obj.GetPathList();
			// The path list is pushed as a single object, not unpacked into a Lua table.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPastIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MoveControl obj = (MoveControl)ToLua.CheckObject<MoveControl>(L, 1);
			int o = obj.GetPastIndex();
			// The past index is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetJumpPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MoveControl obj = (MoveControl)ToLua.CheckObject<MoveControl>(L, 1);
			UnityEngine.Vector3 pos = ToLua.ToVector3(L, 2);
			// pos is passed by ref, so GetJumpPos can adjust it; both the result and the possibly
			// changed position go back to Lua.
			bool o = obj.GetJumpPos(ref pos);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.Push(L, pos);
			// Returning 2 gives Lua two values in order, so local ok, p = mc:GetJumpPos(v)
			// receives the bool first and the position second.
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckMapJumpPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MoveControl obj = (MoveControl)ToLua.CheckObject<MoveControl>(L, 1);
			obj.CheckMapJumpPos();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExcuteJump(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MoveControl obj = (MoveControl)ToLua.CheckObject<MoveControl>(L, 1);
			// The second argument must be a MapJumpItemData userdata; a value of any other type
			// raises a Lua error before ExcuteJump runs.
			MapJumpItemData jumpData = (MapJumpItemData)ToLua.CheckObject<MapJumpItemData>(L, 2);
			obj.ExcuteJump(jumpData);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SyncCount(IntPtr L)
	{
		try
		{
			// SyncCount is a UInt32 pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, MoveControl.SyncCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_callFun_Arrive(IntPtr L)
	{
		// o is declared outside the try so the catch can hand the receiver to toluaL_exception,
		// which uses it to decide whether to report the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoveControl obj = (MoveControl)o;
			System.Action ret = obj.callFun_Arrive;
			// The delegate is pushed as it is stored, so Lua receives whatever the field currently
			// holds.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callFun_Arrive on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_callFun_TestArrived(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoveControl obj = (MoveControl)o;
			// Exposes the Func<bool> that the controller holds for its arrival test.
			System.Func<System.Boolean> ret = obj.callFun_TestArrived;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callFun_TestArrived on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_callFun_TargetDisChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoveControl obj = (MoveControl)o;
			// Exposes the Action<float> held for target distance changes; the float parameter
			// matches System.Single.
			System.Action<System.Single> ret = obj.callFun_TargetDisChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callFun_TargetDisChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isMoveByDir(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoveControl obj = (MoveControl)o;
			bool ret = obj.isMoveByDir;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMoveByDir on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_currArea(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoveControl obj = (MoveControl)o;
			// currArea is an int and is pushed as a Lua integer.
			int ret = obj.currArea;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currArea on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_obj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoveControl obj = (MoveControl)o;
			UnityEngine.GameObject ret = obj.obj;
			// The controller's GameObject is pushed with PushSealed.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index obj on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isMoving(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoveControl obj = (MoveControl)o;
			bool ret = obj.isMoving;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMoving on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isJumping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoveControl obj = (MoveControl)o;
			// isJumping is read-only, since Register gives it no setter.
			bool ret = obj.isJumping;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isJumping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SyncCount(IntPtr L)
	{
		try
		{
			// luaL_checknumber raises an error for non-numbers, and the cast to UInt32 truncates
			// fractions toward zero, so 3.7 becomes 3.
			MoveControl.SyncCount = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_callFun_Arrive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoveControl obj = (MoveControl)o;
			// CheckDelegate converts the Lua function at index 2 into a System.Action and raises a
			// Lua error if the value cannot be converted.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.callFun_Arrive = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callFun_Arrive on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_callFun_TestArrived(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoveControl obj = (MoveControl)o;
			// The Lua function is wrapped as a Func<bool>, so the boolean it returns becomes the
			// delegate's result.
			System.Func<System.Boolean> arg0 = (System.Func<System.Boolean>)ToLua.CheckDelegate<System.Func<System.Boolean>>(L, 2);
			obj.callFun_TestArrived = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callFun_TestArrived on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_callFun_TargetDisChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoveControl obj = (MoveControl)o;
			// The wrapped Lua function receives the float argument that the controller passes when
			// it invokes the delegate.
			System.Action<System.Single> arg0 = (System.Action<System.Single>)ToLua.CheckDelegate<System.Action<System.Single>>(L, 2);
			obj.callFun_TargetDisChanged = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callFun_TargetDisChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isMoveByDir(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoveControl obj = (MoveControl)o;
			// luaL_checkboolean accepts only a Lua boolean, so passing 0 or nil raises an error
			// instead of being read as false.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isMoveByDir = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMoveByDir on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_currArea(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoveControl obj = (MoveControl)o;
			// The Lua number is cast to int, which truncates toward zero, so 2.9 stores 2 and -2.9
			// stores -2.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.currArea = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currArea on a nil value");
		}
	}
}
