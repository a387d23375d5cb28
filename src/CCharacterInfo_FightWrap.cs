/*
 * Binds CCharacterInfo_Fight into a ToLua state so Lua scripts can construct it, call its buff and
 * attribute methods, and read or write its fields. Register declares the class as deriving from
 * CCharacterInfo, so members of the base type resolve through the base binding. It then maps each
 * Lua-visible name to one static callback here. Every callback finds the receiver at stack index 1
 * and any argument at index 2, calls the C# member, pushes any result and returns how many values
 * it pushed. Each callback catches its own exceptions and hands them to toluaL_exception, which
 * turns them into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every member is static and is reached only through the delegates
/// registered in Register.
/// </summary>
public class CCharacterInfo_FightWrap
{
	public static void Register(LuaState L)
	{
		// Opens the class binding with CCharacterInfo as its base; every RegFunction and RegVar up
		// to EndClass attaches to this class, so new members must be registered between the two
		// calls.
		L.BeginClass(typeof(CCharacterInfo_Fight), typeof(CCharacterInfo));
		L.RegFunction("UpdateBuffData", UpdateBuffData);
		L.RegFunction("UpdateValueList", UpdateValueList);
		L.RegFunction("TryGetBuffData", TryGetBuffData);
		L.RegFunction("RemoveBuffData", RemoveBuffData);
		// Lua constructs instances with CCharacterInfo_Fight.New(), which runs the zero-argument
		// constructor wrapper below.
		L.RegFunction("New", _CreateCCharacterInfo_Fight);
		// Lets tostring(obj) in Lua return the C# ToString of the wrapped object.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter: reading obj.grade in Lua calls get_grade, and
		// assigning obj.grade = v calls set_grade.
		L.RegVar("grade", get_grade, set_grade);
		L.RegVar("job", get_job, set_job);
		L.RegVar("state", get_state, set_state);
		L.RegVar("hp", get_hp, set_hp);
		L.RegVar("maxHp", get_maxHp, set_maxHp);
		L.RegVar("moveSpeed", get_moveSpeed, set_moveSpeed);
		L.RegVar("camp", get_camp, set_camp);
		L.RegVar("masterId", get_masterId, set_masterId);
		L.RegVar("hurtActLimit", get_hurtActLimit, set_hurtActLimit);
		L.RegVar("runToPos", get_runToPos, set_runToPos);
		L.RegVar("currSkillId", get_currSkillId, set_currSkillId);
		L.RegVar("skillStartT", get_skillStartT, set_skillStartT);
		L.RegVar("skinID", get_skinID, set_skinID);
		L.RegVar("headBuffList", get_headBuffList, set_headBuffList);
		L.RegVar("fightBuffList", get_fightBuffList, set_fightBuffList);
		L.RegVar("effectBuffList", get_effectBuffList, set_effectBuffList);
		L.EndClass();
	}

	/// <summary>
	/// This attribute lets the static method be handed to native Lua as a callback under
	/// ahead-of-time compilation; every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCCharacterInfo_Fight(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed. Only zero is accepted, so
			// New(5) sees a count of 1 and raises the constructor error instead.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				CCharacterInfo_Fight obj = new CCharacterInfo_Fight();
				// PushObject wraps the new instance as userdata, so the one returned value is what
				// the Lua caller receives.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CCharacterInfo_Fight.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateBuffData(IntPtr L)
	{
		try
		{
			// Requires exactly two stack values: the object itself, passed as self by
			// obj:UpdateBuffData(buffs), and the role.Buffs message. Any other count raises a Lua
			// error.
			ToLua.CheckArgsCount(L, 2);
			CCharacterInfo_Fight obj = (CCharacterInfo_Fight)ToLua.CheckObject<CCharacterInfo_Fight>(L, 1);
			role.Buffs arg0 = (role.Buffs)ToLua.CheckObject<role.Buffs>(L, 2);
			obj.UpdateBuffData(arg0);
			// Returns 0 because nothing is pushed; the Lua call yields no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateValueList(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Chooses the overload from the type of the second argument: a Hashtable is tried
			// first, then map.Attrib. Anything else, or a count other than two, falls through to
			// the error below.
			if (count == 2 && TypeChecker.CheckTypes<System.Collections.Hashtable>(L, 2))
			{
				CCharacterInfo_Fight obj = (CCharacterInfo_Fight)ToLua.CheckObject<CCharacterInfo_Fight>(L, 1);
				// The type was already confirmed by TypeChecker, so ToObject and a plain cast are
				// used rather than CheckObject.
				System.Collections.Hashtable arg0 = (System.Collections.Hashtable)ToLua.ToObject(L, 2);
				int o = obj.UpdateValueList(arg0);
				// The int returned by the chosen overload reaches Lua as an integer, the single
				// value this call returns.
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<map.Attrib>(L, 2))
			{
				CCharacterInfo_Fight obj = (CCharacterInfo_Fight)ToLua.CheckObject<CCharacterInfo_Fight>(L, 1);
				map.Attrib arg0 = (map.Attrib)ToLua.ToObject(L, 2);
				int o = obj.UpdateValueList(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message, so the Lua caller sees it as a
				// normal script error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: CCharacterInfo_Fight.UpdateValueList");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TryGetBuffData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CCharacterInfo_Fight obj = (CCharacterInfo_Fight)ToLua.CheckObject<CCharacterInfo_Fight>(L, 1);
			// luaL_checknumber raises a Lua error for a non-number. Otherwise it returns a double,
			// and the cast to uint drops any fraction, so an id of 3.7 looks up buff 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			role.Buff o = obj.TryGetBuffData(arg0);
			// Whatever TryGetBuffData returns, a role.Buff or no buff at all, is pushed as the
			// single result.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveBuffData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CCharacterInfo_Fight obj = (CCharacterInfo_Fight)ToLua.CheckObject<CCharacterInfo_Fight>(L, 1);
			// The id is truncated toward zero into an int here, whereas TryGetBuffData converts
			// its id to uint.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveBuffData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_grade(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception along with
		// the message. That lets the error report a nil receiver differently from other failures.
		object o = null;

		try
		{
			// The receiver is read without a type check. If the value at index 1 is not a
			// CCharacterInfo_Fight, the cast on the next line throws InvalidCastException, which
			// the catch converts into a Lua error.
			o = ToLua.ToObject(L, 1);
			int ret = ((CCharacterInfo_Fight)o).grade;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index grade on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_job(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			int ret = ((CCharacterInfo_Fight)o).job;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index job on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_state(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			int ret = ((CCharacterInfo_Fight)o).state;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index state on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// hp is a double, so it is pushed with lua_pushnumber and keeps its fraction, for
			// example 125.5.
			double ret = ((CCharacterInfo_Fight)o).hp;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxHp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			double ret = ((CCharacterInfo_Fight)o).maxHp;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxHp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_moveSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// The float moveSpeed is widened to double for Lua, so Lua may see binary rounding
			// digits, such as 0.1f arriving as about 0.100000001.
			float ret = ((CCharacterInfo_Fight)o).moveSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_camp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			int ret = ((CCharacterInfo_Fight)o).camp;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index camp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_masterId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			uint ret = ((CCharacterInfo_Fight)o).masterId;
			// masterId is a uint pushed as a Lua number rather than an integer, so a value such as
			// 3000000000 reaches Lua unchanged and positive.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index masterId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hurtActLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((CCharacterInfo_Fight)o).hurtActLimit;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hurtActLimit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_runToPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Vector3 ret = ((CCharacterInfo_Fight)o).runToPos;
			// Vector3 is a struct, so Lua receives a copy. Changing that vector in Lua does not
			// move runToPos until it is assigned back through set_runToPos.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index runToPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currSkillId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			int ret = ((CCharacterInfo_Fight)o).currSkillId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currSkillId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillStartT(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			double ret = ((CCharacterInfo_Fight)o).skillStartT;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillStartT on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skinID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			int ret = ((CCharacterInfo_Fight)o).skinID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skinID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_headBuffList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.List<role.Buff> ret = ((CCharacterInfo_Fight)o).headBuffList;
			// PushSealed pushes the List object itself, not a copy, so Lua code that adds or
			// removes entries changes the character's own headBuffList.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headBuffList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightBuffList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.List<role.Buff> ret = ((CCharacterInfo_Fight)o).fightBuffList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fightBuffList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_effectBuffList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Unlike the other two lists, effectBuffList holds role.BuffInfo entries, so scripts
			// must not mix them with role.Buff values.
			System.Collections.Generic.List<role.BuffInfo> ret = ((CCharacterInfo_Fight)o).effectBuffList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectBuffList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_grade(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight obj = (CCharacterInfo_Fight)o;
			// The new value comes from stack index 2; a non-number raises a Lua error, and the
			// cast truncates toward zero, so assigning 2.9 stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.grade = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index grade on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_job(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight obj = (CCharacterInfo_Fight)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.job = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index job on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_state(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight obj = (CCharacterInfo_Fight)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// state is stored exactly as the truncated integer; no range check is done here.
			obj.state = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index state on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight obj = (CCharacterInfo_Fight)o;
			// hp and maxHp are stored as doubles, so fractional values pass through untouched.
			// Nothing here keeps hp at or below maxHp.
			double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			obj.hp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxHp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight obj = (CCharacterInfo_Fight)o;
			double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			obj.maxHp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxHp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_moveSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight obj = (CCharacterInfo_Fight)o;
			// The Lua number is narrowed to float, so very precise values lose digits; for
			// example, 0.1 is stored as the nearest float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.moveSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_camp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight obj = (CCharacterInfo_Fight)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.camp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index camp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_masterId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight obj = (CCharacterInfo_Fight)o;
			// The number is truncated to uint for masterId, matching the type read back by
			// get_masterId.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.masterId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index masterId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hurtActLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight obj = (CCharacterInfo_Fight)o;
			// luaL_checkboolean requires a real Lua boolean at index 2; a number or nil does not
			// count as true or false here.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.hurtActLimit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hurtActLimit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_runToPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight obj = (CCharacterInfo_Fight)o;
			// ToVector3 reads the Lua vector at index 2 into a new struct, which is then copied
			// into runToPos.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.runToPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index runToPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currSkillId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight obj = (CCharacterInfo_Fight)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.currSkillId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currSkillId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillStartT(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight obj = (CCharacterInfo_Fight)o;
			double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			obj.skillStartT = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillStartT on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skinID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight obj = (CCharacterInfo_Fight)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.skinID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skinID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_headBuffList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight obj = (CCharacterInfo_Fight)o;
			// CheckObject accepts only a List<role.Buff> at index 2 and raises a Lua error for any
			// other type. The field then refers to that same list object, so later Lua edits to it
			// also change the character.
			System.Collections.Generic.List<role.Buff> arg0 = (System.Collections.Generic.List<role.Buff>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<role.Buff>));
			obj.headBuffList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headBuffList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightBuffList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight obj = (CCharacterInfo_Fight)o;
			// Same as headBuffList: the list is assigned by reference, so Lua and C# share one
			// list afterwards.
			System.Collections.Generic.List<role.Buff> arg0 = (System.Collections.Generic.List<role.Buff>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<role.Buff>));
			obj.fightBuffList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fightBuffList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_effectBuffList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight obj = (CCharacterInfo_Fight)o;
			// Requires a List<role.BuffInfo>; a List<role.Buff> taken from the other two fields
			// fails this check.
			System.Collections.Generic.List<role.BuffInfo> arg0 = (System.Collections.Generic.List<role.BuffInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<role.BuffInfo>));
			obj.effectBuffList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectBuffList on a nil value");
		}
	}
}
