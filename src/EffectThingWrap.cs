/*
 * Exposes individual effect objects to Lua. Scripts can call the effect's own methods, compare two
 * effects with == and read or write five of its fields. Each method reads the effect from slot 1,
 * converts the other Lua values to their C# types, calls the member and returns the number of
 * values it pushed, and any exception becomes a Lua error. Property accessors skip the type check
 * on self and rely on the cast to fail, then pass the object to the error helper with a message
 * that names the property. Members not registered here are looked up through the UEffectMovie
 * class named as the base type.
 */
using System;
using LuaInterface;

public class EffectThingWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(EffectThing), typeof(UEffectMovie));
		L.RegFunction("GetEffectMaterial", new LuaCSFunction(EffectThingWrap.GetEffectMaterial));
		L.RegFunction("GetCacheKey", new LuaCSFunction(EffectThingWrap.GetCacheKey));
		L.RegFunction("SetCacheKey", new LuaCSFunction(EffectThingWrap.SetCacheKey));
		L.RegFunction("SetAutoRecover", new LuaCSFunction(EffectThingWrap.SetAutoRecover));
		L.RegFunction("Create", new LuaCSFunction(EffectThingWrap.Create));
		L.RegFunction("LateUpdate", new LuaCSFunction(EffectThingWrap.LateUpdate));
		L.RegFunction("Clear", new LuaCSFunction(EffectThingWrap.Clear));
		L.RegFunction("Recover", new LuaCSFunction(EffectThingWrap.Recover));
		// Registered under __eq, so == between two effects in Lua runs op_Equality instead of
		// comparing userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(EffectThingWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("maxLifeTime", new LuaCSFunction(EffectThingWrap.get_maxLifeTime), new LuaCSFunction(EffectThingWrap.set_maxLifeTime));
		L.RegVar("owner", new LuaCSFunction(EffectThingWrap.get_owner), new LuaCSFunction(EffectThingWrap.set_owner));
		L.RegVar("container", new LuaCSFunction(EffectThingWrap.get_container), new LuaCSFunction(EffectThingWrap.set_container));
		L.RegVar("followBindInfo", new LuaCSFunction(EffectThingWrap.get_followBindInfo), new LuaCSFunction(EffectThingWrap.set_followBindInfo));
		L.RegVar("followTargetId", new LuaCSFunction(EffectThingWrap.get_followTargetId), new LuaCSFunction(EffectThingWrap.set_followTargetId));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEffectMaterial(IntPtr L)
	{
		int result;
		try
		{
			// With one value, GetEffectMaterial is called with create set to true. Two values let
			// the script pass create, and any other count raises the invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				EffectThing effectThing = (EffectThing)ToLua.CheckObject<EffectThing>(L, 1);
				EffectMaterial o = effectThing.GetEffectMaterial(true);
				ToLua.Push(L, o);
				result = 1;
			}
			else if (count == 2)
			{
				EffectThing effectThing2 = (EffectThing)ToLua.CheckObject<EffectThing>(L, 1);
				// A non-boolean second argument raises a Lua error instead of being coerced to
				// true or false.
				bool create = LuaDLL.luaL_checkboolean(L, 2);
				EffectMaterial o2 = effectThing2.GetEffectMaterial(create);
				ToLua.Push(L, o2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: EffectThing.GetEffectMaterial");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCacheKey(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EffectThing effectThing = (EffectThing)ToLua.CheckObject<EffectThing>(L, 1);
			// The key is an arbitrary object, so Push chooses its Lua form from the runtime type
			// of the value.
			object o = effectThing.GetCacheKey();
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCacheKey(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EffectThing effectThing = (EffectThing)ToLua.CheckObject<EffectThing>(L, 1);
			// ToVarObject accepts any Lua value, so the key is not type checked. Whatever is
			// stored here is what GetCacheKey later pushes back.
			object key = ToLua.ToVarObject(L, 2);
			effectThing.SetCacheKey(key);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAutoRecover(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EffectThing effectThing = (EffectThing)ToLua.CheckObject<EffectThing>(L, 1);
			effectThing.SetAutoRecover();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Create(IntPtr L)
	{
		int result;
		try
		{
			// This is a static factory with no self, so exactly zero values must be passed.
			// Scripts call it as EffectThing.Create() rather than with colon syntax.
			ToLua.CheckArgsCount(L, 0);
			EffectThing o = EffectThing.Create();
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LateUpdate(IntPtr L)
	{
		int result;
		try
		{
			// Like Clear and Recover, this call takes only the effect and forwards to it
			// unchanged, so a script can run the effect's LateUpdate step itself.
			ToLua.CheckArgsCount(L, 1);
			EffectThing effectThing = (EffectThing)ToLua.CheckObject<EffectThing>(L, 1);
			effectThing.LateUpdate();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EffectThing effectThing = (EffectThing)ToLua.CheckObject<EffectThing>(L, 1);
			effectThing.Clear();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Recover(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EffectThing effectThing = (EffectThing)ToLua.CheckObject<EffectThing>(L, 1);
			effectThing.Recover();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. A value that is not a Unity object makes the cast
			// throw, and the call ends in a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so the comparison follows Unity's
			// rules, under which an object whose native part was destroyed counts as null.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxLifeTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float maxLifeTime = ((EffectThing)obj).maxLifeTime;
			// The float widens to double without loss, so Lua reads exactly the stored lifetime.
			LuaDLL.lua_pushnumber(L, (double)maxLifeTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxLifeTime on a nil value");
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
			IBaseThing owner = ((EffectThing)obj).owner;
			ToLua.PushObject(L, owner);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index owner on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_container(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EffectContainer container = ((EffectThing)obj).container;
			ToLua.PushObject(L, container);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index container on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_followBindInfo(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BindInfo followBindInfo = ((EffectThing)obj).followBindInfo;
			// BindInfo is pushed as a value, so changing the Lua copy does not change the effect.
			// Write it back through the followBindInfo setter.
			ToLua.PushValue<BindInfo>(L, followBindInfo);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index followBindInfo on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_followTargetId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			uint followTargetId = ((EffectThing)obj).followTargetId;
			// Every uint fits exactly in a double, so the id reaches Lua unchanged; for example,
			// 4000000000 stays 4000000000.
			LuaDLL.lua_pushnumber(L, (double)followTargetId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index followTargetId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxLifeTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The cast happens before slot 2 is read, so a bad self fails before the new value is
			// checked.
			EffectThing effectThing = (EffectThing)obj;
			// The Lua double is narrowed to float, so precise values are rounded; for example, 0.1
			// is stored as the nearest float.
			float maxLifeTime = (float)LuaDLL.luaL_checknumber(L, 2);
			effectThing.maxLifeTime = maxLifeTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxLifeTime on a nil value");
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
			EffectThing effectThing = (EffectThing)obj;
			// The new owner is type checked before it is assigned, so a wrong type raises an error
			// and leaves the current owner unchanged.
			IBaseThing owner = (IBaseThing)ToLua.CheckObject<IBaseThing>(L, 2);
			effectThing.owner = owner;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index owner on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_container(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EffectThing effectThing = (EffectThing)obj;
			// The new container is type checked before assignment, so a wrong type raises an error
			// and leaves the effect's current container in place.
			EffectContainer container = (EffectContainer)ToLua.CheckObject<EffectContainer>(L, 2);
			effectThing.container = container;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index container on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_followBindInfo(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EffectThing effectThing = (EffectThing)obj;
			// Check raises a Lua error before the effect is modified if slot 2 does not hold a
			// BindInfo.
			BindInfo followBindInfo = StackTraits<BindInfo>.Check(L, 2);
			effectThing.followBindInfo = followBindInfo;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index followBindInfo on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_followTargetId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EffectThing effectThing = (EffectThing)obj;
			// The cast drops any fraction, so 12.9 is stored as target id 12.
			uint followTargetId = (uint)LuaDLL.luaL_checknumber(L, 2);
			effectThing.followTargetId = followTargetId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index followTargetId on a nil value");
		}
		return result;
	}
}
