/*
 * Binds HeroCharacter instance methods and two fields to Lua, so scripts can drive the hero's
 * movement, physics updates, buff display, death and removal from the scene. Each binding takes
 * the hero from stack slot 1, which a Lua colon call fills with self. It then reads the remaining
 * slots and forwards them to the C# method. Lua functions passed as movement callbacks are wrapped
 * as C# delegates, so the hero can invoke them later as cb, breakFun and actionSpeedFun.
 * Exceptions become Lua errors.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

public class HeroCharacterWrap
{
	public static void Register(LuaState L)
	{
		// HeroCharacter is registered with FightCharacter as its base, so members not listed here
		// are looked up on the FightCharacter class.
		L.BeginClass(typeof(HeroCharacter), typeof(FightCharacter), null);
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("UpdatePhysics", new LuaCSFunction(UpdatePhysics));
		L.RegFunction("StopPhysicMove", new LuaCSFunction(StopPhysicMove));
		L.RegFunction("OnMoveing", new LuaCSFunction(OnMoveing));
		L.RegFunction("InterruptedOther", new LuaCSFunction(InterruptedOther));
		L.RegFunction("MoveByDirection_Interrupted", new LuaCSFunction(MoveByDirection_Interrupted));
		L.RegFunction("GoToPosition_Interrupted", new LuaCSFunction(GoToPosition_Interrupted));
		L.RegFunction("NetSureMove", new LuaCSFunction(NetSureMove));
		L.RegFunction("MoveByDirection", new LuaCSFunction(MoveByDirection));
		L.RegFunction("GotoPosition", new LuaCSFunction(GotoPosition));
		L.RegFunction("UpdateHeadBuffs", new LuaCSFunction(UpdateHeadBuffs));
		L.RegFunction("UpdateBuffsEffectView", new LuaCSFunction(UpdateBuffsEffectView));
		L.RegFunction("PlayHeroDead", new LuaCSFunction(PlayHeroDead));
		L.RegFunction("OnRemoveFromScene", new LuaCSFunction(OnRemoveFromScene));
		// __eq makes Lua's == on two heroes go through op_Equality below.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Both fields are read-write from Lua. Getters take the hero from slot 1; setters also
		// take the new value from slot 2.
		L.RegVar("useSkillHelpControl", new LuaCSFunction(get_useSkillHelpControl), new LuaCSFunction(set_useSkillHelpControl));
		L.RegVar("playerWorlkControl", new LuaCSFunction(get_playerWorlkControl), new LuaCSFunction(set_playerWorlkControl));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckArgsCount demands exactly one value, the hero itself. Calling hero.Init() with
			// a dot and no self fails that check.
			HeroCharacter obj = (HeroCharacter)ToLua.CheckObject<HeroCharacter>(L, 1);
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdatePhysics(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroCharacter obj = (HeroCharacter)ToLua.CheckObject<HeroCharacter>(L, 1);
			// UpdatePhysics returns a float that is pushed as a Lua number, so this binding
			// reports one result where the void ones report zero.
			float o = obj.UpdatePhysics();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopPhysicMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroCharacter obj = (HeroCharacter)ToLua.CheckObject<HeroCharacter>(L, 1);
			obj.StopPhysicMove();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnMoveing(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroCharacter obj = (HeroCharacter)ToLua.CheckObject<HeroCharacter>(L, 1);
			obj.OnMoveing();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InterruptedOther(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroCharacter obj = (HeroCharacter)ToLua.CheckObject<HeroCharacter>(L, 1);
			obj.InterruptedOther();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveByDirection_Interrupted(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroCharacter obj = (HeroCharacter)ToLua.CheckObject<HeroCharacter>(L, 1);
			// The direction is read as a Vector3 from slot 2.
			UnityEngine.Vector3 _pos = ToLua.ToVector3(L, 2);
			obj.MoveByDirection_Interrupted(_pos);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GoToPosition_Interrupted(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is chosen by stack size, counting self.
			// hero:GoToPosition_Interrupted(pos) gives 2, adding cb gives 3, adding breakFun gives
			// 4 and adding the speed callback gives 5. Trailing arguments that are left out are
			// passed as null. Fewer than 2 or more than 5 values raise a Lua error.
			if (count == 2)
			{
				HeroCharacter obj = (HeroCharacter)ToLua.CheckObject<HeroCharacter>(L, 1);
				UnityEngine.Vector3 _pos = ToLua.ToVector3(L, 2);
				obj.GoToPosition_Interrupted(_pos, null, null, null);
				return 0;
			}
			else if (count == 3)
			{
				HeroCharacter obj = (HeroCharacter)ToLua.CheckObject<HeroCharacter>(L, 1);
				UnityEngine.Vector3 _pos = ToLua.ToVector3(L, 2);
				// CheckDelegate wraps the Lua function in slot 3 as a System.Action and rejects
				// values that cannot become one.
				System.Action _cb = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
				obj.GoToPosition_Interrupted(_pos, _cb, null, null);
				return 0;
			}
			else if (count == 4)
			{
				HeroCharacter obj = (HeroCharacter)ToLua.CheckObject<HeroCharacter>(L, 1);
				UnityEngine.Vector3 _pos = ToLua.ToVector3(L, 2);
				System.Action _cb = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
				// breakFun is invoked as a Func<bool>, so the Lua function's return value is read
				// back as a bool.
				System.Func<bool> _breakFun = (System.Func<bool>)ToLua.CheckDelegate<System.Func<bool>>(L, 4);
				obj.GoToPosition_Interrupted(_pos, _cb, _breakFun, null);
				return 0;
			}
			else if (count == 5)
			{
				HeroCharacter obj = (HeroCharacter)ToLua.CheckObject<HeroCharacter>(L, 1);
				UnityEngine.Vector3 _pos = ToLua.ToVector3(L, 2);
				System.Action _cb = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
				System.Func<bool> _breakFun = (System.Func<bool>)ToLua.CheckDelegate<System.Func<bool>>(L, 4);
				// The Lua function is wrapped as Action<float>, so it is invoked with one float
				// argument.
				System.Action<float> _actionSpeedFun = (System.Action<float>)ToLua.CheckDelegate<System.Action<float>>(L, 5);
				obj.GoToPosition_Interrupted(_pos, _cb, _breakFun, _actionSpeedFun);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: HeroCharacter.GoToPosition_Interrupted");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NetSureMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroCharacter obj = (HeroCharacter)ToLua.CheckObject<HeroCharacter>(L, 1);
			obj.NetSureMove();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveByDirection(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroCharacter obj = (HeroCharacter)ToLua.CheckObject<HeroCharacter>(L, 1);
			UnityEngine.Vector3 _pos = ToLua.ToVector3(L, 2);
			obj.MoveByDirection(_pos);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GotoPosition(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// This uses the same arity scheme as GoToPosition_Interrupted. For example,
			// hero:GotoPosition(pos, cb, brk) gives a count of 4 and calls GotoPosition(pos, cb,
			// brk, null).
			if (count == 2)
			{
				HeroCharacter obj = (HeroCharacter)ToLua.CheckObject<HeroCharacter>(L, 1);
				UnityEngine.Vector3 _pos = ToLua.ToVector3(L, 2);
				obj.GotoPosition(_pos, null, null, null);
				return 0;
			}
			else if (count == 3)
			{
				HeroCharacter obj = (HeroCharacter)ToLua.CheckObject<HeroCharacter>(L, 1);
				UnityEngine.Vector3 _pos = ToLua.ToVector3(L, 2);
				System.Action _cb = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
				obj.GotoPosition(_pos, _cb, null, null);
				return 0;
			}
			else if (count == 4)
			{
				HeroCharacter obj = (HeroCharacter)ToLua.CheckObject<HeroCharacter>(L, 1);
				UnityEngine.Vector3 _pos = ToLua.ToVector3(L, 2);
				System.Action _cb = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
				System.Func<bool> _breakFun = (System.Func<bool>)ToLua.CheckDelegate<System.Func<bool>>(L, 4);
				obj.GotoPosition(_pos, _cb, _breakFun, null);
				return 0;
			}
			else if (count == 5)
			{
				HeroCharacter obj = (HeroCharacter)ToLua.CheckObject<HeroCharacter>(L, 1);
				UnityEngine.Vector3 _pos = ToLua.ToVector3(L, 2);
				System.Action _cb = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
				System.Func<bool> _breakFun = (System.Func<bool>)ToLua.CheckDelegate<System.Func<bool>>(L, 4);
				System.Action<float> _actionSpeedFun = (System.Action<float>)ToLua.CheckDelegate<System.Action<float>>(L, 5);
				obj.GotoPosition(_pos, _cb, _breakFun, _actionSpeedFun);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: HeroCharacter.GotoPosition");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateHeadBuffs(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroCharacter obj = (HeroCharacter)ToLua.CheckObject<HeroCharacter>(L, 1);
			// CheckObject checks the type, so the buffs must be a C# List<role.Buff> object; a
			// plain Lua table does not satisfy the check.
			List<role.Buff> _buffs = (List<role.Buff>)ToLua.CheckObject(L, 2, typeof(List<role.Buff>));
			obj.UpdateHeadBuffs(_buffs);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateBuffsEffectView(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroCharacter obj = (HeroCharacter)ToLua.CheckObject<HeroCharacter>(L, 1);
			obj.UpdateBuffsEffectView();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayHeroDead(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroCharacter obj = (HeroCharacter)ToLua.CheckObject<HeroCharacter>(L, 1);
			obj.PlayHeroDead();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnRemoveFromScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroCharacter obj = (HeroCharacter)ToLua.CheckObject<HeroCharacter>(L, 1);
			obj.OnRemoveFromScene();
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
			ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object, so == is Unity's overloaded
			// comparison, which also treats a destroyed object as equal to nil. An operand that is
			// not a Unity object fails the cast, and the catch turns that into a Lua error.
			UnityEngine.Object obj1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = obj1 == obj2;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useSkillHelpControl(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to the error handler together
		// with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A nil self arrives here as null. Reading the field then throws, and the catch
			// reports it with that message.
			HeroCharacter obj = (HeroCharacter)o;
			UseSkillHelpControl ret = obj.useSkillHelpControl;
			// A null field value reaches Lua as nil.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useSkillHelpControl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerWorlkControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroCharacter obj = (HeroCharacter)o;
			PlayerWorlkSoundControl ret = obj.playerWorlkControl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerWorlkControl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useSkillHelpControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroCharacter obj = (HeroCharacter)o;
			// Slot 2 is type-checked before the assignment, so a value of the wrong type raises an
			// error and leaves the old field value in place.
			UseSkillHelpControl arg0 = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 2);
			obj.useSkillHelpControl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useSkillHelpControl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerWorlkControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroCharacter obj = (HeroCharacter)o;
			// The same check applies here: only a PlayerWorlkSoundControl is assigned.
			PlayerWorlkSoundControl arg0 = (PlayerWorlkSoundControl)ToLua.CheckObject<PlayerWorlkSoundControl>(L, 2);
			obj.playerWorlkControl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerWorlkControl on a nil value");
		}
	}
}
