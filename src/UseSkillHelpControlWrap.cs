/*
 * Exposes UseSkillHelpControl to Lua scripts through ToLua. Register declares the Lua class, its
 * methods and its field accessors. Each static callback below reads arguments from the Lua stack,
 * calls the matching C# member and pushes any result back. Instance calls expect the control
 * itself at stack slot 1, so Lua calls them with a colon; the two static calculators read their
 * arguments from slot 1 onward. Overloads are chosen only by argument count, and each callback's
 * int return value tells Lua how many results it pushed.
 */
using System;
using LuaInterface;

public class UseSkillHelpControlWrap
{
	/// <summary>
	/// Every RegFunction and RegVar must sit between BeginClass and EndClass, which scope the
	/// entries to UseSkillHelpControl's Lua table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing object as the base type means no other wrapped C# class is chained in as a
		// parent.
		L.BeginClass(typeof(UseSkillHelpControl), typeof(object), null);
		L.RegFunction("IsSkilling", IsSkilling);
		L.RegFunction("LateUpdate", LateUpdate);
		L.RegFunction("Stop", Stop);
		L.RegFunction("WannaMoveToPos", WannaMoveToPos);
		L.RegFunction("SetFocusCharacter", SetFocusCharacter);
		L.RegFunction("TrySetNormalCombo", TrySetNormalCombo);
		L.RegFunction("SetWaitSkillId", SetWaitSkillId);
		L.RegFunction("MoveTryClearWait", MoveTryClearWait);
		L.RegFunction("TryToAtteckTartget", TryToAtteckTartget);
		L.RegFunction("AiRunTo", AiRunTo);
		L.RegFunction("ShowTips", ShowTips);
		L.RegFunction("CheckAndAIToUseSkill", CheckAndAIToUseSkill);
		L.RegFunction("GetTargetForSkill", GetTargetForSkill);
		L.RegFunction("UseSkillByNet", UseSkillByNet);
		L.RegFunction("TestSkillByClient", TestSkillByClient);
		L.RegFunction("CalcSkillDispPos", CalcSkillDispPos);
		L.RegFunction("SwitchTarget", SwitchTarget);
		L.RegFunction("CalcSkillRangeRotate", CalcSkillRangeRotate);
		// New is the Lua-side constructor, and __tostring lets Lua's tostring print the object
		// through ToLua's helper.
		L.RegFunction("New", _CreateUseSkillHelpControl);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each field gets a getter and a setter callback, so scripts read and assign it like a
		// plain property.
		L.RegVar("owner", get_owner, set_owner);
		L.RegVar("useSkillID", get_useSkillID, set_useSkillID);
		L.RegVar("useSkillTargetId", get_useSkillTargetId, set_useSkillTargetId);
		L.RegVar("useSkillPointTarget", get_useSkillPointTarget, set_useSkillPointTarget);
		L.RegVar("lastUseSkillId", get_lastUseSkillId, set_lastUseSkillId);
		L.RegVar("isTickSingleSkill", get_isTickSingleSkill, set_isTickSingleSkill);
		// A null setter makes these four fields read-only from Lua, so only C# code changes them.
		L.RegVar("focusTargetId", get_focusTargetId, null);
		L.RegVar("lastFocusTargetGroupType", get_lastFocusTargetGroupType, null);
		L.RegVar("lastFocusTargetId", get_lastFocusTargetId, null);
		L.RegVar("fightTargetId", get_fightTargetId, null);
		L.RegVar("isMsgSending", get_isMsgSending, set_isMsgSending);
		L.RegVar("normalComboIndex", get_normalComboIndex, set_normalComboIndex);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the native Lua library call this static method back under ahead-of-time
	/// compilation; every callback in this class carries it for that reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUseSkillHelpControl(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a zero-argument call is accepted, so Lua must call New with a dot. A colon call
			// would pass the class table, making the count 1.
			if (count == 0)
			{
				var obj = new UseSkillHelpControl();
				ToLua.PushObject(L, obj);
				return 1;
			}

			// Any other argument count is reported to Lua as an error naming the constructor.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UseSkillHelpControl.New");
		}
		catch (Exception e)
		{
			// Exceptions must not unwind into native Lua code, so each callback converts them into
			// a Lua error here.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSkilling(IntPtr L)
	{
		try
		{
			// CheckArgsCount demands exactly one value, the control itself. CheckObject raises a
			// Lua error if slot 1 is not a UseSkillHelpControl.
			ToLua.CheckArgsCount(L, 1);
			var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
			bool o = obj.IsSkilling();
			// Pushing one boolean and returning 1 hands exactly one result to the Lua caller.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LateUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
			obj.LateUpdate();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
			// Stop returns nothing, so the callback reports zero results.
			obj.Stop();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WannaMoveToPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
			// ToVector3 converts the Lua Vector3 at slot 2 into a Unity struct, which is passed by
			// value.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.WannaMoveToPos(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFocusCharacter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
			// The Lua number is cast to uint, which drops any fraction: an id of 1024.9 arrives as
			// 1024.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.SetFocusCharacter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrySetNormalCombo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
			// The int cast truncates toward zero, so a combo index of 2.5 arrives as 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.TrySetNormalCombo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetWaitSkillId(IntPtr L)
	{
		try
		{
			// The overload is picked by how many values Lua passed, the control included. Two
			// values pass only the skill id; three also pass drag release info.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.SetWaitSkillId(arg0);
				return 0;
			}
			else if (count == 3)
			{
				var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// The third value must be a SkillDragReleaseInfo object, or CheckObject raises a
				// Lua error.
				var arg1 = (SkillDragReleaseInfo)ToLua.CheckObject<SkillDragReleaseInfo>(L, 3);
				obj.SetWaitSkillId(arg0, arg1);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UseSkillHelpControl.SetWaitSkillId");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveTryClearWait(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
			obj.MoveTryClearWait();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TryToAtteckTartget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
			// The target must be a ToLua-wrapped FightCharacter; a bare id number fails
			// CheckObject.
			var arg0 = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 2);
			obj.TryToAtteckTartget(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AiRunTo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
			obj.AiRunTo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowTips(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
			// CheckString requires a string at slot 2, and the text is forwarded as is.
			string arg0 = ToLua.CheckString(L, 2);
			obj.ShowTips(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckAndAIToUseSkill(IntPtr L)
	{
		try
		{
			// Four overloads are chosen by count. Two values pass the skill id, three add a
			// boolean, four add a float, and five add a second boolean. For example,
			// ctrl:CheckAndAIToUseSkill(7, true, 3.5) gives a count of 4, so the third branch runs
			// with 7, true and 3.5.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool o = obj.CheckAndAIToUseSkill(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// luaL_checkboolean needs an actual boolean in this slot, so a number or a string
				// here takes the error path.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				bool o = obj.CheckAndAIToUseSkill(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool o = obj.CheckAndAIToUseSkill(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5)
			{
				var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				bool o = obj.CheckAndAIToUseSkill(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UseSkillHelpControl.CheckAndAIToUseSkill");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTargetForSkill(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Slot 4 stands for the out parameter and is never read. It still counts toward the
			// total, which lets slot 5 carry the extra float.
			if (count == 4)
			{
				var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				// arg2 receives the computed vector, and only it is pushed, so Lua gets exactly
				// one Vector3 result.
				UnityEngine.Vector3 arg2;
				obj.GetTargetForSkill(arg0, arg1, out arg2);
				ToLua.Push(L, arg2);
				return 1;
			}
			else if (count == 5)
			{
				var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector3 arg2;
				// Read from slot 5, skipping the unused slot 4.
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				obj.GetTargetForSkill(arg0, arg1, out arg2, arg3);
				ToLua.Push(L, arg2);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UseSkillHelpControl.GetTargetForSkill");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UseSkillByNet(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The skill id becomes an int and the target id a uint, both truncated from Lua
			// numbers.
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			obj.UseSkillByNet(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TestSkillByClient(IntPtr L)
	{
		try
		{
			// A count of 2 passes only the skill id, 3 adds a FightCharacter, and 4 adds a Vector3
			// position. Values are positional, so a position cannot be given without a target
			// object before it.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.TestSkillByClient(arg0);
				return 0;
			}
			else if (count == 3)
			{
				var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				var arg1 = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 3);
				obj.TestSkillByClient(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				var arg1 = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				obj.TestSkillByClient(arg0, arg1, arg2);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UseSkillHelpControl.TestSkillByClient");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalcSkillDispPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// This is a static call with no control instance, so the int starts at slot 1 and Lua
			// must use a dot. For example, UseSkillHelpControl.CalcSkillDispPos(5, v) gives a
			// count of 2, with arg0 set to 5 and arg1 to v.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 2);
			// A Vector2 goes in and one Vector3 comes back as the single result.
			UnityEngine.Vector3 o = UseSkillHelpControl.CalcSkillDispPos(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SwitchTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var obj = (UseSkillHelpControl)ToLua.CheckObject<UseSkillHelpControl>(L, 1);
			// No arguments besides the control reach SwitchTarget, and nothing is returned.
			obj.SwitchTarget();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalcSkillRangeRotate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Same layout as CalcSkillDispPos: static, two values read from slot 1, and one
			// Quaternion pushed back.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 2);
			UnityEngine.Quaternion o = UseSkillHelpControl.CalcSkillRangeRotate(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_owner(IntPtr L)
	{
		// o is declared outside try so the catch block can see whether self was nil when it builds
		// the error.
		object o = null;

		try
		{
			// ToObject does no type check. A nil self gives null, which makes the field read
			// throw, and the catch then reports the nil-index message. A self of the wrong type
			// fails at the cast instead.
			o = ToLua.ToObject(L, 1);
			var obj = (UseSkillHelpControl)o;
			FightCharacter ret = obj.owner;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index owner on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useSkillID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (UseSkillHelpControl)o;
			int ret = obj.useSkillID;
			// Signed int fields are pushed with lua_pushinteger.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useSkillID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useSkillTargetId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (UseSkillHelpControl)o;
			uint ret = obj.useSkillTargetId;
			// uint ids are pushed as Lua numbers. Every uint value fits exactly in a double, so no
			// id is rounded.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useSkillTargetId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useSkillPointTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (UseSkillHelpControl)o;
			UnityEngine.Vector3 ret = obj.useSkillPointTarget;
			// Vector3 is a struct, so Lua receives a copy. Editing that copy does not move
			// useSkillPointTarget; a script must assign the value back through the setter.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useSkillPointTarget on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastUseSkillId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (UseSkillHelpControl)o;
			int ret = obj.lastUseSkillId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastUseSkillId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isTickSingleSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (UseSkillHelpControl)o;
			bool ret = obj.isTickSingleSkill;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isTickSingleSkill on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_focusTargetId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (UseSkillHelpControl)o;
			uint ret = obj.focusTargetId;
			// The read-only focus and fight ids follow the same uint-as-number rule.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index focusTargetId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastFocusTargetGroupType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (UseSkillHelpControl)o;
			int ret = obj.lastFocusTargetGroupType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastFocusTargetGroupType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastFocusTargetId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (UseSkillHelpControl)o;
			uint ret = obj.lastFocusTargetId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastFocusTargetId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightTargetId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (UseSkillHelpControl)o;
			uint ret = obj.fightTargetId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fightTargetId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isMsgSending(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (UseSkillHelpControl)o;
			bool ret = obj.isMsgSending;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMsgSending on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_normalComboIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (UseSkillHelpControl)o;
			int ret = obj.normalComboIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalComboIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_owner(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (UseSkillHelpControl)o;
			// The new owner is checked to be a FightCharacter before it is assigned.
			var arg0 = (FightCharacter)ToLua.CheckObject<FightCharacter>(L, 2);
			obj.owner = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index owner on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useSkillID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (UseSkillHelpControl)o;
			// The value is truncated to int before storing, the same as in the method callbacks.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.useSkillID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useSkillID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useSkillTargetId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (UseSkillHelpControl)o;
			// A fraction is dropped on the cast to uint, so 12.8 is stored as 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.useSkillTargetId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useSkillTargetId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useSkillPointTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (UseSkillHelpControl)o;
			// The Lua vector is converted and stored in the field as a copy.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.useSkillPointTarget = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useSkillPointTarget on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lastUseSkillId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (UseSkillHelpControl)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.lastUseSkillId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastUseSkillId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isTickSingleSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (UseSkillHelpControl)o;
			// Only actual Lua booleans are accepted for this flag.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isTickSingleSkill = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isTickSingleSkill on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isMsgSending(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (UseSkillHelpControl)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// This setter writes the isMsgSending flag directly and calls no method on the
			// control.
			obj.isMsgSending = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMsgSending on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_normalComboIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var obj = (UseSkillHelpControl)o;
			// Truncated to int and written straight into the field. TrySetNormalCombo also takes
			// an int but goes through the control's own method instead of a raw assignment.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.normalComboIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalComboIndex on a nil value");
		}
	}
}
