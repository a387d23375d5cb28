/*
 * Connects Lua scripts to a CameraMove component by registering static callbacks on the Lua state,
 * one for each exposed method and field. Each callback reads the receiver from Lua stack slot 1
 * and any arguments from the slots after it. It then calls the matching CameraMove member or
 * field, pushes any result and returns how many values it pushed. Method wrappers check the
 * argument count and argument types before calling. Field accessors read the receiver without a
 * type check and report any failure as an indexing error on that field. Every path catches C#
 * exceptions and turns them into Lua errors, so none escapes back into the native Lua runtime.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and keeps nothing between calls; all camera state lives on the
/// CameraMove instance passed in from Lua, or on the static CameraMove.ins.
/// </summary>
public class CameraMoveWrap
{
	/// <summary>
	/// Builds the Lua-side class table. RegFunction entries are called as methods from Lua. Each
	/// RegVar pairs a getter with a setter, and a null setter makes that field read-only from Lua.
	/// The Lua names must match the strings here exactly, including their spelling, because scripts
	/// look members up by these keys.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares MonoBehaviour as the base, so a Lua lookup that finds no member in this table
		// falls through to the base class's registered members.
		L.BeginClass(typeof(CameraMove), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("GetCameraForward", GetCameraForward);
		L.RegFunction("SetDefaultZoom", SetDefaultZoom);
		L.RegFunction("SetFollowTarget", SetFollowTarget);
		L.RegFunction("ResetTargetPos", ResetTargetPos);
		L.RegFunction("ApplyNow", ApplyNow);
		L.RegFunction("SetTargetPosToCameraPos", SetTargetPosToCameraPos);
		L.RegFunction("GetXAngle", GetXAngle);
		L.RegFunction("GetFollowDistance", GetFollowDistance);
		L.RegFunction("ChangeXAngle", ChangeXAngle);
		L.RegFunction("SetFollowDistance", SetFollowDistance);
		L.RegFunction("ChangeYAngle", ChangeYAngle);
		L.RegFunction("GetZoomXAngle", GetZoomXAngle);
		L.RegFunction("GetZoomYAngle", GetZoomYAngle);
		L.RegFunction("GetZoomDistance", GetZoomDistance);
		L.RegFunction("UpdateCameraFollow", UpdateCameraFollow);
		L.RegFunction("Reset", Reset);
		L.RegFunction("PlayLookAtEffect", PlayLookAtEffect);
		L.RegFunction("StopLookAtEffect", StopLookAtEffect);
		L.RegFunction("DestoryCameraMove", DestoryCameraMove);
		L.RegFunction("InitCameraMove", InitCameraMove);
		// Routes Lua == on two CameraMove handles through op_Equality, so the comparison uses
		// Unity's object equality rather than raw userdata identity.
		L.RegFunction("__eq", op_Equality);
		// Uses tolua's shared formatter, so tostring(cam) needs no CameraMove-specific code.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("zoomSpeed", get_zoomSpeed, set_zoomSpeed);
		L.RegVar("minDistance", get_minDistance, set_minDistance);
		L.RegVar("maxDistance", get_maxDistance, set_maxDistance);
		L.RegVar("defaultDistance", get_defaultDistance, set_defaultDistance);
		L.RegVar("minXAngle", get_minXAngle, set_minXAngle);
		L.RegVar("maxXAngle", get_maxXAngle, set_maxXAngle);
		L.RegVar("zoomSwitch", get_zoomSwitch, set_zoomSwitch);
		// _cameraShake can be both read and assigned from Lua, while cameraShake below is
		// registered with a getter only.
		L.RegVar("_cameraShake", get__cameraShake, set__cameraShake);
		L.RegVar("offsetY", get_offsetY, set_offsetY);
		L.RegVar("offsetZ", get_offsetZ, set_offsetZ);
		L.RegVar("xAngle", get_xAngle, set_xAngle);
		L.RegVar("yAngle", get_yAngle, set_yAngle);
		L.RegVar("cameraSmoothing", get_cameraSmoothing, set_cameraSmoothing);
		L.RegVar("cameraSpeed", get_cameraSpeed, set_cameraSpeed);
		L.RegVar("isFollowSmooth", get_isFollowSmooth, set_isFollowSmooth);
		L.RegVar("zoomLevelSmoothing", get_zoomLevelSmoothing, set_zoomLevelSmoothing);
		L.RegVar("zoomAngleSmoothing", get_zoomAngleSmoothing, set_zoomAngleSmoothing);
		L.RegVar("isFocusTarget", get_isFocusTarget, set_isFocusTarget);
		L.RegVar("isLockYAngle", get_isLockYAngle, set_isLockYAngle);
		L.RegVar("isTweenZoom", get_isTweenZoom, set_isTweenZoom);
		L.RegVar("m_triger_box", get_m_triger_box, set_m_triger_box);
		// A static member: get_ins ignores the stack, so CameraMove.ins works without an instance.
		// Assigning it from Lua raises an error because no setter is registered.
		L.RegVar("ins", get_ins, null);
		L.RegVar("cameraShake", get_cameraShake, null);
		L.RegVar("isFollow", get_isFollow, set_isFollow);
		L.EndClass();
	}

	/// <summary>
	/// CheckArgsCount(L, 1) requires exactly the receiver, so scripts must use the colon form.
	/// cam:GetCameraForward() passes one value and succeeds, while cam.GetCameraForward() passes
	/// zero and raises. The Vector3 result is pushed as a single return value, hence the return of
	/// 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCameraForward(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<CameraMove> raises an error when slot 1 holds anything other than a
			// CameraMove. Every method wrapper below relies on this same check before it calls the
			// instance.
			CameraMove obj = (CameraMove)ToLua.CheckObject<CameraMove>(L, 1);
			UnityEngine.Vector3 o = obj.GetCameraForward();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			// Argument failures and exceptions thrown inside CameraMove both end up here. They are
			// reported to the Lua caller as errors instead of unwinding through the native call
			// boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A receiver-only call that pushes nothing, so it returns 0 and Lua sees no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDefaultZoom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CameraMove obj = (CameraMove)ToLua.CheckObject<CameraMove>(L, 1);
			obj.SetDefaultZoom();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly two slots: the receiver and a Transform. CheckObject&lt;Transform&gt; rejects
	/// other types, so passing a GameObject instead of its transform raises an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFollowTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CameraMove obj = (CameraMove)ToLua.CheckObject<CameraMove>(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.SetFollowTarget(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only with no results. The exact-count check means an extra argument raises an error
	/// instead of being silently ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetTargetPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CameraMove obj = (CameraMove)ToLua.CheckObject<CameraMove>(L, 1);
			obj.ResetTargetPos();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as ResetTargetPos: colon call only, no arguments and no return values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ApplyNow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CameraMove obj = (CameraMove)ToLua.CheckObject<CameraMove>(L, 1);
			obj.ApplyNow();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only with no results; it takes nothing from Lua besides the CameraMove handle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTargetPosToCameraPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CameraMove obj = (CameraMove)ToLua.CheckObject<CameraMove>(L, 1);
			obj.SetTargetPosToCameraPos();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// lua_pushnumber widens the float to a Lua number (a double). An angle of 45.5f reads back
	/// exactly as 45.5, but 0.1f reads back as about 0.100000001, so scripts comparing the result
	/// with == against literals can miss.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetXAngle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CameraMove obj = (CameraMove)ToLua.CheckObject<CameraMove>(L, 1);
			float o = obj.GetXAngle();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the follow distance as one Lua number, with the same float-to-double widening as
	/// GetXAngle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFollowDistance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CameraMove obj = (CameraMove)ToLua.CheckObject<CameraMove>(L, 1);
			float o = obj.GetFollowDistance();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// luaL_checknumber raises an error for a non-number in slot 2. Its double result is narrowed
	/// to float, so a Lua value such as 0.1 reaches CameraMove as the nearest float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeXAngle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CameraMove obj = (CameraMove)ToLua.CheckObject<CameraMove>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ChangeXAngle(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses an overload from the stack height, because both overloads start with a float.
	/// cam:SetFollowDistance(8) gives a height of 2 and calls the one-argument form.
	/// cam:SetFollowDistance(8, 0.5) gives 3 and calls the two-argument form. Argument types are
	/// checked only after the branch is chosen.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFollowDistance(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				CameraMove obj = (CameraMove)ToLua.CheckObject<CameraMove>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				obj.SetFollowDistance(arg0);
				return 0;
			}
			else if (count == 3)
			{
				CameraMove obj = (CameraMove)ToLua.CheckObject<CameraMove>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.SetFollowDistance(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other height reaches this branch, for example a dot call with one number
				// (height 1) or three numbers (height 4). The message names the method but not the
				// count that was received.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: CameraMove.SetFollowDistance");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirrors ChangeXAngle: exactly a receiver and one number, narrowed from double to float
	/// before the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeYAngle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CameraMove obj = (CameraMove)ToLua.CheckObject<CameraMove>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ChangeYAngle(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A receiver-only query that pushes one float widened to a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetZoomXAngle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CameraMove obj = (CameraMove)ToLua.CheckObject<CameraMove>(L, 1);
			float o = obj.GetZoomXAngle();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as GetZoomXAngle, with exactly one result pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetZoomYAngle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CameraMove obj = (CameraMove)ToLua.CheckObject<CameraMove>(L, 1);
			float o = obj.GetZoomYAngle();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns one Lua number. Like the other getters, it fails on a dot call because the receiver
	/// count check comes first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetZoomDistance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CameraMove obj = (CameraMove)ToLua.CheckObject<CameraMove>(L, 1);
			float o = obj.GetZoomDistance();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lets Lua call the follow update directly as a receiver-only call with no results. Calls from
	/// Lua add to any updates CameraMove performs by itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateCameraFollow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CameraMove obj = (CameraMove)ToLua.CheckObject<CameraMove>(L, 1);
			obj.UpdateCameraFollow();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver and pushes nothing. The exact-count check raises an error if a
	/// script passes arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CameraMove obj = (CameraMove)ToLua.CheckObject<CameraMove>(L, 1);
			obj.Reset();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses the overload by stack height. cam:PlayLookAtEffect(pos, 1.5) gives 3 and calls the
	/// two-argument form. Adding a DOTween Ease as a fourth value gives 4 and calls the
	/// three-argument form. Any other height reaches luaL_throw.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayLookAtEffect(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				CameraMove obj = (CameraMove)ToLua.CheckObject<CameraMove>(L, 1);
				// ToVector3 reads slot 2 without the type check the float slot gets from
				// luaL_checknumber, so a malformed position is not rejected here with a named
				// argument error.
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.PlayLookAtEffect(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				CameraMove obj = (CameraMove)ToLua.CheckObject<CameraMove>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				// The Ease is read through CheckObject with an explicit type, so slot 4 must hold
				// a value tolua recognises as DG.Tweening.Ease; any other type raises an error.
				DG.Tweening.Ease arg2 =(DG.Tweening.Ease)ToLua.CheckObject(L, 4, typeof(DG.Tweening.Ease));
				obj.PlayLookAtEffect(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: CameraMove.PlayLookAtEffect");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only with no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopLookAtEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CameraMove obj = (CameraMove)ToLua.CheckObject<CameraMove>(L, 1);
			obj.StopLookAtEffect();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The Lua name keeps this exact spelling, so scripts must call cam:DestoryCameraMove().
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestoryCameraMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CameraMove obj = (CameraMove)ToLua.CheckObject<CameraMove>(L, 1);
			obj.DestoryCameraMove();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only with no arguments and no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitCameraMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CameraMove obj = (CameraMove)ToLua.CheckObject<CameraMove>(L, 1);
			obj.InitCameraMove();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both slots go through ToObject without a type check and are then cast to UnityEngine.Object.
	/// A non-Unity value in either slot throws InvalidCastException, which the catch below reports.
	/// Unity's == treats a destroyed object as equal to null, so it gives a different answer from a
	/// plain reference comparison.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L ,2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Shared getter pattern: o is declared outside the try so the catch can still see it. ToObject
	/// does not check the type. If slot 1 is nil, o stays null, the cast succeeds and the field
	/// read throws a NullReferenceException. A non-CameraMove receiver throws InvalidCastException
	/// instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_zoomSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((CameraMove)o).zoomSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passing o and a field-specific message lets the handler report a nil receiver as an
			// indexing error on zoomSpeed, rather than as a bare exception.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomSpeed on a nil value");
		}
	}

	/// <summary>
	/// Follows the shared getter pattern and pushes one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((CameraMove)o).minDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minDistance on a nil value");
		}
	}

	/// <summary>
	/// Follows the shared getter pattern. There is no cross-check against minDistance here; the
	/// stored value is returned as it is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((CameraMove)o).maxDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defaultDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((CameraMove)o).defaultDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultDistance on a nil value");
		}
	}

	/// <summary>
	/// Follows the shared getter pattern and pushes the float as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minXAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((CameraMove)o).minXAngle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minXAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxXAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((CameraMove)o).maxXAngle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxXAngle on a nil value");
		}
	}

	/// <summary>
	/// A bool field, so the value is pushed with lua_pushboolean and scripts receive true or false,
	/// not a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_zoomSwitch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((CameraMove)o).zoomSwitch;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomSwitch on a nil value");
		}
	}

	/// <summary>
	/// ToLua.Push chooses the pushed metatable from the object's type, so scripts get a CameraShake
	/// handle with its registered members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__cameraShake(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraShake ret = ((CameraMove)o)._cameraShake;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _cameraShake on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_offsetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((CameraMove)o).offsetY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offsetY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_offsetZ(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((CameraMove)o).offsetZ;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offsetZ on a nil value");
		}
	}

	/// <summary>
	/// Reads the stored field directly rather than calling GetXAngle; any difference between the
	/// two would come from CameraMove itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_xAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((CameraMove)o).xAngle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index xAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_yAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((CameraMove)o).yAngle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index yAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cameraSmoothing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((CameraMove)o).cameraSmoothing;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cameraSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((CameraMove)o).cameraSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isFollowSmooth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((CameraMove)o).isFollowSmooth;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFollowSmooth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_zoomLevelSmoothing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((CameraMove)o).zoomLevelSmoothing;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomLevelSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_zoomAngleSmoothing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((CameraMove)o).zoomAngleSmoothing;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomAngleSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isFocusTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((CameraMove)o).isFocusTarget;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFocusTarget on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isLockYAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((CameraMove)o).isLockYAngle;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLockYAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isTweenZoom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((CameraMove)o).isTweenZoom;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isTweenZoom on a nil value");
		}
	}

	/// <summary>
	/// GameObject is sealed, so PushSealed can use the GameObject metatable directly without
	/// looking up the runtime type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_triger_box(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.GameObject ret = ((CameraMove)o).m_triger_box;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_triger_box on a nil value");
		}
	}

	/// <summary>
	/// There is no receiver slot and no ToObject, so the catch has no object to pass and uses the
	/// plain exception form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ins(IntPtr L)
	{
		try
		{
			ToLua.Push(L, CameraMove.ins);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Read-only from Lua: Register gives it no setter, unlike _cameraShake.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cameraShake(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraShake ret = ((CameraMove)o).cameraShake;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraShake on a nil value");
		}
	}

	/// <summary>
	/// Pushes a Lua boolean. Scripts can change it through set_isFollow, the last accessor below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isFollow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((CameraMove)o).isFollow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFollow on a nil value");
		}
	}

	/// <summary>
	/// Shared setter pattern: an assignment such as cam.zoomSpeed = 5 arrives with the receiver in
	/// slot 1 and 5 in slot 2. The value goes through luaL_checknumber and is narrowed to float. No
	/// range is enforced here, so any limits have to come from CameraMove.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_zoomSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraMove obj = (CameraMove)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.zoomSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomSpeed on a nil value");
		}
	}

	/// <summary>
	/// Stores the value as given; nothing here keeps minDistance at or below maxDistance, so
	/// setting 50 while maxDistance is 30 is accepted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_minDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraMove obj = (CameraMove)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.minDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraMove obj = (CameraMove)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.maxDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxDistance on a nil value");
		}
	}

	/// <summary>
	/// Follows the shared setter pattern: a numeric check, narrowing to float, then a direct field
	/// write with no clamping.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_defaultDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraMove obj = (CameraMove)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.defaultDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_minXAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraMove obj = (CameraMove)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.minXAngle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minXAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxXAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraMove obj = (CameraMove)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.maxXAngle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxXAngle on a nil value");
		}
	}

	/// <summary>
	/// luaL_checkboolean reads slot 2 as a boolean, and a mismatched argument becomes an error
	/// reported through the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_zoomSwitch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraMove obj = (CameraMove)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.zoomSwitch = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomSwitch on a nil value");
		}
	}

	/// <summary>
	/// CheckObject&lt;CameraShake&gt; raises an error unless slot 2 holds a CameraShake. The
	/// receiver in slot 1 is still read without a check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__cameraShake(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraMove obj = (CameraMove)o;
			CameraShake arg0 = (CameraShake)ToLua.CheckObject<CameraShake>(L, 2);
			obj._cameraShake = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _cameraShake on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_offsetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraMove obj = (CameraMove)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.offsetY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offsetY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_offsetZ(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraMove obj = (CameraMove)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.offsetZ = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offsetZ on a nil value");
		}
	}

	/// <summary>
	/// Writes the field directly and bypasses ChangeXAngle, so any logic inside that method does
	/// not run for plain assignments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_xAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraMove obj = (CameraMove)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.xAngle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index xAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_yAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraMove obj = (CameraMove)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.yAngle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index yAngle on a nil value");
		}
	}

	/// <summary>
	/// Follows the numeric setter pattern: checked, narrowed to float and stored without
	/// validation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cameraSmoothing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraMove obj = (CameraMove)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.cameraSmoothing = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cameraSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraMove obj = (CameraMove)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.cameraSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraSpeed on a nil value");
		}
	}

	/// <summary>
	/// Follows the boolean setter pattern and writes straight to the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isFollowSmooth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraMove obj = (CameraMove)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isFollowSmooth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFollowSmooth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_zoomLevelSmoothing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraMove obj = (CameraMove)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.zoomLevelSmoothing = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomLevelSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_zoomAngleSmoothing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraMove obj = (CameraMove)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.zoomAngleSmoothing = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomAngleSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isFocusTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraMove obj = (CameraMove)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isFocusTarget = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFocusTarget on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isLockYAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraMove obj = (CameraMove)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isLockYAngle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLockYAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isTweenZoom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraMove obj = (CameraMove)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isTweenZoom = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isTweenZoom on a nil value");
		}
	}

	/// <summary>
	/// Uses the non-generic CheckObject with typeof(GameObject) and casts the result before storing
	/// it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_triger_box(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraMove obj = (CameraMove)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.m_triger_box = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_triger_box on a nil value");
		}
	}

	/// <summary>
	/// Follows the boolean setter pattern. Together with get_isFollow it lets scripts read and
	/// change this flag on the receiver without calling any CameraMove method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isFollow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraMove obj = (CameraMove)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isFollow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFollow on a nil value");
		}
	}
}
