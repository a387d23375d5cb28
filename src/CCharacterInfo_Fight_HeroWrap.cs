/*
 * Binds the CCharacterInfo_Fight_Hero type into a Lua state so scripts can create heroes, call
 * three of their methods and read or assign their fields. Register maps each Lua-visible name to
 * one of the static callbacks below. Each callback reads its inputs from the Lua stack, where slot
 * 1 is the hero and slot 2 is the argument or new value. It then calls into the hero, pushes any
 * result and returns how many values it pushed. Any C# exception is caught and converted into a
 * Lua error through toluaL_exception, so failures surface in script code.
 */
using System;
using System.Collections;
using LuaInterface;

/// <summary>
/// Every callback has the LuaCSFunction shape, taking the raw state pointer and returning the count
/// of results left on the stack for Lua.
/// </summary>
public class CCharacterInfo_Fight_HeroWrap
{
	/// <summary>
	/// Runs once per LuaState before scripts use the type. Every registration must sit between
	/// BeginClass and EndClass so it goes into the same class table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming CCharacterInfo_Fight as the base lets Lua lookups fall back to the base class for
		// names not registered here, so inherited members stay reachable from scripts.
		L.BeginClass(typeof(CCharacterInfo_Fight_Hero), typeof(CCharacterInfo_Fight), null);
		L.RegFunction("ResetEquip", ResetEquip);
		L.RegFunction("GetPartCfgId", GetPartCfgId);
		L.RegFunction("UpdateValueList", UpdateValueList);
		// Scripts construct heroes through New, which is bound to the creator callback below.
		L.RegFunction("New", _CreateCCharacterInfo_Fight_Hero);
		// Binding __tostring lets Lua's tostring and print describe the object through the shared
		// ToLua formatter.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so scripts read and assign the field like a
		// table key. The string is the key scripts use, so renaming it breaks existing script
		// code.
		L.RegVar("m_petInfoId", get_m_petInfoId, set_m_petInfoId);
		L.RegVar("m_petInfoId1", get_m_petInfoId1, set_m_petInfoId1);
		L.RegVar("m_petInfoId2", get_m_petInfoId2, set_m_petInfoId2);
		L.RegVar("m_changeMmodelResId", get_m_changeMmodelResId, set_m_changeMmodelResId);
		L.RegVar("m_body", get_m_body, set_m_body);
		L.RegVar("m_weapon", get_m_weapon, set_m_weapon);
		L.RegVar("m_wing", get_m_wing, set_m_wing);
		L.RegVar("m_mounts", get_m_mounts, set_m_mounts);
		L.RegVar("m_hat", get_m_hat, set_m_hat);
		L.RegVar("m_foot", get_m_foot, set_m_foot);
		L.RegVar("m_hair", get_m_hair, set_m_hair);
		L.RegVar("weaponResID", get_weaponResID, set_weaponResID);
		L.RegVar("strongMaster", get_strongMaster, set_strongMaster);
		L.RegVar("advancePro", get_advancePro, set_advancePro);
		L.RegVar("m_partnerRider", get_m_partnerRider, set_m_partnerRider);
		L.RegVar("roleInfo", get_roleInfo, set_roleInfo);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the runtime hand this static method to native Lua as a callable function
	/// pointer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCCharacterInfo_Fight_Hero(IntPtr L)
	{
		try
		{
			// The stack top equals the number of arguments passed. New takes none, so it must be
			// called with a dot; calling it with a colon passes the class table as an argument,
			// makes the count 1 and reaches the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				CCharacterInfo_Fight_Hero obj = new CCharacterInfo_Fight_Hero();
				// The new instance is pushed as userdata and is the single value returned.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CCharacterInfo_Fight_Hero.New");
			}
		}
		catch(Exception e)
		{
			// Converts the C# exception into a Lua error, so the caller sees a script error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetEquip(IntPtr L)
	{
		try
		{
			// Only the hero itself is accepted, as in hero:ResetEquip(). Any extra argument raises
			// a Lua error before the object is touched.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when slot 1 is not a CCharacterInfo_Fight_Hero.
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)ToLua.CheckObject<CCharacterInfo_Fight_Hero>(L, 1);
			obj.ResetEquip();
			// Returning zero means the Lua call yields no values.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPartCfgId(IntPtr L)
	{
		try
		{
			// Expects the hero plus one part index, as in hero:GetPartCfgId(n).
			ToLua.CheckArgsCount(L, 2);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)ToLua.CheckObject<CCharacterInfo_Fight_Hero>(L, 1);
			// luaL_checknumber raises a Lua error for a non-number. The cast then drops any
			// fraction toward zero, so 2.9 becomes 2 and -2.9 becomes -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetPartCfgId(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateValueList(IntPtr L)
	{
		try
		{
			// The two C# overloads share one Lua name, so the overload is chosen here from the
			// runtime type of slot 2.
			int count = LuaDLL.lua_gettop(L);

			// The Hashtable test runs first, so a value that passes both type checks always goes
			// to the Hashtable overload.
			if (count == 2 && TypeChecker.CheckTypes<Hashtable>(L, 2))
			{
				CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)ToLua.CheckObject<CCharacterInfo_Fight_Hero>(L, 1);
				// The type was already confirmed by the check above, so a plain conversion and
				// cast are enough here.
				Hashtable arg0 = (Hashtable)ToLua.ToObject(L, 2);
				int o = obj.UpdateValueList(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<map.Attrib>(L, 2))
			{
				// The hero is still validated in this branch, so a wrong receiver raises a Lua
				// error rather than reaching the method.
				CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)ToLua.CheckObject<CCharacterInfo_Fight_Hero>(L, 1);
				map.Attrib arg0 = (map.Attrib)ToLua.ToObject(L, 2);
				int o = obj.UpdateValueList(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				// Any other argument count, a missing argument, or a value of another type ends
				// here as a Lua error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: CCharacterInfo_Fight_Hero.UpdateValueList");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_petInfoId(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception. When slot 1
		// holds nil, o stays null, the field access throws, and the Lua error names the field.
		object o = null;

		try
		{
			// Slot 1 is not type-checked. A value of another type makes the cast throw, and the
			// catch turns that into a Lua error.
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			uint ret = obj.m_petInfoId;
			// The uint is pushed as a Lua number (a double), which represents every uint value
			// exactly. The int fields below use lua_pushinteger instead.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_petInfoId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_petInfoId1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			// Same pattern as m_petInfoId: the uint is read and pushed as a Lua number.
			uint ret = obj.m_petInfoId1;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_petInfoId1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_petInfoId2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			// Same pattern again for the second extra pet id.
			uint ret = obj.m_petInfoId2;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_petInfoId2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_changeMmodelResId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			// The int fields from here on are pushed with lua_pushinteger, so scripts receive
			// whole numbers.
			int ret = obj.m_changeMmodelResId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_changeMmodelResId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_body(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			int ret = obj.m_body;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_body on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_weapon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			int ret = obj.m_weapon;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_weapon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_wing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			// Reads the current field value only; nothing is cached between calls.
			int ret = obj.m_wing;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_wing on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_mounts(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			int ret = obj.m_mounts;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_mounts on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_hat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			int ret = obj.m_hat;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_hat on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_foot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			int ret = obj.m_foot;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_foot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_hair(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			int ret = obj.m_hair;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_hair on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_weaponResID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			// weaponResID is read directly from its own field and is exposed separately from
			// m_weapon above.
			int ret = obj.weaponResID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weaponResID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strongMaster(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			int ret = obj.strongMaster;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index strongMaster on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_advancePro(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			int ret = obj.advancePro;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index advancePro on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_partnerRider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			// m_partnerRider is a uint like the pet ids, so it also goes through lua_pushnumber.
			uint ret = obj.m_partnerRider;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_partnerRider on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_roleInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			role.ThinRole ret = obj.roleInfo;
			// The ThinRole is pushed as userdata; a null roleInfo reaches the script as nil.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roleInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_petInfoId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			// Slot 2 must be a number or a Lua error is raised. The cast truncates any fraction,
			// so 7.5 stores 7. Setters return zero because a Lua field assignment expects no
			// result.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.m_petInfoId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_petInfoId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_petInfoId1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			// Same conversion as m_petInfoId: a number is required and its fraction is dropped
			// before storing.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.m_petInfoId1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_petInfoId1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_petInfoId2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.m_petInfoId2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_petInfoId2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_changeMmodelResId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			// The int setters convert the same way, so 12.9 is stored as 12 and -3.4 as -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_changeMmodelResId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_changeMmodelResId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_body(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The value is stored straight onto the hero. This callback does not call ResetEquip
			// or any other method afterwards.
			obj.m_body = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_body on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_weapon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_weapon = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_weapon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_wing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_wing = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_wing on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_mounts(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_mounts = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_mounts on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_hat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_hat = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_hat on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_foot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_foot = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_foot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_hair(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_hair = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_hair on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_weaponResID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			// Assigning here writes only weaponResID through this callback; m_weapon is set
			// through its own setter.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.weaponResID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weaponResID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strongMaster(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			// A non-number in slot 2 raises a Lua error before strongMaster is changed.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.strongMaster = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index strongMaster on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_advancePro(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.advancePro = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index advancePro on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_partnerRider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			// The rider id is converted to uint like the pet ids, and any fraction is dropped.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.m_partnerRider = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_partnerRider on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_roleInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CCharacterInfo_Fight_Hero obj = (CCharacterInfo_Fight_Hero)o;
			// CheckObject raises a Lua error when slot 2 is not a ThinRole. The hero in slot 1 is
			// fetched without a check, so a wrong receiver fails at the cast instead.
			role.ThinRole arg0 = (role.ThinRole)ToLua.CheckObject<role.ThinRole>(L, 2);
			// The pushed ThinRole object itself becomes the hero's roleInfo.
			obj.roleInfo = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roleInfo on a nil value");
		}
	}
}
