/*
 * Connects SkillControl to Lua. Register declares the class, its methods and its fields on a
 * LuaState, and each private static callback below is what Lua actually calls. Every callback
 * reads its arguments from the Lua stack, with the controller at slot 1 for instance calls. It
 * then calls the matching SkillControl member, pushes any result and returns how many values it
 * pushed. Methods with optional parameters choose a form by counting the stack arguments and fill
 * the rest with fixed defaults. Any exception becomes a Lua error instead of escaping into native
 * code, and Register has to run during binding setup before scripts use SkillControl.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class SkillControlWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar between
	/// them attaches to the SkillControl class, which is declared with object as its base type.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SkillControl), typeof(object), null);
		// Each RegFunction pairs a Lua-visible name with a callback of the shared LuaCSFunction
		// shape, which takes the state pointer and returns the number of results it pushed.
		L.RegFunction("UpdatePause", new LuaCSFunction(UpdatePause));
		L.RegFunction("Update", new LuaCSFunction(Update));
		L.RegFunction("UseSkill", new LuaCSFunction(UseSkill));
		L.RegFunction("CanUseSkillByRole", new LuaCSFunction(CanUseSkillByRole));
		L.RegFunction("CanUseSkill", new LuaCSFunction(CanUseSkill));
		L.RegFunction("UseSkillByKeyId", new LuaCSFunction(UseSkillByKeyId));
		L.RegFunction("NetUseSkill", new LuaCSFunction(NetUseSkill));
		L.RegFunction("UseSkillAni", new LuaCSFunction(UseSkillAni));
		L.RegFunction("UseJumpPosSkill", new LuaCSFunction(UseJumpPosSkill));
		L.RegFunction("TestStartSkill", new LuaCSFunction(TestStartSkill));
		L.RegFunction("ResetSkillToTime", new LuaCSFunction(ResetSkillToTime));
		L.RegFunction("TryInterruptSkill", new LuaCSFunction(TryInterruptSkill));
		L.RegFunction("SkillFinish", new LuaCSFunction(SkillFinish));
		L.RegFunction("NowFinish", new LuaCSFunction(NowFinish));
		L.RegFunction("StopSkill", new LuaCSFunction(StopSkill));
		// Lua builds controllers through SkillControl.New, which maps to _CreateSkillControl
		// rather than to a method of the same name, and __tostring uses ToLua's generic formatter.
		L.RegFunction("New", new LuaCSFunction(_CreateSkillControl));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar entry becomes a field on Lua objects: reading the field calls the getter and
		// assigning to it calls the setter.
		L.RegVar("isRuning", new LuaCSFunction(get_isRuning), new LuaCSFunction(set_isRuning));
		L.RegVar("skTimeLine", new LuaCSFunction(get_skTimeLine), new LuaCSFunction(set_skTimeLine));
		L.RegVar("owner", new LuaCSFunction(get_owner), new LuaCSFunction(set_owner));
		L.RegVar("dicKeySkill", new LuaCSFunction(get_dicKeySkill), new LuaCSFunction(set_dicKeySkill));
		L.RegVar("helpFightData", new LuaCSFunction(get_helpFightData), new LuaCSFunction(set_helpFightData));
		L.RegVar("pauseFixedWalk", new LuaCSFunction(get_pauseFixedWalk), new LuaCSFunction(set_pauseFixedWalk));
		L.RegVar("isShowDamegeBox", new LuaCSFunction(get_isShowDamegeBox), new LuaCSFunction(set_isShowDamegeBox));
		// These four have a null setter, so Register routes no assignment from Lua to any callback
		// for them, and scripts can only read them.
		L.RegVar("CurRuningSkillId", new LuaCSFunction(get_CurRuningSkillId), null);
		L.RegVar("CurRuningSkill", new LuaCSFunction(get_CurRuningSkill), null);
		L.RegVar("lastSkillId", new LuaCSFunction(get_lastSkillId), null);
		L.RegVar("canInterrupt", new LuaCSFunction(get_canInterrupt), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback target, which ahead-of-time
	/// compiled Unity builds need before the method can be handed to the Lua runtime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSkillControl(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only a call with no arguments constructs; SkillControl.New with one or more
			// arguments raises a Lua error instead of ignoring them.
			if (num == 0)
			{
				SkillControl obj = new SkillControl();
				// The result is 1 because exactly one value, the new controller, is left on the
				// stack for the script.
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SkillControl.New");
			}
		}
		catch (Exception e)
		{
			// The exception is turned into a Lua error here, so no managed exception crosses back
			// into the native Lua caller.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdatePause(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount raises an error unless the stack holds exactly the controller and the
			// flag, so extra arguments are rejected rather than ignored.
			ToLua.CheckArgsCount(L, 2);
			SkillControl skillControl = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
			bool pause = LuaDLL.luaL_checkboolean(L, 2);
			skillControl.UpdatePause(pause);
			// Nothing is pushed, so the Lua call returns no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			// Update takes only the controller, which colon syntax such as sc:Update() supplies as
			// the single argument.
			ToLua.CheckArgsCount(L, 1);
			SkillControl skillControl = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
			skillControl.Update();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UseSkill(IntPtr L)
	{
		int result;
		try
		{
			// The argument count decides which defaults are used, and each extra argument replaces
			// one trailing default in this order: skill id, character, controlMove, position,
			// facing target, allyLevel, final float. For example, sc:UseSkill(101, ch) gives a
			// count of 3 and calls UseSkill(101, ch, false, zero vector, zero vector, 0, 1f).
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				SkillControl skillControl = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
				// The Lua number is cast to int, so a fractional id such as 101.7 is truncated
				// toward zero and becomes 101.
				int inSkillId = (int)LuaDLL.luaL_checknumber(L, 2);
				// With only an id, no character is passed and both vectors are the zero vector.
				bool value = skillControl.UseSkill(inSkillId, null, false, default(Vector3), default(Vector3), 0, 1f);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else if (num == 3)
			{
				SkillControl skillControl2 = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
				int inSkillId2 = (int)LuaDLL.luaL_checknumber(L, 2);
				FightCharacter inCharacter = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 3);
				// From three arguments on, slot 3 is checked as a FightCharacter by CheckObject
				// before any call is made.
				bool value2 = skillControl2.UseSkill(inSkillId2, inCharacter, false, default(Vector3), default(Vector3), 0, 1f);
				LuaDLL.lua_pushboolean(L, value2);
				result = 1;
			}
			else if (num == 4)
			{
				SkillControl skillControl3 = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
				int inSkillId3 = (int)LuaDLL.luaL_checknumber(L, 2);
				FightCharacter inCharacter2 = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 3);
				// controlMove is read with luaL_checkboolean, so slot 4 has to hold a Lua boolean.
				bool controlMove = LuaDLL.luaL_checkboolean(L, 4);
				bool value3 = skillControl3.UseSkill(inSkillId3, inCharacter2, controlMove, default(Vector3), default(Vector3), 0, 1f);
				LuaDLL.lua_pushboolean(L, value3);
				result = 1;
			}
			else if (num == 5)
			{
				SkillControl skillControl4 = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
				int inSkillId4 = (int)LuaDLL.luaL_checknumber(L, 2);
				FightCharacter inCharacter3 = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 3);
				bool controlMove2 = LuaDLL.luaL_checkboolean(L, 4);
				// Positions start at slot 5 and none can be skipped when later arguments are
				// given, so a script that only wants to set allyLevel still has to pass both
				// vectors.
				Vector3 posInOut = ToLua.ToVector3(L, 5);
				bool value4 = skillControl4.UseSkill(inSkillId4, inCharacter3, controlMove2, posInOut, default(Vector3), 0, 1f);
				LuaDLL.lua_pushboolean(L, value4);
				result = 1;
			}
			else if (num == 6)
			{
				SkillControl skillControl5 = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
				int inSkillId5 = (int)LuaDLL.luaL_checknumber(L, 2);
				FightCharacter inCharacter4 = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 3);
				bool controlMove3 = LuaDLL.luaL_checkboolean(L, 4);
				Vector3 posInOut2 = ToLua.ToVector3(L, 5);
				Vector3 posToward = ToLua.ToVector3(L, 6);
				bool value5 = skillControl5.UseSkill(inSkillId5, inCharacter4, controlMove3, posInOut2, posToward, 0, 1f);
				LuaDLL.lua_pushboolean(L, value5);
				result = 1;
			}
			else if (num == 7)
			{
				SkillControl skillControl6 = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
				int inSkillId6 = (int)LuaDLL.luaL_checknumber(L, 2);
				FightCharacter inCharacter5 = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 3);
				bool controlMove4 = LuaDLL.luaL_checkboolean(L, 4);
				Vector3 posInOut3 = ToLua.ToVector3(L, 5);
				Vector3 posToward2 = ToLua.ToVector3(L, 6);
				// allyLevel is truncated to int in the same way as the skill id.
				int allyLevel = (int)LuaDLL.luaL_checknumber(L, 7);
				bool value6 = skillControl6.UseSkill(inSkillId6, inCharacter5, controlMove4, posInOut3, posToward2, allyLevel, 1f);
				LuaDLL.lua_pushboolean(L, value6);
				result = 1;
			}
			else if (num == 8)
			{
				SkillControl skillControl7 = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
				int inSkillId7 = (int)LuaDLL.luaL_checknumber(L, 2);
				FightCharacter inCharacter6 = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 3);
				bool controlMove5 = LuaDLL.luaL_checkboolean(L, 4);
				Vector3 posInOut4 = ToLua.ToVector3(L, 5);
				Vector3 posToward3 = ToLua.ToVector3(L, 6);
				int allyLevel2 = (int)LuaDLL.luaL_checknumber(L, 7);
				// Only the eight-argument form can change the final float from its default of 1f.
				float value7 = (float)LuaDLL.luaL_checknumber(L, 8);
				bool value8 = skillControl7.UseSkill(inSkillId7, inCharacter6, controlMove5, posInOut4, posToward3, allyLevel2, value7);
				LuaDLL.lua_pushboolean(L, value8);
				result = 1;
			}
			else
			{
				// Counts outside 2 to 8, such as a bare sc.UseSkill(sc) or nine arguments, end
				// here with a Lua error that names the method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SkillControl.UseSkill");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CanUseSkillByRole(IntPtr L)
	{
		int result;
		try
		{
			// CanUseSkillByRole is called statically on SkillControl, so slot 1 holds the role id
			// rather than a controller.
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				// The role id is read as a Lua number and cast to uint.
				uint inRoleId = (uint)LuaDLL.luaL_checknumber(L, 1);
				int inSkillId = (int)LuaDLL.luaL_checknumber(L, 2);
				FightCharacter inCharacter = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 3);
				// With three arguments showErrMsg is false, so only the four-argument form can
				// turn it on.
				bool value = SkillControl.CanUseSkillByRole(inRoleId, inSkillId, inCharacter, false);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else if (num == 4)
			{
				uint inRoleId2 = (uint)LuaDLL.luaL_checknumber(L, 1);
				int inSkillId2 = (int)LuaDLL.luaL_checknumber(L, 2);
				FightCharacter inCharacter2 = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 3);
				bool showErrMsg = LuaDLL.luaL_checkboolean(L, 4);
				bool value2 = SkillControl.CanUseSkillByRole(inRoleId2, inSkillId2, inCharacter2, showErrMsg);
				LuaDLL.lua_pushboolean(L, value2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SkillControl.CanUseSkillByRole");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CanUseSkill(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The two-argument form checks the skill with null for the FightCharacter parameter.
			if (num == 2)
			{
				SkillControl skillControl = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
				int inSkillId = (int)LuaDLL.luaL_checknumber(L, 2);
				bool value = skillControl.CanUseSkill(inSkillId, null);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else if (num == 3)
			{
				SkillControl skillControl2 = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
				int inSkillId2 = (int)LuaDLL.luaL_checknumber(L, 2);
				FightCharacter inCharacter = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 3);
				bool value2 = skillControl2.CanUseSkill(inSkillId2, inCharacter);
				LuaDLL.lua_pushboolean(L, value2);
				result = 1;
			}
			else
			{
				// Any count other than 2 or 3 raises a Lua error, so this check can't be called
				// with the controller alone.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SkillControl.CanUseSkill");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UseSkillByKeyId(IntPtr L)
	{
		int result;
		try
		{
			// The key id is truncated to int and passed to UseSkillByKeyId, and that method's
			// boolean result is the single value returned to Lua.
			ToLua.CheckArgsCount(L, 2);
			SkillControl skillControl = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
			int keyId = (int)LuaDLL.luaL_checknumber(L, 2);
			bool value = skillControl.UseSkillByKeyId(keyId);
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int NetUseSkill(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SkillControl skillControl = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
			// The second argument is checked as a FightData object, and CheckObject raises a Lua
			// error for an object of another type before NetUseSkill runs.
			FightData inFightData = (FightData)ToLua.CheckObject<FightData>(L, 2);
			skillControl.NetUseSkill(inFightData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UseSkillAni(IntPtr L)
	{
		int result;
		try
		{
			// UseSkillAni has three forms: id only, id with a position, or id with a position and
			// a callback. A missing position becomes the zero vector and a missing callback
			// becomes null.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				SkillControl skillControl = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
				int inSkillId = (int)LuaDLL.luaL_checknumber(L, 2);
				skillControl.UseSkillAni(inSkillId, default(Vector3), null);
				result = 0;
			}
			else if (num == 3)
			{
				SkillControl skillControl2 = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
				int inSkillId2 = (int)LuaDLL.luaL_checknumber(L, 2);
				Vector3 posInOut = ToLua.ToVector3(L, 3);
				skillControl2.UseSkillAni(inSkillId2, posInOut, null);
				result = 0;
			}
			else if (num == 4)
			{
				SkillControl skillControl3 = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
				int inSkillId3 = (int)LuaDLL.luaL_checknumber(L, 2);
				Vector3 posInOut2 = ToLua.ToVector3(L, 3);
				// CheckDelegate turns the Lua function at slot 4 into a C# Action that
				// SkillControl can invoke later.
				Action act = (Action)ToLua.CheckDelegate<Action>(L, 4);
				skillControl3.UseSkillAni(inSkillId3, posInOut2, act);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SkillControl.UseSkillAni");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UseJumpPosSkill(IntPtr L)
	{
		int result;
		try
		{
			// UseJumpPosSkill has no optional form: the controller, the jump path data and the
			// callback are all required, and the callback is converted the same way as in
			// UseSkillAni.
			ToLua.CheckArgsCount(L, 3);
			SkillControl skillControl = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
			MapJumpPathItemData data = (MapJumpPathItemData)ToLua.CheckObject<MapJumpPathItemData>(L, 2);
			Action act = (Action)ToLua.CheckDelegate<Action>(L, 3);
			skillControl.UseJumpPosSkill(data, act);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TestStartSkill(IntPtr L)
	{
		int result;
		try
		{
			// The argument count chooses the TestStartSkill form: without a character null is
			// passed, and without a position the zero vector is passed.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				SkillControl skillControl = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
				int inSkillId = (int)LuaDLL.luaL_checknumber(L, 2);
				skillControl.TestStartSkill(inSkillId, null, default(Vector3));
				result = 0;
			}
			else if (num == 3)
			{
				SkillControl skillControl2 = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
				int inSkillId2 = (int)LuaDLL.luaL_checknumber(L, 2);
				FightCharacter inCharacter = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 3);
				skillControl2.TestStartSkill(inSkillId2, inCharacter, default(Vector3));
				result = 0;
			}
			else if (num == 4)
			{
				SkillControl skillControl3 = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
				int inSkillId3 = (int)LuaDLL.luaL_checknumber(L, 2);
				FightCharacter inCharacter2 = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 3);
				Vector3 posInOut = ToLua.ToVector3(L, 4);
				skillControl3.TestStartSkill(inSkillId3, inCharacter2, posInOut);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SkillControl.TestStartSkill");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetSkillToTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SkillControl skillControl = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
			// The time is read as a Lua number and narrowed to float before ResetSkillToTime
			// receives it.
			float time = (float)LuaDLL.luaL_checknumber(L, 2);
			skillControl.ResetSkillToTime(time);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TryInterruptSkill(IntPtr L)
	{
		int result;
		try
		{
			// With only the controller, true is passed, so the one-argument form is the forced
			// one. A script that wants a non-forced attempt has to pass false explicitly.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				SkillControl skillControl = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
				skillControl.TryInterruptSkill(true);
				result = 0;
			}
			else if (num == 2)
			{
				SkillControl skillControl2 = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
				bool force = LuaDLL.luaL_checkboolean(L, 2);
				skillControl2.TryInterruptSkill(force);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SkillControl.TryInterruptSkill");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SkillFinish(IntPtr L)
	{
		int result;
		try
		{
			// SkillFinish, NowFinish and StopSkill each take only the controller and push nothing,
			// and the three wrappers differ only in which method they call.
			ToLua.CheckArgsCount(L, 1);
			SkillControl skillControl = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
			skillControl.SkillFinish();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int NowFinish(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SkillControl skillControl = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
			skillControl.NowFinish();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopSkill(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SkillControl skillControl = (SkillControl)ToLua.CheckObject<SkillControl>(L, 1);
			skillControl.StopSkill();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isRuning(IntPtr L)
	{
		// obj starts as null so the catch block can still pass it to the error handler when
		// reading slot 1 fails.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// If slot 1 is nil or missing, obj is null, the cast yields null and reading the field
			// throws. An object of another type fails the cast instead, and the catch reports both
			// cases with the field-specific message.
			bool isRuning = ((SkillControl)obj).isRuning;
			LuaDLL.lua_pushboolean(L, isRuning);
			result = 1;
		}
		catch (Exception e)
		{
			// Unlike the method callbacks, the field accessors pass the object and a message
			// naming the field to toluaL_exception.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isRuning on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skTimeLine(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ActionTimeLine skTimeLine = ((SkillControl)obj).skTimeLine;
			// The timeline is pushed as an object reference with PushObject.
			ToLua.PushObject(L, skTimeLine);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index skTimeLine on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_owner(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FightCharacter owner = ((SkillControl)obj).owner;
			// owner is pushed through the general ToLua.Push overload for its type, unlike the
			// PushObject calls used for the other object fields.
			ToLua.Push(L, owner);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index owner on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dicKeySkill(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Dictionary<int, int> dicKeySkill = ((SkillControl)obj).dicKeySkill;
			// The dictionary is pushed with PushSealed for Dictionary<int, int>, so Lua receives a
			// wrapped dictionary object rather than a Lua table.
			ToLua.PushSealed<Dictionary<int, int>>(L, dicKeySkill);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dicKeySkill on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_helpFightData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FightData helpFightData = ((SkillControl)obj).helpFightData;
			ToLua.PushObject(L, helpFightData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index helpFightData on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pauseFixedWalk(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool pauseFixedWalk = ((SkillControl)obj).pauseFixedWalk;
			LuaDLL.lua_pushboolean(L, pauseFixedWalk);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index pauseFixedWalk on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isShowDamegeBox(IntPtr L)
	{
		int result;
		try
		{
			// isShowDamegeBox is static, so this getter never reads the stack and every controller
			// reports the same value.
			LuaDLL.lua_pushboolean(L, SkillControl.isShowDamegeBox);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurRuningSkillId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int curRuningSkillId = ((SkillControl)obj).CurRuningSkillId;
			// CurRuningSkillId and lastSkillId are pushed with lua_pushinteger and have no setter,
			// so Lua can read them but can't reset them through this binding.
			LuaDLL.lua_pushinteger(L, curRuningSkillId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurRuningSkillId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurRuningSkill(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillItemData curRuningSkill = ((SkillControl)obj).CurRuningSkill;
			// The running skill's data is pushed as an object reference with PushObject, in the
			// same way as the timeline and helpFightData.
			ToLua.PushObject(L, curRuningSkill);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurRuningSkill on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lastSkillId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int lastSkillId = ((SkillControl)obj).lastSkillId;
			LuaDLL.lua_pushinteger(L, lastSkillId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lastSkillId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_canInterrupt(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool canInterrupt = ((SkillControl)obj).canInterrupt;
			LuaDLL.lua_pushboolean(L, canInterrupt);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index canInterrupt on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isRuning(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillControl skillControl = (SkillControl)obj;
			// Setters read the new value from slot 2 because the target object sits at slot 1
			// during a field assignment.
			bool isRuning = LuaDLL.luaL_checkboolean(L, 2);
			skillControl.isRuning = isRuning;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isRuning on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skTimeLine(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillControl skillControl = (SkillControl)obj;
			// The new timeline is checked as an ActionTimeLine, and a type mismatch throws before
			// the assignment, so the field keeps its old value.
			ActionTimeLine skTimeLine = (ActionTimeLine)ToLua.CheckObject<ActionTimeLine>(L, 2);
			skillControl.skTimeLine = skTimeLine;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index skTimeLine on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_owner(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillControl skillControl = (SkillControl)obj;
			FightCharacter owner = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 2);
			skillControl.owner = owner;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index owner on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dicKeySkill(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillControl skillControl = (SkillControl)obj;
			// Dictionary<int, int> is checked with the non-generic CheckObject and an explicit
			// type, then cast.
			Dictionary<int, int> dicKeySkill = (Dictionary<int, int>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, int>));
			skillControl.dicKeySkill = dicKeySkill;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dicKeySkill on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_helpFightData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillControl skillControl = (SkillControl)obj;
			// As with the other object setters, a value that fails CheckObject leaves
			// helpFightData unchanged because the exception comes before the assignment.
			FightData helpFightData = (FightData)ToLua.CheckObject<FightData>(L, 2);
			skillControl.helpFightData = helpFightData;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index helpFightData on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pauseFixedWalk(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillControl skillControl = (SkillControl)obj;
			bool pauseFixedWalk = LuaDLL.luaL_checkboolean(L, 2);
			skillControl.pauseFixedWalk = pauseFixedWalk;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index pauseFixedWalk on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isShowDamegeBox(IntPtr L)
	{
		int result;
		try
		{
			// The static flag ignores slot 1 and takes its value from slot 2, where a field
			// assignment places the new value, so one assignment from any controller changes it
			// for all of them.
			SkillControl.isShowDamegeBox = LuaDLL.luaL_checkboolean(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
