/*
 * Exposes CameraController to tolua's Lua runtime. Register builds a Lua class table that maps
 * each method name and each tuning member name to one static callback in this class. Every
 * callback reads its arguments off the Lua stack, with the controller in slot 1 as a colon call
 * supplies it. It then forwards to the controller, pushes any result and returns the count of
 * values pushed. Methods with optional trailing parameters choose a form by stack size and supply
 * the defaults themselves. Every C# exception is caught and turned into a Lua error, so none
 * crosses into the native Lua code.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds no state: every member is static and is reached only through the function pointers that
/// Register stores. Renaming a callback means updating its Register line. Changing a registered
/// string changes the name that Lua scripts must use.
/// </summary>
public class CameraControllerWrap
{
	/// <summary>
	/// Must run on the LuaState before any script touches CameraController. The strings passed here
	/// are exactly the names Lua sees, odd spellings such as m_triger_box and ReLiveResetView
	/// included, so scripts must use them as written.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class with MonoBehaviour as its base, so a name not found here is looked up in
		// whatever MonoBehaviour bindings the state holds. Every RegFunction and RegVar call up to
		// EndClass belongs to this class.
		L.BeginClass(typeof(CameraController), typeof(MonoBehaviour));
		// Each method name gets exactly one entry, even where the controller takes optional
		// parameters. That callback sorts out the argument count itself, as SetFollowDistance and
		// SetZoomLevel below show.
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
		L.RegFunction("ChangeZoomLevel", ChangeZoomLevel);
		L.RegFunction("DirectChangeZoomLevel", DirectChangeZoomLevel);
		L.RegFunction("SetZoomLevel", SetZoomLevel);
		L.RegFunction("SetCameraAngleY", SetCameraAngleY);
		L.RegFunction("SetAutoMoveCamera", SetAutoMoveCamera);
		L.RegFunction("ResetView", ResetView);
		L.RegFunction("ReLiveResetView", ReLiveResetView);
		L.RegFunction("SetFollowOffsetY", SetFollowOffsetY);
		L.RegFunction("UpdateCameraFollow", UpdateCameraFollow);
		L.RegFunction("Reset", Reset);
		L.RegFunction("PlayLookAtEffect", PlayLookAtEffect);
		L.RegFunction("StopLookAtEffect", StopLookAtEffect);
		L.RegFunction("AddCameraMove", AddCameraMove);
		L.RegFunction("RemoveCameraMove", RemoveCameraMove);
		// __eq is a metamethod, so Lua's == between two controller values runs op_Equality below.
		// __tostring uses tolua's shared op_ToString helper rather than a callback from this
		// class.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter for one member. A Lua read such as
		// cam.zoomSpeed and a write such as cam.zoomSpeed = 3 both go through that pair.
		L.RegVar("zoomSpeed", get_zoomSpeed, set_zoomSpeed);
		L.RegVar("minDistance", get_minDistance, set_minDistance);
		L.RegVar("maxDistance", get_maxDistance, set_maxDistance);
		L.RegVar("defaultDistance", get_defaultDistance, set_defaultDistance);
		L.RegVar("minXAngle", get_minXAngle, set_minXAngle);
		L.RegVar("maxXAngle", get_maxXAngle, set_maxXAngle);
		L.RegVar("zoomSwitch", get_zoomSwitch, set_zoomSwitch);
		L.RegVar("curZoomData", get_curZoomData, set_curZoomData);
		// _cameraShake and _cameraShakeExpend are writable entries. They are separate from
		// cameraShake and cameraShakeExpend, registered further down with getters only, and this
		// class does not connect the two pairs.
		L.RegVar("_cameraShake", get__cameraShake, set__cameraShake);
		L.RegVar("_cameraShakeExpend", get__cameraShakeExpend, set__cameraShakeExpend);
		L.RegVar("defaultOffsetY", get_defaultOffsetY, set_defaultOffsetY);
		L.RegVar("minOffsetY", get_minOffsetY, set_minOffsetY);
		L.RegVar("maxOffsetY", get_maxOffsetY, set_maxOffsetY);
		L.RegVar("offsetY", get_offsetY, set_offsetY);
		L.RegVar("offsetZ", get_offsetZ, set_offsetZ);
		L.RegVar("yAngle", get_yAngle, set_yAngle);
		L.RegVar("powValue", get_powValue, set_powValue);
		L.RegVar("cameraSmoothing", get_cameraSmoothing, set_cameraSmoothing);
		L.RegVar("cameraSpeed", get_cameraSpeed, set_cameraSpeed);
		L.RegVar("isFollowSmooth", get_isFollowSmooth, set_isFollowSmooth);
		L.RegVar("zoomLevelSmoothing", get_zoomLevelSmoothing, set_zoomLevelSmoothing);
		L.RegVar("zoomAngleSmoothing", get_zoomAngleSmoothing, set_zoomAngleSmoothing);
		L.RegVar("zoomOffsetYSmoothing", get_zoomOffsetYSmoothing, set_zoomOffsetYSmoothing);
		L.RegVar("isFocusTarget", get_isFocusTarget, set_isFocusTarget);
		L.RegVar("isLockYAngle", get_isLockYAngle, set_isLockYAngle);
		L.RegVar("isTweenZoom", get_isTweenZoom, set_isTweenZoom);
		L.RegVar("m_triger_box", get_m_triger_box, set_m_triger_box);
		L.RegVar("m_audio_listener", get_m_audio_listener, set_m_audio_listener);
		L.RegVar("m_isManualRotate", get_m_isManualRotate, set_m_isManualRotate);
		L.RegVar("m_isAutoMove", get_m_isAutoMove, set_m_isAutoMove);
		L.RegVar("m_resetView", get_m_resetView, set_m_resetView);
		// A null setter leaves the entry with no write callback from this class. Scripts can read
		// ins, cameraShake and cameraShakeExpend but cannot assign them through these bindings.
		// ins is static and needs no instance.
		L.RegVar("ins", get_ins, null);
		L.RegVar("cameraShake", get_cameraShake, null);
		L.RegVar("cameraShakeExpend", get_cameraShakeExpend, null);
		L.RegVar("isFollow", get_isFollow, set_isFollow);
		L.RegVar("AutoMoveSmoothing", get_AutoMoveSmoothing, set_AutoMoveSmoothing);
		L.RegVar("ResetViewSmoothing", get_ResetViewSmoothing, set_ResetViewSmoothing);
		L.RegVar("NearWallSmoothing", get_NearWallSmoothing, set_NearWallSmoothing);
		// Closes the class opened above. A member added to this wrapper must be registered before
		// this call to be visible to Lua.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets a static method be handed to native code as a function pointer
	/// under AOT builds such as IL2CPP. Lua calls every callback below through such a pointer,
	/// which is why each one carries the attribute.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCameraForward(IntPtr L)
	{
		try
		{
			// Exactly one stack value is allowed: the controller. A dot call with no self, or any
			// extra argument, fails the count check and ends in the catch as a Lua error.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject checks that slot 1 holds a CameraController before the cast, so a wrong
			// value passed as self fails here and not inside the controller.
			CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
			UnityEngine.Vector3 o = obj.GetCameraForward();
			// The Vector3 goes back as tolua's Lua-side Vector3 value. Returning 1 tells Lua that
			// one result is on the stack.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the C# exception into a Lua error that carries its message.
			// The Lua caller sees an ordinary script error and can catch it with pcall.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDefaultZoom(IntPtr L)
	{
		try
		{
			// Takes only the controller and pushes nothing, hence return 0: Lua gets no result
			// from this call.
			ToLua.CheckArgsCount(L, 1);
			CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
			obj.SetDefaultZoom();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFollowTarget(IntPtr L)
	{
		try
		{
			// Needs two slots: the controller, then the Transform to follow. The second slot is
			// type-checked as Transform, so passing a GameObject where its transform is meant
			// fails at this check.
			ToLua.CheckArgsCount(L, 2);
			CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.SetFollowTarget(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetTargetPos(IntPtr L)
	{
		try
		{
			// Same shape as SetDefaultZoom: only the controller is on the stack and no result is
			// returned.
			ToLua.CheckArgsCount(L, 1);
			CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
			obj.ResetTargetPos();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ApplyNow(IntPtr L)
	{
		try
		{
			// Any value a script passes beyond the controller is rejected by the count check
			// rather than ignored.
			ToLua.CheckArgsCount(L, 1);
			CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
			obj.ApplyNow();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTargetPosToCameraPos(IntPtr L)
	{
		try
		{
			// No argument beyond the controller. The call forwards with nothing added.
			ToLua.CheckArgsCount(L, 1);
			CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
			obj.SetTargetPosToCameraPos();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetXAngle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
			// The float is pushed as a Lua number, which is a double, so this read is exact.
			// Writing the value back through a setter narrows it to float again.
			float o = obj.GetXAngle();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFollowDistance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
			// Returns one number, the same way GetXAngle does.
			float o = obj.GetFollowDistance();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeXAngle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
			// luaL_checknumber rejects a non-numeric slot 2 with a Lua error. A numeric string is
			// accepted because Lua converts it, so "15" arrives as 15f.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ChangeXAngle(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFollowDistance(IntPtr L)
	{
		try
		{
			// lua_gettop counts every stack slot, self included. A count of 2 means (self,
			// distance) and a count of 3 means (self, distance, second number).
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				// Supplies -1f as the second parameter when the script gave only one number, so
				// cam:SetFollowDistance(8) runs SetFollowDistance(8f, -1f).
				obj.SetFollowDistance(arg0, -1f);
				return 0;
			}
			else if (count == 3)
			{
				CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.SetFollowDistance(arg0, arg1);
				return 0;
			}
			// Any other count, such as 1 with no distance or 4 with an extra value, reaches this
			// line and raises a Lua error carrying the message.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: CameraController.SetFollowDistance");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeYAngle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
			// Same single-number form as ChangeXAngle, with the same rules for numeric strings.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ChangeYAngle(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeZoomLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
			// Slot 2 is a plain number and no range check happens in this callback.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ChangeZoomLevel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DirectChangeZoomLevel(IntPtr L)
	{
		try
		{
			// All three slots are required. Unlike SetZoomLevel there is no shorter form, so the
			// boolean must always be given.
			ToLua.CheckArgsCount(L, 3);
			CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// luaL_checkboolean requires an actual boolean, so nil or a number in slot 3 raises an
			// error instead of counting as false.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.DirectChangeZoomLevel(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetZoomLevel(IntPtr L)
	{
		try
		{
			// Picks the form by slot count: 3 supplies true for the trailing bool, and 4 reads the
			// bool from the script.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				// For example, cam:SetZoomLevel(2, 0.5) becomes SetZoomLevel(2f, 0.5f, true). A
				// script that wants false must pass it as a fourth argument.
				obj.SetZoomLevel(arg0, arg1, true);
				return 0;
			}
			else if (count == 4)
			{
				CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.SetZoomLevel(arg0, arg1, arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: CameraController.SetZoomLevel");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCameraAngleY(IntPtr L)
	{
		try
		{
			// Three shapes are accepted: (self, angle), (self, angle, number) and (self, angle,
			// number, bool). Each shorter shape fills in the missing trailing values.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				// With only the angle, 2f and true are supplied, so cam:SetCameraAngleY(90) runs
				// SetCameraAngleY(90f, 2f, true).
				obj.SetCameraAngleY(arg0, 2f, true);
				return 0;
			}
			else if (count == 3)
			{
				CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				// The middle form takes the script's second number but still supplies true for the
				// bool.
				obj.SetCameraAngleY(arg0, arg1, true);
				return 0;
			}
			else if (count == 4)
			{
				CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.SetCameraAngleY(arg0, arg1, arg2);
				return 0;
			}
			// A call with no angle (count 1) or with more than three arguments raises this error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: CameraController.SetCameraAngleY");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAutoMoveCamera(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Here the boolean comes first, followed by an optional number.
			if (count == 2)
			{
				CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				// Supplies 0f for the missing number, so cam:SetAutoMoveCamera(true) runs
				// SetAutoMoveCamera(true, 0f).
				obj.SetAutoMoveCamera(arg0, 0f);
				return 0;
			}
			else if (count == 3)
			{
				CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.SetAutoMoveCamera(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: CameraController.SetAutoMoveCamera");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetView(IntPtr L)
	{
		try
		{
			// The boolean is required. Unlike SetAutoMoveCamera, there is no shorter form with a
			// default.
			ToLua.CheckArgsCount(L, 2);
			CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ResetView(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReLiveResetView(IntPtr L)
	{
		try
		{
			// Reads nothing beyond the controller. Unlike ResetView, no boolean is taken.
			ToLua.CheckArgsCount(L, 1);
			CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
			obj.ReLiveResetView();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFollowOffsetY(IntPtr L)
	{
		try
		{
			// A number and then a boolean, both required. The offset is not checked here against
			// minOffsetY or maxOffsetY.
			ToLua.CheckArgsCount(L, 3);
			CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetFollowOffsetY(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateCameraFollow(IntPtr L)
	{
		try
		{
			// Forwards without consulting isFollow or any other flag first. Whatever gating exists
			// happens inside the controller.
			ToLua.CheckArgsCount(L, 1);
			CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
			obj.UpdateCameraFollow();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// Registered under the plain name Reset. It must be called in colon form so that the
			// controller fills slot 1.
			ToLua.CheckArgsCount(L, 1);
			CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayLookAtEffect(IntPtr L)
	{
		try
		{
			// Three or four slots: (self, position, number) or (self, position, number, ease).
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
				// The position is read with ToVector3, which converts tolua's Lua-side Vector3
				// value. It is not read with CheckObject.
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				// Omitting the ease supplies DG.Tweening.Ease.OutCirc.
				obj.PlayLookAtEffect(arg0, arg1, DG.Tweening.Ease.OutCirc);
				return 0;
			}
			else if (count == 4)
			{
				CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				// Slot 4 must hold a value that CheckObject accepts as typeof(Ease). The result is
				// then unboxed by the cast to the enum.
				DG.Tweening.Ease arg2 = (DG.Tweening.Ease)ToLua.CheckObject(L, 4, typeof(DG.Tweening.Ease));
				obj.PlayLookAtEffect(arg0, arg1, arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: CameraController.PlayLookAtEffect");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopLookAtEffect(IntPtr L)
	{
		try
		{
			// Takes only the controller. It pairs by name with PlayLookAtEffect but passes nothing
			// that identifies a particular effect.
			ToLua.CheckArgsCount(L, 1);
			CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
			obj.StopLookAtEffect();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddCameraMove(IntPtr L)
	{
		try
		{
			// Takes no argument beyond the controller, so each call from Lua is identical and
			// anything it tracks is kept inside the controller.
			ToLua.CheckArgsCount(L, 1);
			CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
			obj.AddCameraMove();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveCameraMove(IntPtr L)
	{
		try
		{
			// Mirrors AddCameraMove: only the controller is on the stack and no result is
			// returned.
			ToLua.CheckArgsCount(L, 1);
			CameraController obj = (CameraController)ToLua.CheckObject<CameraController>(L, 1);
			obj.RemoveCameraMove();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Lua supplies both operands of == in slots 1 and 2.
			ToLua.CheckArgsCount(L, 2);
			// ToObject reads without a type check. The cast to UnityEngine.Object throws for any
			// other kind of value, and the catch reports that as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, under which a destroyed object compares
			// equal to null and two handles to one instance compare equal.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_zoomSpeed(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception together with
		// the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check. With a nil receiver, o is null, the cast still
			// succeeds, and reading zoomSpeed then throws a NullReferenceException that the catch
			// reports.
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			float ret = obj.zoomSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// This overload receives the receiver and a message naming the member, so a failed
			// read on a nil receiver says which member the script tried to index.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// This read and the maxDistance read below do not compare the two values. Nothing in
			// this class relates them.
			float ret = obj.minDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			float ret = obj.maxDistance;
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
			CameraController obj = (CameraController)o;
			// Read as stored. This wrapper does not check it against minDistance or maxDistance.
			float ret = obj.defaultDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minXAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// The same plain float read applies to maxXAngle below. No ordering between the two is
			// checked here.
			float ret = obj.minXAngle;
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
			CameraController obj = (CameraController)o;
			float ret = obj.maxXAngle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxXAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_zoomSwitch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			bool ret = obj.zoomSwitch;
			// Boolean members go back through lua_pushboolean, so Lua always sees true or false,
			// never nil.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomSwitch on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curZoomData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			CameraController.ZoomData ret = obj.curZoomData;
			// ZoomData goes out through PushObject, tolua's general object push, rather than a
			// number or boolean push.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curZoomData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__cameraShake(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// Returns whatever reference the field holds. This getter never creates or looks up a
			// CameraShake when the field is unset.
			CameraShake ret = obj._cameraShake;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _cameraShake on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__cameraShakeExpend(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// Reads the writable field _cameraShakeExpend, not the getter-only cameraShakeExpend
			// registered under the same name without the underscore.
			CameraShakeExpend ret = obj._cameraShakeExpend;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _cameraShakeExpend on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defaultOffsetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// Read as stored. No derived value is computed here, and minOffsetY and maxOffsetY are
			// not consulted.
			float ret = obj.defaultOffsetY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultOffsetY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minOffsetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			float ret = obj.minOffsetY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minOffsetY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxOffsetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			float ret = obj.maxOffsetY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxOffsetY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_offsetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// Returns the field as it stands, without clamping it into the range that minOffsetY
			// and maxOffsetY hold.
			float ret = obj.offsetY;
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
			CameraController obj = (CameraController)o;
			// A plain float read like offsetY. The result is widened to a Lua double.
			float ret = obj.offsetZ;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offsetZ on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_yAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// Returns the field directly, not anything SetCameraAngleY or ChangeYAngle passed in,
			// if those differ.
			float ret = obj.yAngle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index yAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_powValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// powValue passes through untouched. Its meaning lies in the controller, not in this
			// callback.
			float ret = obj.powValue;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index powValue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cameraSmoothing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// cameraSmoothing, cameraSpeed and the smoothing fields below all follow this float
			// getter pattern with no conversion besides widening.
			float ret = obj.cameraSmoothing;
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
			CameraController obj = (CameraController)o;
			float ret = obj.cameraSpeed;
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
			CameraController obj = (CameraController)o;
			// A bool read. tolua's Lua side receives a true boolean here.
			bool ret = obj.isFollowSmooth;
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
			CameraController obj = (CameraController)o;
			float ret = obj.zoomLevelSmoothing;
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
			CameraController obj = (CameraController)o;
			float ret = obj.zoomAngleSmoothing;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomAngleSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_zoomOffsetYSmoothing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			float ret = obj.zoomOffsetYSmoothing;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomOffsetYSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isFocusTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// Returns the flag as stored. Reading it triggers nothing in the controller.
			bool ret = obj.isFocusTarget;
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
			CameraController obj = (CameraController)o;
			bool ret = obj.isLockYAngle;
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
			CameraController obj = (CameraController)o;
			bool ret = obj.isTweenZoom;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isTweenZoom on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_triger_box(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			UnityEngine.GameObject ret = obj.m_triger_box;
			// GameObject is a sealed class, so it is pushed with tolua's PushSealed, which binds
			// it to the GameObject type directly.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_triger_box on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_audio_listener(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			UnityEngine.GameObject ret = obj.m_audio_listener;
			// Same sealed push as m_triger_box.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_audio_listener on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_isManualRotate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// The m_ prefixed flags are exposed under exactly these names, so Lua code reads
			// cam.m_isManualRotate with the prefix.
			bool ret = obj.m_isManualRotate;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_isManualRotate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_isAutoMove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			bool ret = obj.m_isAutoMove;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_isAutoMove on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_resetView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// Returns the flag itself. Reading it does not call ResetView.
			bool ret = obj.m_resetView;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_resetView on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ins(IntPtr L)
	{
		try
		{
			// ins is static, so this getter reads no stack slot and works as CameraController.ins
			// with no instance. That is why it uses the plain toluaL_exception overload without a
			// receiver.
			ToLua.Push(L, CameraController.ins);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cameraShake(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// cameraShake has only this getter, so Lua can read it but this class offers no way to
			// assign it.
			CameraShake ret = obj.cameraShake;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraShake on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cameraShakeExpend(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// Getter-only, like cameraShake. A script that needs to change the reference has the
			// _cameraShakeExpend setter.
			CameraShakeExpend ret = obj.cameraShakeExpend;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraShakeExpend on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isFollow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// A bool read. The matching setter further down writes the same member.
			bool ret = obj.isFollow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFollow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoMoveSmoothing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// AutoMoveSmoothing, ResetViewSmoothing and NearWallSmoothing are registered with
			// capitalised names, and Lua must use those names as written.
			float ret = obj.AutoMoveSmoothing;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoMoveSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ResetViewSmoothing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			float ret = obj.ResetViewSmoothing;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResetViewSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NearWallSmoothing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// Last getter. Like the others it widens a float into a Lua number.
			float ret = obj.NearWallSmoothing;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NearWallSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_zoomSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			// For cam.zoomSpeed = v, Lua passes the receiver in slot 1 and the new value in slot
			// 2.
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// The Lua double is narrowed to float: writing 0.1 stores 0.1f, which reads back as
			// about 0.10000000149.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// No validation step: any float, including a negative value or NaN (a Lua 0/0), is
			// stored as given.
			obj.zoomSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_minDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Writing minDistance above maxDistance is not rejected. The two setters know nothing
			// of each other.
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
			CameraController obj = (CameraController)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.maxDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_defaultDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Stored as given. This setter does not apply the value to the current follow
			// distance.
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
			CameraController obj = (CameraController)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// minXAngle and maxXAngle are written independently, so a script can leave them in any
			// order.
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
			CameraController obj = (CameraController)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.maxXAngle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxXAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_zoomSwitch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// luaL_checkboolean makes nil an error here. Scripts must write false explicitly to
			// turn the switch off.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.zoomSwitch = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomSwitch on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curZoomData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// CheckObject<ZoomData> requires a ZoomData value in slot 2. A plain Lua table with
			// matching fields is not converted into one.
			CameraController.ZoomData arg0 = (CameraController.ZoomData)ToLua.CheckObject<CameraController.ZoomData>(L, 2);
			obj.curZoomData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curZoomData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__cameraShake(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// Only replaces the reference held in _cameraShake. This setter adds or removes
			// nothing on any GameObject.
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
	static int set__cameraShakeExpend(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// Same reference swap as _cameraShake, for the CameraShakeExpend field.
			CameraShakeExpend arg0 = (CameraShakeExpend)ToLua.CheckObject<CameraShakeExpend>(L, 2);
			obj._cameraShakeExpend = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _cameraShakeExpend on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_defaultOffsetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Stored without touching offsetY. Changing the default here does not move the current
			// offset.
			obj.defaultOffsetY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultOffsetY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_minOffsetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Updates one bound only, and offsetY is not re-clamped afterwards by this setter.
			obj.minOffsetY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minOffsetY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxOffsetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.maxOffsetY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxOffsetY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_offsetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// A direct field write that does not go through SetFollowOffsetY, so its boolean
			// argument plays no part and no clamp is applied.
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
			CameraController obj = (CameraController)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// A direct float write, narrowed from the Lua double like the others.
			obj.offsetZ = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offsetZ on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_yAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Assigns the field directly. SetCameraAngleY and ChangeYAngle are not called, so none
			// of their extra parameters apply.
			obj.yAngle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index yAngle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_powValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Stored as given. A zero or negative value passes through this setter unchanged.
			obj.powValue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index powValue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cameraSmoothing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// cameraSmoothing and cameraSpeed below are independent writes, and neither setter
			// reads the other.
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
			CameraController obj = (CameraController)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.cameraSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isFollowSmooth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// A strict boolean write, like the other flag setters.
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
			CameraController obj = (CameraController)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// zoomLevelSmoothing, zoomAngleSmoothing and zoomOffsetYSmoothing are set one at a
			// time, with no combined update.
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
			CameraController obj = (CameraController)o;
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
	static int set_zoomOffsetYSmoothing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.zoomOffsetYSmoothing = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomOffsetYSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isFocusTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Flips the flag only. No refocus or other controller method is invoked from here.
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
			CameraController obj = (CameraController)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Writing this flag calls nothing, and yAngle is left as it is.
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
			CameraController obj = (CameraController)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Changes the flag for later zoom calls. A zoom already under way is not touched by
			// this setter.
			obj.isTweenZoom = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isTweenZoom on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_triger_box(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// Uses the non-generic CheckObject with typeof(GameObject) and then casts. A component
			// such as a Transform in slot 2 fails the type check.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.m_triger_box = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_triger_box on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_audio_listener(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			// Same GameObject check as m_triger_box. Only the reference is replaced.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.m_audio_listener = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_audio_listener on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_isManualRotate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// A direct flag write with no other side effect in this class.
			obj.m_isManualRotate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_isManualRotate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_isAutoMove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Writes the flag directly, without the number that SetAutoMoveCamera also takes.
			obj.m_isAutoMove = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_isAutoMove on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_resetView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Sets the flag only. ResetView is not called.
			obj.m_resetView = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_resetView on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isFollow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// A strict boolean, so nil cannot be used to switch following off.
			obj.isFollow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFollow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AutoMoveSmoothing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Smoothing values are stored as given, and zero is not rejected.
			obj.AutoMoveSmoothing = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoMoveSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ResetViewSmoothing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ResetViewSmoothing = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResetViewSmoothing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NearWallSmoothing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CameraController obj = (CameraController)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// The last setter follows the same float pattern: slot 2 is narrowed and stored with
			// no check.
			obj.NearWallSmoothing = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NearWallSmoothing on a nil value");
		}
	}
}
