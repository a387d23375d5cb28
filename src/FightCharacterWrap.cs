/*
 * Binds the FightCharacter component to Lua through ToLua. Register installs one static callback
 * per method, and one getter and setter pair per field or property, on the FightCharacter class
 * table, which inherits lookups from PhysicCharacter. Every callback follows the same path: read
 * the Lua stack, check the argument count and types, convert Lua values to C# values, call the
 * member on the character, push any result, and return how many values were pushed. Overloaded
 * methods pick their C# overload only by how many Lua arguments arrived. Any C# exception,
 * including a failed check, is caught and raised as a Lua error instead of crossing back into the
 * Lua runtime.
 */
using System;
using LuaInterface;
using UnityEngine;


/// <summary>
/// Holds only static callbacks and no state of its own. Every call takes its character from the Lua
/// stack, so one set of functions serves every FightCharacter instance.
/// </summary>
public class FightCharacterWrap
{
	/// <summary>
	/// Runs once while the Lua state is being set up, and must run before any script uses these
	/// names. BeginClass and EndClass must stay paired; every name registered between them becomes
	/// a key on the FightCharacter class table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing PhysicCharacter as the base type means that a Lua lookup which finds no match
		// here falls through to the members registered for PhysicCharacter.
		L.BeginClass(typeof(FightCharacter), typeof(PhysicCharacter));
		// Each RegFunction binds a Lua-visible name to a callback below. Lua names are
		// case-sensitive and must match exactly what scripts call, so renaming one here breaks the
		// scripts that use it without any C# compile error.
		L.RegFunction("SetPauseTime", new LuaCSFunction(SetPauseTime));
		L.RegFunction("OnSkillDestroyMe", new LuaCSFunction(OnSkillDestroyMe));
		L.RegFunction("OnRemoveFromScene", new LuaCSFunction(OnRemoveFromScene));
		L.RegFunction("GotoPosition", new LuaCSFunction(GotoPosition));
		L.RegFunction("UpdateMoveSpeed", new LuaCSFunction(UpdateMoveSpeed));
		L.RegFunction("UpdateModelScale", new LuaCSFunction(UpdateModelScale));
		L.RegFunction("UpdateScale", new LuaCSFunction(UpdateScale));
		L.RegFunction("GetModelScale", new LuaCSFunction(GetModelScale));
		L.RegFunction("UpdatePause", new LuaCSFunction(UpdatePause));
		L.RegFunction("PlayHurt", new LuaCSFunction(PlayHurt));
		L.RegFunction("GetAnimationClip", new LuaCSFunction(GetAnimationClip));
		L.RegFunction("FindBone", new LuaCSFunction(FindBone));
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("ImpactAllBuff", new LuaCSFunction(ImpactAllBuff));
		L.RegFunction("RecoverAllBuff", new LuaCSFunction(RecoverAllBuff));
		L.RegFunction("CreateShadow", new LuaCSFunction(CreateShadow));
		L.RegFunction("StopAllState", new LuaCSFunction(StopAllState));
		L.RegFunction("PauseAction", new LuaCSFunction(PauseAction));
		L.RegFunction("GetAnimationTime", new LuaCSFunction(GetAnimationTime));
		L.RegFunction("ToAlive", new LuaCSFunction(ToAlive));
		L.RegFunction("SetAvatarCell", new LuaCSFunction(SetAvatarCell));
		L.RegFunction("PlayWithCheck", new LuaCSFunction(PlayWithCheck));
		L.RegFunction("Play", new LuaCSFunction(Play));
		L.RegFunction("CrossFade", new LuaCSFunction(CrossFade));
		L.RegFunction("PlayRun", new LuaCSFunction(PlayRun));
		L.RegFunction("PlayStand", new LuaCSFunction(PlayStand));
		L.RegFunction("ExcuteJump", new LuaCSFunction(ExcuteJump));
		L.RegFunction("JumpEnd", new LuaCSFunction(JumpEnd));
		L.RegFunction("StopMove", new LuaCSFunction(StopMove));
		L.RegFunction("Dead", new LuaCSFunction(Dead));
		L.RegFunction("PathOver", new LuaCSFunction(PathOver));
		L.RegFunction("CreateModel", new LuaCSFunction(CreateModel));
		L.RegFunction("UpdateAllEquip", new LuaCSFunction(UpdateAllEquip));
		L.RegFunction("StartMakeShadow", new LuaCSFunction(StartMakeShadow));
		L.RegFunction("StopMakeShadow", new LuaCSFunction(StopMakeShadow));
		L.RegFunction("UpdateMakeShadow", new LuaCSFunction(UpdateMakeShadow));
		L.RegFunction("SetAvatarCellShow", new LuaCSFunction(SetAvatarCellShow));
		L.RegFunction("SetWalkAttack", new LuaCSFunction(SetWalkAttack));
		L.RegFunction("ClearWalkAttack", new LuaCSFunction(ClearWalkAttack));
		L.RegFunction("OnStateChange", new LuaCSFunction(OnStateChange));
		L.RegFunction("CheckInvisible", new LuaCSFunction(CheckInvisible));
		L.RegFunction("CheckPretendState", new LuaCSFunction(CheckPretendState));
		L.RegFunction("PretendStateChange", new LuaCSFunction(PretendStateChange));
		L.RegFunction("StartPretend", new LuaCSFunction(StartPretend));
		L.RegFunction("EndPretend", new LuaCSFunction(EndPretend));
		L.RegFunction("DebugLoadInfo", new LuaCSFunction(DebugLoadInfo));
		// __eq makes Lua's == compare two wrapped characters with Unity's object equality instead
		// of userdata identity.
		L.RegFunction("__eq", op_Equality);
		// __tostring uses ToLua's shared formatter, so tostring(character) needs no code specific
		// to this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter with a setter so scripts use plain dot syntax. Reading
		// character.controlDir calls get_controlDir, and assigning to it calls set_controlDir.
		L.RegVar("controlDir", get_controlDir, set_controlDir);
		L.RegVar("isMain", get_isMain, set_isMain);
		L.RegVar("isDead", get_isDead, set_isDead);
		L.RegVar("radius", get_radius, set_radius);
		L.RegVar("avatarControl", get_avatarControl, set_avatarControl);
		L.RegVar("isMakeShadow", get_isMakeShadow, set_isMakeShadow);
		L.RegVar("isLock", get_isLock, set_isLock);
		L.RegVar("container", get_container, set_container);
		L.RegVar("isRide", get_isRide, set_isRide);
		L.RegVar("isShareRide", get_isShareRide, set_isShareRide);
		L.RegVar("isFreeMoveBySkill", get_isFreeMoveBySkill, set_isFreeMoveBySkill);
		L.RegVar("isLockLookBySkill", get_isLockLookBySkill, set_isLockLookBySkill);
		L.RegVar("moveControl", get_moveControl, set_moveControl);
		L.RegVar("skillControl", get_skillControl, set_skillControl);
		L.RegVar("buffImpactControl", get_buffImpactControl, set_buffImpactControl);
		L.RegVar("stateControl", get_stateControl, set_stateControl);
		L.RegVar("deadClearControl", get_deadClearControl, set_deadClearControl);
		L.RegVar("effectControl", get_effectControl, set_effectControl);
		L.RegVar("idleRandomActControl", get_idleRandomActControl, set_idleRandomActControl);
		L.RegVar("moveShareRideControl", get_moveShareRideControl, set_moveShareRideControl);
		// A null setter makes the name read-only from Lua. Only getters are registered for
		// isAvatarShow, isShow, MoveShareRideControl, isAir, isMoving, isJumping, isFree,
		// isFreeNoSkill, isCanMove, curAnimationName, deathActTime and showWeight.
		L.RegVar("isAvatarShow", get_isAvatarShow, null);
		L.RegVar("isShow_Universal", get_isShow_Universal, set_isShow_Universal);
		L.RegVar("isShow_Opt2", get_isShow_Opt2, set_isShow_Opt2);
		L.RegVar("isShow", get_isShow, null);
		// moveShareRideControl and MoveShareRideControl are both registered. Lua keys are
		// case-sensitive, so these are two separate entries, and only the lower-case one has a
		// setter.
		L.RegVar("MoveShareRideControl", get_MoveShareRideControl, null);
		L.RegVar("isAir", get_isAir, null);
		L.RegVar("isMoving", get_isMoving, null);
		L.RegVar("isJumping", get_isJumping, null);
		L.RegVar("isPause", get_isPause, set_isPause);
		L.RegVar("isFree", get_isFree, null);
		L.RegVar("isFreeNoSkill", get_isFreeNoSkill, null);
		L.RegVar("isCanMove", get_isCanMove, null);
		L.RegVar("curAnimationName", get_curAnimationName, null);
		L.RegVar("IsFighting", get_IsFighting, set_IsFighting);
		L.RegVar("deathActTime", get_deathActTime, null);
		L.RegVar("showWeight", get_showWeight, null);
		L.RegVar("animationSpeed", get_animationSpeed, set_animationSpeed);
		// EndClass closes this class, so functions or vars registered after it would not land on
		// FightCharacter.
		L.EndClass();
	}

	/// <summary>
	/// Expects exactly the character plus one number. CheckArgsCount raises a Lua error for any
	/// other count, and luaL_checknumber rejects a second argument that is not numeric. The Lua
	/// double is narrowed to float before SetPauseTime is called, and returning 0 means the script
	/// gets nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPauseTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetPauseTime(arg0);
			return 0;
		}
		catch(Exception e)
		{
			// toluaL_exception turns the caught exception into a Lua error. A failed check, or an
			// exception thrown inside SetPauseTime, therefore shows up as a script error instead
			// of escaping into native code; every method below ends the same way.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the character itself (a count of 1), so scripts must use the colon form,
	/// character:OnSkillDestroyMe(). A dot call with no arguments has a count of 0 and fails the
	/// count check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnSkillDestroyMe(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<FightCharacter> checks that argument 1 is a wrapped FightCharacter
			// before the cast, so passing the wrong object produces a type error that names the
			// argument.
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			obj.OnSkillDestroyMe();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same one-argument shape as OnSkillDestroyMe. Because it returns 0 values, a script that
	/// assigns its result gets nil.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnRemoveFromScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			obj.OnRemoveFromScene();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches on the stack size from lua_gettop. Two values call the position-only overload; 3
	/// add a System.Action, 4 add a System.Func&lt;bool&gt;, and 5 add a
	/// System.Action&lt;float&gt;. For example, character:GotoPosition(pos, onDone) puts three
	/// values on the stack (self, pos, onDone) and takes the second branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GotoPosition(IntPtr L)
	{
		try
		{
			// The count includes the character itself, which is why the smallest accepted count is
			// 2 and not 1.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				obj.GotoPosition(arg0);
				return 0;
			}
			else if (count == 3)
			{
				FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				// CheckDelegate turns the Lua function at argument 3 into a C# System.Action, so
				// GotoPosition can call back into Lua after this call has returned.
				System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
				obj.GotoPosition(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
				// The System.Func<bool> at argument 4 lets a Lua function hand a boolean back to
				// GotoPosition; what that boolean controls is decided inside FightCharacter.
				System.Func<bool> arg2 = (System.Func<bool>)ToLua.CheckDelegate<System.Func<bool>>(L, 4);
				obj.GotoPosition(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
				System.Func<bool> arg2 = (System.Func<bool>)ToLua.CheckDelegate<System.Func<bool>>(L, 4);
				// The fifth argument becomes a System.Action<float>, so the Lua function receives
				// one number each time GotoPosition invokes it.
				System.Action<float> arg3 = (System.Action<float>)ToLua.CheckDelegate<System.Action<float>>(L, 5);
				obj.GotoPosition(arg0, arg1, arg2, arg3);
				return 0;
			}
			// Reached only when the count falls outside 2 to 5, for example a bare
			// character:GotoPosition() with a count of 1. luaL_throw raises a Lua error carrying
			// this message instead of returning normally.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: FightCharacter.GotoPosition");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One numeric argument after the character. The value is narrowed from Lua's double to float,
	/// so a script passing 3.14159265358979 delivers about 3.1415927 to UpdateMoveSpeed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateMoveSpeed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.UpdateMoveSpeed(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same check-and-narrow pattern as UpdateMoveSpeed. luaL_checknumber follows Lua's usual
	/// coercion, so a numeric string such as "1.5" is accepted as 1.5, while a non-numeric string
	/// raises an argument error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateModelScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.UpdateModelScale(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handled exactly like UpdateModelScale at the binding level, so any difference between the
	/// two is inside FightCharacter, not in how the argument is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.UpdateScale(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes one float, widened to a Lua number, and returns 1 so the script receives it. A scale
	/// held as 1.1f reads back in Lua as about 1.10000002384, so exact equality tests against 1.1
	/// in Lua fail.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetModelScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			float o = obj.GetModelScale();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the character. Unlike SetPauseTime, it passes no duration and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdatePause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			obj.UpdatePause();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the character and returns no value to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayHurt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			obj.PlayHurt();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckString reads the name at argument 2. The clip is pushed with PushSealed because
	/// AnimationClip is a sealed Unity type, so its Lua metatable can be chosen from the declared
	/// type without a runtime type lookup.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAnimationClip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.AnimationClip o = obj.GetAnimationClip(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a Transform through the general Push, which selects the metatable for the object it
	/// receives. How the bone name is matched is decided by FindBone, not here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindBone(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.Transform o = obj.FindBone(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes Init with no parameters beyond the character. This binding enforces no call order,
	/// so any need to call Init before the other methods comes from FightCharacter itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			obj.Init();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the character. It is registered alongside RecoverAllBuff, and scripts call the
	/// two separately because this binding neither links nor orders them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ImpactAllBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			obj.ImpactAllBuff();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the character and returns nothing. It mirrors ImpactAllBuff in shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RecoverAllBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			obj.RecoverAllBuff();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The ShadowThing that CreateShadow returns is pushed back with Push. Returning 1 is what
	/// makes it visible to the caller, so a script can keep the result, as in local s =
	/// character:CreateShadow().
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateShadow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			ShadowThing o = obj.CreateShadow();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A count of 1 calls the parameterless overload, and a count of 2 passes a boolean to the
	/// other overload. character:StopAllState(true) has a count of 2 and takes the second branch;
	/// three or more values reach the throw.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopAllState(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
				obj.StopAllState();
				return 0;
			}
			else if (count == 2)
			{
				FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
				// The overload is chosen by count alone, so argument 2 is type-checked only after
				// the branch is taken. A non-boolean second argument is therefore rejected here,
				// not routed elsewhere.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.StopAllState(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: FightCharacter.StopAllState");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the character and returns nothing. It is separate from the isPause field and from
	/// UpdatePause.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PauseAction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			obj.PauseAction();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Looks up a time by animation name and returns it as one Lua number. Because of the
	/// float-to-double widening, a time of 0.3f shows up in Lua as about 0.300000011920929.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAnimationTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			float o = obj.GetAnimationTime(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the character. The isDead flag can also be written directly through set_isDead,
	/// and that assignment does not run this method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToAlive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			obj.ToAlive();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly three values: the character and two numbers. Each number is truncated toward
	/// zero by the int cast, so SetAvatarCell(2.9, -1.5) calls SetAvatarCell(2, -1). The cast is
	/// unchecked, so a number outside the int range gives an unspecified int instead of an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAvatarCell(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetAvatarCell(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly one string after the character; any other count fails CheckArgsCount before the name
	/// is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayWithCheck(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.PlayWithCheck(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two values pass just the animation name. Three values add a System.Action made from the Lua
	/// function at argument 3, which C# can invoke after Play returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.Play(arg0);
				return 0;
			}
			else if (count == 3)
			{
				FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
				obj.Play(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: FightCharacter.Play");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Accepts 2, 3 or 4 values: the name, then a float, then a System.Action. Arguments are
	/// positional, so a callback cannot be passed without the number. character:CrossFade("run",
	/// cb) has a count of 3, takes the float branch, and luaL_checknumber rejects the function at
	/// position 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CrossFade(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.CrossFade(arg0);
				return 0;
			}
			else if (count == 3)
			{
				FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.CrossFade(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				System.Action arg2 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 4);
				obj.CrossFade(arg0, arg1, arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: FightCharacter.CrossFade");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the character and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayRun(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			obj.PlayRun();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A count of 1 calls PlayStand(), and a count of 2 passes a boolean to PlayStand(bool). Any
	/// other count raises the error message below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayStand(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
				obj.PlayStand();
				return 0;
			}
			else if (count == 2)
			{
				FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.PlayStand(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: FightCharacter.PlayStand");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The second argument must be a wrapped MapJumpItemData that passes
	/// CheckObject&lt;MapJumpItemData&gt;. An object of another type, or a plain Lua table, fails
	/// that check and raises an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ExcuteJump(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			MapJumpItemData arg0 = (MapJumpItemData)ToLua.CheckObject<MapJumpItemData>(L, 2);
			obj.ExcuteJump(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the character. Nothing here ties it to an earlier ExcuteJump, so any pairing
	/// between the two is handled inside FightCharacter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpEnd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			obj.JumpEnd();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the character and returns no value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			obj.StopMove();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the character. Assigning isDead through set_isDead is a separate path that does
	/// not call this method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dead(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			obj.Dead();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the character and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PathOver(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			obj.PathOver();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One string calls CreateModel(string), and two strings call CreateModel(string, string). Both
	/// arguments are read with CheckString in positional order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateModel(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.CreateModel(arg0);
				return 0;
			}
			else if (count == 3)
			{
				FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				obj.CreateModel(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: FightCharacter.CreateModel");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The boolean is optional. A count of 1 calls UpdateAllEquip(), and a count of 2 passes
	/// argument 2 after checking it as a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateAllEquip(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
				obj.UpdateAllEquip();
				return 0;
			}
			else if (count == 2)
			{
				FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.UpdateAllEquip(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: FightCharacter.UpdateAllEquip");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly the character and two numbers, read in order and each narrowed to float.
	/// StartMakeShadow(0.5, 2) delivers 0.5f and 2f.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartMakeShadow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.StartMakeShadow(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the character. The isMakeShadow flag is exposed separately as a field and is
	/// assigned directly by its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopMakeShadow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			obj.StopMakeShadow();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the character and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateMakeShadow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			obj.UpdateMakeShadow();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The index is required and the boolean is optional. Arguments are read positionally, with the
	/// index truncated toward zero by the int cast, so SetAvatarCellShow(3.7, false) calls
	/// SetAvatarCellShow(3, false).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAvatarCellShow(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.SetAvatarCellShow(arg0);
				return 0;
			}
			else if (count == 3)
			{
				FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetAvatarCellShow(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: FightCharacter.SetAvatarCellShow");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly the character and two strings; supplying only one string fails CheckArgsCount
	/// before either string is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetWalkAttack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.SetWalkAttack(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the character and returns no value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearWalkAttack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			obj.ClearWalkAttack();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly three values. The state at argument 2 is read through the non-generic
	/// CheckObject with typeof(EnumState) and then unboxed by the cast to EnumState, and the
	/// boolean at argument 3 is checked after that.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnStateChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			EnumState arg0 = (EnumState)ToLua.CheckObject(L, 2, typeof(EnumState));
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.OnStateChange(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the character and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckInvisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			obj.CheckInvisible();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the character and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckPretendState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			obj.CheckPretendState();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly one boolean after the character; luaL_checkboolean checks its type before
	/// PretendStateChange runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PretendStateChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.PretendStateChange(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The single number is truncated by the int cast, so StartPretend(5.9) calls StartPretend(5).
	/// The cast is unchecked, so values outside the int range are not caught.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartPretend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.StartPretend(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the character. Nothing in this binding enforces that StartPretend came first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndPretend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			obj.EndPretend();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the character and returns no value to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DebugLoadInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FightCharacter obj = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 1);
			obj.DebugLoadInfo();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both operands are read with ToObject, with no type check, and cast to UnityEngine.Object, so
	/// the comparison goes through Unity's overloaded ==. A live object equals only itself, and
	/// Unity treats a destroyed object as null, so two wrappers whose objects are both destroyed
	/// compare equal. An operand that is not a UnityEngine.Object fails the cast and becomes a Lua
	/// error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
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
	/// Every getter has this shape. o starts as null so the catch can tell a nil receiver apart
	/// from a failure inside the member, and in the nil case toluaL_exception reports the given
	/// "attempt to index" message. controlDir is a Vector3 struct, so Lua gets a copy; changing its
	/// x in Lua has no effect until the whole vector is assigned back through set_controlDir.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_controlDir(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check. A receiver of the wrong type fails at the cast to
			// FightCharacter, and the catch reports that failure.
			o = ToLua.ToObject(L, 1);
			UnityEngine.Vector3 ret = ((FightCharacter)o).controlDir;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index controlDir on a nil value");
		}
	}

	/// <summary>
	/// Pushed with lua_pushboolean, so Lua always sees true or false here, never nil.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isMain(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((FightCharacter)o).isMain;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMain on a nil value");
		}
	}

	/// <summary>
	/// Reports whatever the member currently holds, including a value assigned directly through
	/// set_isDead. It does not call Dead or ToAlive.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isDead(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((FightCharacter)o).isDead;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDead on a nil value");
		}
	}

	/// <summary>
	/// A float widened to a Lua number, so a radius of 0.1f reads back as about 0.100000001490116.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_radius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((FightCharacter)o).radius;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index radius on a nil value");
		}
	}

	/// <summary>
	/// The component is pushed with PushObject, as are moveControl and skillControl, while the
	/// other control components below are pushed with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_avatarControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AvatarControl ret = ((FightCharacter)o).avatarControl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index avatarControl on a nil value");
		}
	}

	/// <summary>
	/// Boolean pushed with lua_pushboolean. StartMakeShadow and StopMakeShadow are registered as
	/// separate methods, and this getter calls neither.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isMakeShadow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((FightCharacter)o).isMakeShadow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMakeShadow on a nil value");
		}
	}

	/// <summary>
	/// Boolean read straight from the member and pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isLock(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((FightCharacter)o).isLock;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLock on a nil value");
		}
	}

	/// <summary>
	/// GameObject is a sealed Unity type, so PushSealed is used, as with the AnimationClip from
	/// GetAnimationClip.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_container(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.GameObject ret = ((FightCharacter)o).container;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index container on a nil value");
		}
	}

	/// <summary>
	/// Boolean read from the member; set_isRide is its writable counterpart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isRide(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((FightCharacter)o).isRide;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRide on a nil value");
		}
	}

	/// <summary>
	/// Boolean read from the member. It is separate from the moveShareRideControl component exposed
	/// further down.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isShareRide(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((FightCharacter)o).isShareRide;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isShareRide on a nil value");
		}
	}

	/// <summary>
	/// Boolean read from the member and pushed with lua_pushboolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isFreeMoveBySkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((FightCharacter)o).isFreeMoveBySkill;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFreeMoveBySkill on a nil value");
		}
	}

	/// <summary>
	/// Boolean read from the member and pushed with lua_pushboolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isLockLookBySkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((FightCharacter)o).isLockLookBySkill;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLockLookBySkill on a nil value");
		}
	}

	/// <summary>
	/// Pushed with PushObject, like avatarControl; set_moveControl can replace it with any object
	/// that passes CheckObject&lt;MoveControl&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_moveControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoveControl ret = ((FightCharacter)o).moveControl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveControl on a nil value");
		}
	}

	/// <summary>
	/// Pushed with PushObject, like avatarControl and moveControl.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SkillControl ret = ((FightCharacter)o).skillControl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillControl on a nil value");
		}
	}

	/// <summary>
	/// Pushed with the general Push, which picks the metatable for the object it receives.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buffImpactControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BuffImpactControl ret = ((FightCharacter)o).buffImpactControl;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buffImpactControl on a nil value");
		}
	}

	/// <summary>
	/// Pushed with the general Push; set_stateControl is the writable counterpart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stateControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateControl ret = ((FightCharacter)o).stateControl;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateControl on a nil value");
		}
	}

	/// <summary>
	/// Pushed with the general Push; set_deadClearControl is the writable counterpart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deadClearControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DeadClearControl ret = ((FightCharacter)o).deadClearControl;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deadClearControl on a nil value");
		}
	}

	/// <summary>
	/// Pushed with the general Push; set_effectControl is the writable counterpart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_effectControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EffectControl ret = ((FightCharacter)o).effectControl;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectControl on a nil value");
		}
	}

	/// <summary>
	/// Pushed with the general Push; set_idleRandomActControl is the writable counterpart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_idleRandomActControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			IdleRandomActControl ret = ((FightCharacter)o).idleRandomActControl;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index idleRandomActControl on a nil value");
		}
	}

	/// <summary>
	/// Lower-case name with a matching setter. The capitalized MoveShareRideControl below is
	/// read-only, and the two are separate Lua keys.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_moveShareRideControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoveShareRideControl ret = ((FightCharacter)o).moveShareRideControl;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveShareRideControl on a nil value");
		}
	}

	/// <summary>
	/// Registered without a setter, so scripts can read this value but cannot assign it through
	/// this class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isAvatarShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((FightCharacter)o).isAvatarShow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAvatarShow on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter paired with set_isShow_Universal.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isShow_Universal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((FightCharacter)o).isShow_Universal;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isShow_Universal on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter paired with set_isShow_Opt2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isShow_Opt2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((FightCharacter)o).isShow_Opt2;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isShow_Opt2 on a nil value");
		}
	}

	/// <summary>
	/// Read-only from Lua. Scripts change the writable isShow_Universal and isShow_Opt2 members,
	/// and this getter only reports what the member returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((FightCharacter)o).isShow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isShow on a nil value");
		}
	}

	/// <summary>
	/// Read-only and capitalized. It is a separate key from moveShareRideControl, which also has a
	/// setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MoveShareRideControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoveShareRideControl ret = ((FightCharacter)o).MoveShareRideControl;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MoveShareRideControl on a nil value");
		}
	}

	/// <summary>
	/// Read-only boolean; there is no setter registered for isAir.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isAir(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((FightCharacter)o).isAir;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAir on a nil value");
		}
	}

	/// <summary>
	/// Read-only boolean. To stop movement, scripts call StopMove, since isMoving cannot be
	/// assigned from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isMoving(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((FightCharacter)o).isMoving;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMoving on a nil value");
		}
	}

	/// <summary>
	/// Read-only boolean. ExcuteJump and JumpEnd are the registered calls that act on jumping.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isJumping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((FightCharacter)o).isJumping;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isJumping on a nil value");
		}
	}

	/// <summary>
	/// Readable and writable. The setter is set_isPause, which is distinct from SetPauseTime,
	/// UpdatePause and PauseAction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isPause(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((FightCharacter)o).isPause;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPause on a nil value");
		}
	}

	/// <summary>
	/// Read-only boolean reporting the member as it is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isFree(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((FightCharacter)o).isFree;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFree on a nil value");
		}
	}

	/// <summary>
	/// Read-only boolean, separate from isFree.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isFreeNoSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((FightCharacter)o).isFreeNoSkill;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFreeNoSkill on a nil value");
		}
	}

	/// <summary>
	/// Read-only boolean; no setter is registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isCanMove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((FightCharacter)o).isCanMove;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isCanMove on a nil value");
		}
	}

	/// <summary>
	/// String pushed with lua_pushstring. The name is read-only from Lua; scripts change it through
	/// Play, CrossFade, PlayRun or PlayStand.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curAnimationName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			string ret = ((FightCharacter)o).curAnimationName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curAnimationName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsFighting(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((FightCharacter)o).IsFighting;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFighting on a nil value");
		}
	}

	/// <summary>
	/// Read-only float, widened to a Lua number when pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deathActTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((FightCharacter)o).deathActTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deathActTime on a nil value");
		}
	}

	/// <summary>
	/// Pushed with lua_pushinteger because showWeight is an int; it is the only integer-typed
	/// getter here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showWeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			int ret = ((FightCharacter)o).showWeight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showWeight on a nil value");
		}
	}

	/// <summary>
	/// Float getter paired with set_animationSpeed; the value is widened to a Lua number on the way
	/// out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_animationSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((FightCharacter)o).animationSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index animationSpeed on a nil value");
		}
	}

	/// <summary>
	/// Setters mirror the getters. The receiver is read without a type check, the new value at
	/// argument 2 is checked, the member is assigned, and returning 0 pushes nothing. The Vector3
	/// is copied into the field, so later changes to the Lua-side vector do not reach the
	/// character.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_controlDir(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.controlDir = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index controlDir on a nil value");
		}
	}

	/// <summary>
	/// luaL_checkboolean checks argument 2 before isMain is assigned; a failed check leaves the
	/// member unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isMain(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isMain = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMain on a nil value");
		}
	}

	/// <summary>
	/// Assigns the flag only. It does not run Dead or ToAlive, so any work those methods do is
	/// skipped when a script writes isDead directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isDead(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isDead = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDead on a nil value");
		}
	}

	/// <summary>
	/// Narrows the Lua number to float before assigning it. A value of 0.1 is stored as the nearest
	/// float, about 0.100000001490116.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_radius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.radius = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index radius on a nil value");
		}
	}

	/// <summary>
	/// CheckObject&lt;AvatarControl&gt; rejects objects of other types before the member is
	/// assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_avatarControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			AvatarControl arg0 = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 2);
			obj.avatarControl = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index avatarControl on a nil value");
		}
	}

	/// <summary>
	/// Assigns the flag directly and calls neither StartMakeShadow nor StopMakeShadow.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isMakeShadow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isMakeShadow = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMakeShadow on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter; the check on argument 2 runs before the assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isLock(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isLock = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLock on a nil value");
		}
	}

	/// <summary>
	/// Uses the non-generic CheckObject with typeof(GameObject) and then casts the result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_container(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.container = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index container on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter for isRide; the value is checked before it is assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isRide(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isRide = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRide on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter for isShareRide; the value is checked before it is assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isShareRide(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isShareRide = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isShareRide on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter for isFreeMoveBySkill; the value is checked before it is assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isFreeMoveBySkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isFreeMoveBySkill = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFreeMoveBySkill on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter for isLockLookBySkill; the value is checked before it is assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isLockLookBySkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isLockLookBySkill = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLockLookBySkill on a nil value");
		}
	}

	/// <summary>
	/// Replaces the moveControl reference after CheckObject&lt;MoveControl&gt; confirms the type of
	/// argument 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_moveControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			MoveControl arg0 = (MoveControl)ToLua.CheckObject<MoveControl>(L, 2);
			obj.moveControl = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveControl on a nil value");
		}
	}

	/// <summary>
	/// Replaces the skillControl reference after CheckObject&lt;SkillControl&gt; confirms the type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			SkillControl arg0 = (SkillControl)ToLua.CheckObject<SkillControl>(L, 2);
			obj.skillControl = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillControl on a nil value");
		}
	}

	/// <summary>
	/// Replaces the buffImpactControl reference after a CheckObject&lt;BuffImpactControl&gt; type
	/// check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buffImpactControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			BuffImpactControl arg0 = (BuffImpactControl)ToLua.CheckObject<BuffImpactControl>(L, 2);
			obj.buffImpactControl = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buffImpactControl on a nil value");
		}
	}

	/// <summary>
	/// Replaces the stateControl reference after a CheckObject&lt;StateControl&gt; type check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stateControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			StateControl arg0 = (StateControl)ToLua.CheckObject<StateControl>(L, 2);
			obj.stateControl = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateControl on a nil value");
		}
	}

	/// <summary>
	/// Replaces the deadClearControl reference after a CheckObject&lt;DeadClearControl&gt; type
	/// check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deadClearControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			DeadClearControl arg0 = (DeadClearControl)ToLua.CheckObject<DeadClearControl>(L, 2);
			obj.deadClearControl = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deadClearControl on a nil value");
		}
	}

	/// <summary>
	/// Replaces the effectControl reference after a CheckObject&lt;EffectControl&gt; type check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_effectControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			EffectControl arg0 = (EffectControl)ToLua.CheckObject<EffectControl>(L, 2);
			obj.effectControl = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectControl on a nil value");
		}
	}

	/// <summary>
	/// Replaces the idleRandomActControl reference after a CheckObject&lt;IdleRandomActControl&gt;
	/// type check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_idleRandomActControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			IdleRandomActControl arg0 = (IdleRandomActControl)ToLua.CheckObject<IdleRandomActControl>(L, 2);
			obj.idleRandomActControl = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index idleRandomActControl on a nil value");
		}
	}

	/// <summary>
	/// Writes only the lower-case moveShareRideControl member. The capitalized MoveShareRideControl
	/// has no setter registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_moveShareRideControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			MoveShareRideControl arg0 = (MoveShareRideControl)ToLua.CheckObject<MoveShareRideControl>(L, 2);
			obj.moveShareRideControl = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveShareRideControl on a nil value");
		}
	}

	/// <summary>
	/// One of the two writable display members. isShow has no setter, so scripts control display
	/// through this member and isShow_Opt2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isShow_Universal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isShow_Universal = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isShow_Universal on a nil value");
		}
	}

	/// <summary>
	/// The second writable display member, assigned after luaL_checkboolean checks argument 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isShow_Opt2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isShow_Opt2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isShow_Opt2 on a nil value");
		}
	}

	/// <summary>
	/// Assigns isPause directly and calls none of SetPauseTime, UpdatePause or PauseAction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isPause(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isPause = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPause on a nil value");
		}
	}

	/// <summary>
	/// Writes the capitalized IsFighting member after checking that argument 2 is a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsFighting(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsFighting = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFighting on a nil value");
		}
	}

	/// <summary>
	/// Narrows the Lua number to float before assigning animationSpeed. Setting 1.3 stores about
	/// 1.29999995, which is what get_animationSpeed then returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_animationSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightCharacter obj = (FightCharacter)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.animationSpeed = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index animationSpeed on a nil value");
		}
	}
}
