/*
 * Connects AvatarControl to Lua through ToLua. Register declares the class and binds each
 * Lua-visible name to a static callback. Each callback reads its arguments off the Lua stack by
 * position, calls the matching AvatarControl member, pushes any result, and returns how many
 * values it pushed. Methods with several call forms count the stack with lua_gettop and fill
 * omitted trailing arguments with fixed defaults, while fixed-arity methods reject any other count
 * through CheckArgsCount. Every callback catches managed exceptions and hands them to
 * toluaL_exception, so they surface as Lua errors. Register must run on the LuaState before any
 * script touches AvatarControl.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds only stateless static callbacks that receive the raw lua_State pointer. With Lua's colon
/// call style the AvatarControl instance sits at stack index 1, and script arguments start at index
/// 2.
/// </summary>
public class AvatarControlWrap
{
	/// <summary>
	/// Builds AvatarControl's Lua class table on the given LuaState: methods through RegFunction,
	/// fields through RegVar with a getter and an optional setter.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call must sit between BeginClass and EndClass so that it
		// lands in AvatarControl's table.
		L.BeginClass(typeof(AvatarControl), typeof(object));
		L.RegFunction("UpdateAvatarY", UpdateAvatarY);
		L.RegFunction("Create", Create);
		L.RegFunction("UpdateBodyRender", UpdateBodyRender);
		L.RegFunction("GetAnimationClip", GetAnimationClip);
		L.RegFunction("GetAnimationTime", GetAnimationTime);
		L.RegFunction("GetNormalizedTime", GetNormalizedTime);
		L.RegFunction("PlayWithCheck", PlayWithCheck);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("Play", Play);
		L.RegFunction("SetAvatarCellVisible", SetAvatarCellVisible);
		L.RegFunction("SetAvatarCell", SetAvatarCell);
		L.RegFunction("SetAvatarCellEquipScale", SetAvatarCellEquipScale);
		L.RegFunction("PlayCellAni", PlayCellAni);
		L.RegFunction("CreateMain", CreateMain);
		L.RegFunction("CreateShadowThing", CreateShadowThing);
		L.RegFunction("FindBone", FindBone);
		L.RegFunction("CrossFade", CrossFade);
		L.RegFunction("PauseAction", PauseAction);
		L.RegFunction("ResumeAction", ResumeAction);
		L.RegFunction("DebugInfo", DebugInfo);
		// Lua's New maps to the wrapper constructor below, which accepts only an empty argument
		// list.
		L.RegFunction("New", _CreateAvatarControl);
		// Uses ToLua's shared __tostring handler, so converting the object to a string in Lua goes
		// through ToLua's generic conversion.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("effectLogic", get_effectLogic, set_effectLogic);
		L.RegVar("objRoot", get_objRoot, set_objRoot);
		L.RegVar("avatarMaterial", get_avatarMaterial, set_avatarMaterial);
		L.RegVar("bodyRenderC", get_bodyRenderC, set_bodyRenderC);
		// A null setter makes the field read-only from Lua; avatarY, mainAnimator and
		// curAnimationName are registered the same way. tmpRoot is static on AvatarControl, so its
		// getter does not read an instance.
		L.RegVar("tmpRoot", get_tmpRoot, null);
		L.RegVar("avatarY", get_avatarY, null);
		L.RegVar("mainAnimator", get_mainAnimator, null);
		L.RegVar("animationSpeed", get_animationSpeed, set_animationSpeed);
		L.RegVar("curAnimationName", get_curAnimationName, null);
		L.EndClass();
	}

	/// <summary>
	/// Lets native Lua code call this static method as a callback; every callback in the class
	/// carries this attribute for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateAvatarControl(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which here equals the number of
			// arguments passed to New.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				AvatarControl obj = new AvatarControl();
				ToLua.PushObject(L, obj);
				// The returned count tells Lua how many pushed values are results; here that is
				// the single new object.
				return 1;
			}
			// Any argument count other than zero raises a Lua error with this message instead of
			// constructing anything.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AvatarControl.New");
		}
		catch (Exception e)
		{
			// Turns the managed exception into a Lua error, so a failing constructor reports
			// through Lua rather than crashing the host.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateAvatarY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AvatarControl avatarControl = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
			// luaL_checknumber raises a Lua error for non-numeric input, and the double it returns
			// is narrowed to float, so very precise values lose digits.
			float avatarY = (float)LuaDLL.luaL_checknumber(L, 2);
			avatarControl.UpdateAvatarY(avatarY);
			// Returning 0 means nothing was pushed, so the Lua call yields no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Create(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				// With no arguments, Create receives true, so Create() and Create(true) behave the
				// same.
				AvatarControl avatarControl = AvatarControl.Create(true);
				ToLua.PushObject(L, avatarControl);
				return 1;
			}
			if (num == 1)
			{
				// luaL_checkboolean requires an actual boolean at index 1; for example, Create(1)
				// raises a Lua error.
				bool showEffect = LuaDLL.luaL_checkboolean(L, 1);
				AvatarControl avatarControl2 = AvatarControl.Create(showEffect);
				ToLua.PushObject(L, avatarControl2);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: AvatarControl.Create");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateBodyRender(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AvatarControl avatarControl = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
			// The second argument must be a SkeletonMovie; CheckObject raises a Lua error for any
			// other type.
			SkeletonMovie render = (SkeletonMovie)ToLua.CheckObject<SkeletonMovie>(L, 2);
			avatarControl.UpdateBodyRender(render);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAnimationClip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AvatarControl avatarControl = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
			string arg = ToLua.CheckString(L, 2);
			AnimationClip animationClip = avatarControl.GetAnimationClip(arg);
			// PushSealed pushes the clip using AnimationClip's registered type, which is enough
			// because AnimationClip is a sealed type.
			ToLua.PushSealed(L, animationClip);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAnimationTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AvatarControl avatarControl = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
			string arg = ToLua.CheckString(L, 2);
			float animationTime = avatarControl.GetAnimationTime(arg);
			// Widening float to double is exact, so Lua sees the same value GetAnimationTime
			// returned.
			LuaDLL.lua_pushnumber(L, (double)animationTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNormalizedTime(IntPtr L)
	{
		try
		{
			// Only the receiver is expected, so a script that passes a clip name here gets an
			// argument-count error.
			ToLua.CheckArgsCount(L, 1);
			AvatarControl avatarControl = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
			float normalizedTime = avatarControl.GetNormalizedTime();
			LuaDLL.lua_pushnumber(L, (double)normalizedTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayWithCheck(IntPtr L)
	{
		try
		{
			// Expects exactly the receiver and an animation name; a missing or extra argument is
			// rejected before PlayWithCheck runs.
			ToLua.CheckArgsCount(L, 2);
			AvatarControl avatarControl = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
			string name = ToLua.CheckString(L, 2);
			avatarControl.PlayWithCheck(name);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AvatarControl avatarControl = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
			// Dispose runs on the managed object, but the Lua value still refers to it afterwards,
			// so scripts should stop using it after this call.
			avatarControl.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Play(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The call form is chosen by argument count and arguments are read by position. To
			// pass a speed, a script must also pass a callback at position 3: Play(name, cb, 1.5)
			// reaches the four-argument branch.
			if (num == 2)
			{
				AvatarControl avatarControl = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
				string name = ToLua.CheckString(L, 2);
				// The two-argument form passes no callback and a speed of 0f.
				avatarControl.Play(name, null, 0f);
				return 0;
			}
			if (num == 3)
			{
				AvatarControl avatarControl2 = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
				string name2 = ToLua.CheckString(L, 2);
				// CheckDelegate turns the Lua function at index 3 into an Action that
				// AvatarControl can invoke later.
				Action act = (Action)ToLua.CheckDelegate<Action>(L, 3);
				avatarControl2.Play(name2, act, 0f);
				return 0;
			}
			if (num == 4)
			{
				AvatarControl avatarControl3 = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
				string name3 = ToLua.CheckString(L, 2);
				Action act2 = (Action)ToLua.CheckDelegate<Action>(L, 3);
				float speed = (float)LuaDLL.luaL_checknumber(L, 4);
				avatarControl3.Play(name3, act2, speed);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: AvatarControl.Play");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAvatarCellVisible(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				AvatarControl avatarControl = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
				// The (int) cast truncates toward zero, so 3.9 becomes 3 and -3.9 becomes -3.
				int cellId = (int)LuaDLL.luaL_checknumber(L, 2);
				// The two-argument form calls the one-argument overload and leaves the visibility
				// choice to AvatarControl.
				avatarControl.SetAvatarCellVisible(cellId);
				return 0;
			}
			if (num == 3)
			{
				AvatarControl avatarControl2 = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
				int cellId2 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool visible = LuaDLL.luaL_checkboolean(L, 3);
				avatarControl2.SetAvatarCellVisible(cellId2, visible);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: AvatarControl.SetAvatarCellVisible");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAvatarCell(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AvatarControl avatarControl = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
			// slot and cellId are both truncated to int; for example, SetAvatarCell(2.5, 101)
			// passes slot 2 and cellId 101.
			int slot = (int)LuaDLL.luaL_checknumber(L, 2);
			int cellId = (int)LuaDLL.luaL_checknumber(L, 3);
			avatarControl.SetAvatarCell(slot, cellId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAvatarCellEquipScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AvatarControl avatarControl = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
			int cellId = (int)LuaDLL.luaL_checknumber(L, 2);
			// scale is narrowed from Lua's double to float before being passed on.
			float scale = (float)LuaDLL.luaL_checknumber(L, 3);
			avatarControl.SetAvatarCellEquipScale(cellId, scale);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayCellAni(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				AvatarControl avatarControl = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
				int cellId = (int)LuaDLL.luaL_checknumber(L, 2);
				string ani = ToLua.CheckString(L, 3);
				// Without a fourth argument, no completion callback is passed.
				avatarControl.PlayCellAni(cellId, ani, null);
				return 0;
			}
			if (num == 4)
			{
				AvatarControl avatarControl2 = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
				int cellId2 = (int)LuaDLL.luaL_checknumber(L, 2);
				string ani2 = ToLua.CheckString(L, 3);
				// The Lua function at index 4 becomes the Action passed to PlayCellAni.
				Action act = (Action)ToLua.CheckDelegate<Action>(L, 4);
				avatarControl2.PlayCellAni(cellId2, ani2, act);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: AvatarControl.PlayCellAni");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateMain(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				AvatarControl avatarControl = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
				string cloth = ToLua.CheckString(L, 2);
				// The two-argument form passes null for custom and 0 for renderKey.
				avatarControl.CreateMain(cloth, null, 0);
				return 0;
			}
			if (num == 3)
			{
				AvatarControl avatarControl2 = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
				string cloth2 = ToLua.CheckString(L, 2);
				string custom = ToLua.CheckString(L, 3);
				// custom must be a string here; the null default is reachable only through the
				// two-argument form.
				avatarControl2.CreateMain(cloth2, custom, 0);
				return 0;
			}
			if (num == 4)
			{
				AvatarControl avatarControl3 = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
				string cloth3 = ToLua.CheckString(L, 2);
				string custom2 = ToLua.CheckString(L, 3);
				// renderKey is truncated to int the same way cell ids are; for example, 7.8
				// becomes 7.
				int renderKey = (int)LuaDLL.luaL_checknumber(L, 4);
				avatarControl3.CreateMain(cloth3, custom2, renderKey);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: AvatarControl.CreateMain");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateShadowThing(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AvatarControl avatarControl = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
			ShadowThing go = avatarControl.CreateShadowThing();
			// The cast picks ToLua's UnityEngine.Object overload, whose null check uses Unity's
			// equality. A missing or destroyed ShadowThing therefore reaches Lua as nil.
			ToLua.Push(L, (UnityEngine.Object)go);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindBone(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AvatarControl avatarControl = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
			string pattern = ToLua.CheckString(L, 2);
			// The Transform is pushed through the same UnityEngine.Object overload, so a bone that
			// is not found comes back to Lua as nil.
			Transform o = avatarControl.FindBone(pattern);
			ToLua.Push(L, (UnityEngine.Object)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CrossFade(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				AvatarControl avatarControl = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
				string name = ToLua.CheckString(L, 2);
				// Without explicit values the third parameter gets 0.15f and the interval gets 0f.
				// The speed slot therefore defaults to 0.15 here, not the 0 that Play uses.
				avatarControl.CrossFade(name, null, 0.15f, 0f);
				return 0;
			}
			if (num == 3)
			{
				AvatarControl avatarControl2 = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
				string name2 = ToLua.CheckString(L, 2);
				Action act = (Action)ToLua.CheckDelegate<Action>(L, 3);
				avatarControl2.CrossFade(name2, act, 0.15f, 0f);
				return 0;
			}
			if (num == 4)
			{
				AvatarControl avatarControl3 = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
				string name3 = ToLua.CheckString(L, 2);
				Action act2 = (Action)ToLua.CheckDelegate<Action>(L, 3);
				float speed = (float)LuaDLL.luaL_checknumber(L, 4);
				// A speed given from Lua replaces the 0.15f default, but the interval still stays
				// 0f.
				avatarControl3.CrossFade(name3, act2, speed, 0f);
				return 0;
			}
			if (num == 5)
			{
				AvatarControl avatarControl4 = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
				string name4 = ToLua.CheckString(L, 2);
				Action act3 = (Action)ToLua.CheckDelegate<Action>(L, 3);
				float speed2 = (float)LuaDLL.luaL_checknumber(L, 4);
				// The fifth argument is the only way to set a non-zero interval, and it also
				// requires the callback and speed to be passed.
				float interval = (float)LuaDLL.luaL_checknumber(L, 5);
				avatarControl4.CrossFade(name4, act3, speed2, interval);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: AvatarControl.CrossFade");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PauseAction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AvatarControl avatarControl = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
			// Takes only the receiver; ResumeAction below is the matching call that undoes the
			// pause.
			avatarControl.PauseAction();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResumeAction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AvatarControl avatarControl = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
			avatarControl.ResumeAction();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DebugInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AvatarControl avatarControl = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 1);
			// DebugInfo returns nothing to Lua, so any output it produces happens on the managed
			// side.
			avatarControl.DebugInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_effectLogic(IntPtr L)
	{
		// o is declared outside the try block so the catch block can pass it to the error report.
		object o = null;
		try
		{
			// ToObject reads index 1 without a type check; a nil receiver becomes null, and the
			// member access below then throws.
			o = ToLua.ToObject(L, 1);
			AvatarControl avatarControl = (AvatarControl)o;
			EffectLogic effectLogic = avatarControl.effectLogic;
			ToLua.PushObject(L, effectLogic);
			return 1;
		}
		catch (Exception e)
		{
			// Passes the receiver and a field-specific message so the reported error can name the
			// field when the receiver was nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectLogic on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_objRoot(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AvatarControl avatarControl = (AvatarControl)o;
			GameObject objRoot = avatarControl.objRoot;
			// GameObject is a sealed type, so it is pushed with PushSealed like AnimationClip
			// above.
			ToLua.PushSealed(L, objRoot);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index objRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_avatarMaterial(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AvatarControl avatarControl = (AvatarControl)o;
			AvatarMaterial avatarMaterial = avatarControl.avatarMaterial;
			ToLua.PushObject(L, avatarMaterial);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index avatarMaterial on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bodyRenderC(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AvatarControl avatarControl = (AvatarControl)o;
			ARenderContainer bodyRenderC = avatarControl.bodyRenderC;
			// Pushed through the UnityEngine.Object overload, so a destroyed container reads as
			// nil in Lua.
			ToLua.Push(L, (UnityEngine.Object)bodyRenderC);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bodyRenderC on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tmpRoot(IntPtr L)
	{
		try
		{
			// tmpRoot is read straight from the class, so this getter uses no receiver and has no
			// o to report on failure.
			ToLua.Push(L, (UnityEngine.Object)AvatarControl.tmpRoot);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_avatarY(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AvatarControl avatarControl = (AvatarControl)o;
			float avatarY = avatarControl.avatarY;
			// The float is widened to double for Lua without any change in value.
			LuaDLL.lua_pushnumber(L, (double)avatarY);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index avatarY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mainAnimator(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AvatarControl avatarControl = (AvatarControl)o;
			Animator mainAnimator = avatarControl.mainAnimator;
			// Pushed through the UnityEngine.Object overload, so a destroyed Animator reads as
			// nil.
			ToLua.Push(L, (UnityEngine.Object)mainAnimator);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainAnimator on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_animationSpeed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AvatarControl avatarControl = (AvatarControl)o;
			float animationSpeed = avatarControl.animationSpeed;
			LuaDLL.lua_pushnumber(L, (double)animationSpeed);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index animationSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_curAnimationName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AvatarControl avatarControl = (AvatarControl)o;
			string curAnimationName = avatarControl.curAnimationName;
			// Under the Lua C API, pushing a null string pointer yields nil, so scripts see nil
			// when no animation name is set.
			LuaDLL.lua_pushstring(L, curAnimationName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curAnimationName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_effectLogic(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AvatarControl avatarControl = (AvatarControl)o;
			// The value at index 2 must be an EffectLogic; any other type raises a Lua error
			// before the field changes.
			EffectLogic effectLogic = (EffectLogic)ToLua.CheckObject<EffectLogic>(L, 2);
			avatarControl.effectLogic = effectLogic;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectLogic on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_objRoot(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AvatarControl avatarControl = (AvatarControl)o;
			// Uses the non-generic CheckObject with an explicit typeof check, but it still rejects
			// non-GameObject values before assignment.
			GameObject objRoot = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			avatarControl.objRoot = objRoot;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index objRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_avatarMaterial(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AvatarControl avatarControl = (AvatarControl)o;
			// The new value must be an AvatarMaterial; the field keeps its old value if the check
			// fails.
			AvatarMaterial avatarMaterial = (AvatarMaterial)ToLua.CheckObject<AvatarMaterial>(L, 2);
			avatarControl.avatarMaterial = avatarMaterial;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index avatarMaterial on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bodyRenderC(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AvatarControl avatarControl = (AvatarControl)o;
			// The value at index 2 must be an ARenderContainer before it replaces bodyRenderC.
			ARenderContainer bodyRenderC = (ARenderContainer)ToLua.CheckObject<ARenderContainer>(L, 2);
			avatarControl.bodyRenderC = bodyRenderC;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bodyRenderC on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_animationSpeed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AvatarControl avatarControl = (AvatarControl)o;
			// The new speed is narrowed from Lua's double to float; a non-numeric value raises a
			// Lua error and leaves animationSpeed unchanged.
			float animationSpeed = (float)LuaDLL.luaL_checknumber(L, 2);
			avatarControl.animationSpeed = animationSpeed;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index animationSpeed on a nil value");
		}
	}
}
