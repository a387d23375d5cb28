/*
 * Exposes EffectManager to Lua by registering a class table whose functions and properties forward
 * to the manager's C# methods and fields. Each callback follows the same path: read the manager
 * from stack slot 1, read and check the remaining arguments, call the manager, push any result and
 * return how many values were pushed. Overloaded C# methods are chosen by counting the Lua
 * arguments and, where two overloads share a count, by testing argument types. Any exception
 * thrown on the C# side becomes a Lua error instead of unwinding back through native code.
 */
using System;
using LuaInterface;
using UnityEngine;

public class EffectManagerWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass so that it lands
	/// in the EffectManager table. Passing object as the base type gives the table no Lua-side
	/// parent class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(EffectManager), typeof(object));
		L.RegFunction("ClearAllCacheEffect", new LuaCSFunction(EffectManagerWrap.ClearAllCacheEffect));
		L.RegFunction("RecoverEffect", new LuaCSFunction(EffectManagerWrap.RecoverEffect));
		L.RegFunction("CreateEffectByName", new LuaCSFunction(EffectManagerWrap.CreateEffectByName));
		L.RegFunction("CreateEffectCommon", new LuaCSFunction(EffectManagerWrap.CreateEffectCommon));
		L.RegFunction("AddEffectToScene", new LuaCSFunction(EffectManagerWrap.AddEffectToScene));
		L.RegFunction("AddEffectToRole", new LuaCSFunction(EffectManagerWrap.AddEffectToRole));
		L.RegFunction("AddEffectSceneWithBone", new LuaCSFunction(EffectManagerWrap.AddEffectSceneWithBone));
		L.RegFunction("PlayerMapEffect", new LuaCSFunction(EffectManagerWrap.PlayerMapEffect));
		L.RegFunction("ClearMapEffect", new LuaCSFunction(EffectManagerWrap.ClearMapEffect));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("effectPool", new LuaCSFunction(EffectManagerWrap.get_effectPool), new LuaCSFunction(EffectManagerWrap.set_effectPool));
		// Passing null as the setter makes ins read-only from Lua. Scripts get the manager through
		// this getter and then call its methods with colon syntax, which puts the manager at slot
		// 1.
		L.RegVar("ins", new LuaCSFunction(EffectManagerWrap.get_ins), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method back under ahead-of-time
	/// compilation, and every callback in the class carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearAllCacheEffect(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one value, the manager itself, is allowed; a missing or extra argument
			// raises a Lua error before the manager is touched.
			ToLua.CheckArgsCount(L, 1);
			EffectManager effectManager = (EffectManager)ToLua.CheckObject<EffectManager>(L, 1);
			effectManager.ClearAllCacheEffect();
			// Returning 0 tells Lua that the call produced no values.
			result = 0;
		}
		catch (Exception e)
		{
			// Turns the exception into a Lua error, so the script sees a failed call.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RecoverEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EffectManager effectManager = (EffectManager)ToLua.CheckObject<EffectManager>(L, 1);
			EffectThing effect = (EffectThing)ToLua.CheckObject<EffectThing>(L, 2);
			effectManager.RecoverEffect(effect);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateEffectByName(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EffectManager effectManager = (EffectManager)ToLua.CheckObject<EffectManager>(L, 1);
			string name = ToLua.CheckString(L, 2);
			EffectThing o = effectManager.CreateEffectByName(name);
			ToLua.Push(L, o);
			// Returning 1 tells Lua that one value, the pushed effect, is on top of the stack.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateEffectCommon(IntPtr L)
	{
		int result;
		try
		{
			// The number of stack values, counting the manager at slot 1, selects the overload.
			// For example, mgr:CreateEffectCommon(101) gives a count of 2 and creates effect 101
			// with no owner and the third argument set to true.
			int count = LuaDLL.lua_gettop(L);
			int effectId;
			if (count == 2)
			{
				EffectManager effectManager = (EffectManager)ToLua.CheckObject<EffectManager>(L, 1);
				// The cast to int drops any fraction, so 101.9 becomes effect id 101.
				effectId = (int)LuaDLL.luaL_checknumber(L, 2);
				EffectThing o = effectManager.CreateEffectCommon(effectId, null, true);
				ToLua.Push(L, o);
				result = 1;
			}
			else if (count == 3)
			{
				EffectManager effectManager2 = (EffectManager)ToLua.CheckObject<EffectManager>(L, 1);
				effectId = (int)LuaDLL.luaL_checknumber(L, 2);
				IBaseThing owerThing = (IBaseThing)ToLua.CheckObject<IBaseThing>(L, 3);
				EffectThing o2 = effectManager2.CreateEffectCommon(effectId, owerThing, true);
				ToLua.Push(L, o2);
				result = 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<int, IBaseThing, bool>(L, 2))
			{
				EffectManager effectManager3 = (EffectManager)ToLua.CheckObject<EffectManager>(L, 1);
				// The unchecked reads here are used because CheckTypes has just confirmed the
				// types of slots 2 to 4.
				effectId = (int)LuaDLL.lua_tonumber(L, 2);
				IBaseThing baseThing = (IBaseThing)ToLua.ToObject(L, 3);
				bool option = LuaDLL.lua_toboolean(L, 4);
				EffectThing o3 = effectManager3.CreateEffectCommon(effectId, baseThing, option);
				ToLua.Push(L, o3);
				result = 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string, BindInfo, IBaseThing>(L, 2))
			{
				EffectManager effectManager4 = (EffectManager)ToLua.CheckObject<EffectManager>(L, 1);
				string name = ToLua.ToString(L, 2);
				BindInfo create = StackTraits<BindInfo>.To(L, 3);
				IBaseThing baseObj = (IBaseThing)ToLua.ToObject(L, 4);
				EffectThing o4 = effectManager4.CreateEffectCommon(name, create, baseObj, 0);
				ToLua.Push(L, o4);
				result = 1;
			}
			else if (count == 5)
			{
				EffectManager effectManager5 = (EffectManager)ToLua.CheckObject<EffectManager>(L, 1);
				string name = ToLua.CheckString(L, 2);
				// Check reads the BindInfo and raises a Lua error if slot 3 does not hold one,
				// unlike the unchecked To used in the four-value branch.
				BindInfo create2 = StackTraits<BindInfo>.Check(L, 3);
				IBaseThing owner = (IBaseThing)ToLua.CheckObject<IBaseThing>(L, 4);
				// The delay is truncated to whole milliseconds, so 250.6 becomes 250.
				int delayMs = (int)LuaDLL.luaL_checknumber(L, 5);
				EffectThing o5 = effectManager5.CreateEffectCommon(name, create2, owner, delayMs);
				ToLua.Push(L, o5);
				result = 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message. Its return value only satisfies
				// the method's signature.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: EffectManager.CreateEffectCommon");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEffectToScene(IntPtr L)
	{
		int result;
		try
		{
			// Three values mean a name plus a BindInfo. Five values mean a name plus position,
			// Euler angles and scale given as separate vectors.
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				EffectManager effectManager = (EffectManager)ToLua.CheckObject<EffectManager>(L, 1);
				string name = ToLua.CheckString(L, 2);
				BindInfo bindInfo = StackTraits<BindInfo>.Check(L, 3);
				EffectThing o = effectManager.AddEffectToScene(name, bindInfo);
				ToLua.Push(L, o);
				result = 1;
			}
			else if (count == 5)
			{
				EffectManager effectManager2 = (EffectManager)ToLua.CheckObject<EffectManager>(L, 1);
				string name = ToLua.CheckString(L, 2);
				// ToVector3 reads the three vectors without the type check that the name at slot 2
				// gets.
				Vector3 position = ToLua.ToVector3(L, 3);
				Vector3 euler = ToLua.ToVector3(L, 4);
				Vector3 scale = ToLua.ToVector3(L, 5);
				EffectThing o2 = effectManager2.AddEffectToScene(name, position, euler, scale);
				ToLua.Push(L, o2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: EffectManager.AddEffectToScene");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEffectToRole(IntPtr L)
	{
		int result;
		try
		{
			// Shorter calls fill in defaults. With 4 values the delay is -1 and attach is true.
			// With 5 values the given delay is used and attach stays true. Only 6 values let the
			// script choose attach itself.
			int count = LuaDLL.lua_gettop(L);
			if (count == 4)
			{
				EffectManager effectManager = (EffectManager)ToLua.CheckObject<EffectManager>(L, 1);
				string name = ToLua.CheckString(L, 2);
				IBaseThing baseObj = (IBaseThing)ToLua.CheckObject<IBaseThing>(L, 3);
				BindInfo bindInfo = StackTraits<BindInfo>.Check(L, 4);
				EffectThing o = effectManager.AddEffectToRole(name, baseObj, bindInfo, -1, true);
				ToLua.Push(L, o);
				result = 1;
			}
			else if (count == 5)
			{
				EffectManager effectManager2 = (EffectManager)ToLua.CheckObject<EffectManager>(L, 1);
				string name = ToLua.CheckString(L, 2);
				IBaseThing baseObj2 = (IBaseThing)ToLua.CheckObject<IBaseThing>(L, 3);
				BindInfo bindInfo2 = StackTraits<BindInfo>.Check(L, 4);
				int delayMs = (int)LuaDLL.luaL_checknumber(L, 5);
				EffectThing o2 = effectManager2.AddEffectToRole(name, baseObj2, bindInfo2, delayMs, true);
				ToLua.Push(L, o2);
				result = 1;
			}
			else if (count == 6)
			{
				EffectManager effectManager3 = (EffectManager)ToLua.CheckObject<EffectManager>(L, 1);
				string name = ToLua.CheckString(L, 2);
				IBaseThing baseObj3 = (IBaseThing)ToLua.CheckObject<IBaseThing>(L, 3);
				BindInfo bindInfo3 = StackTraits<BindInfo>.Check(L, 4);
				int delayMs = (int)LuaDLL.luaL_checknumber(L, 5);
				// luaL_checkboolean raises a Lua error if slot 6 is not a boolean, so a number
				// such as 1 is rejected rather than treated as true.
				bool attach = LuaDLL.luaL_checkboolean(L, 6);
				EffectThing o3 = effectManager3.AddEffectToRole(name, baseObj3, bindInfo3, delayMs, attach);
				ToLua.Push(L, o3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: EffectManager.AddEffectToRole");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEffectSceneWithBone(IntPtr L)
	{
		int result;
		try
		{
			// Unlike the overloaded methods, this one has a single C# signature, so any count
			// other than 4 fails here.
			ToLua.CheckArgsCount(L, 4);
			EffectManager effectManager = (EffectManager)ToLua.CheckObject<EffectManager>(L, 1);
			string name = ToLua.CheckString(L, 2);
			IBaseThing baseObj = (IBaseThing)ToLua.CheckObject<IBaseThing>(L, 3);
			BindInfo bindInfo = StackTraits<BindInfo>.Check(L, 4);
			EffectThing o = effectManager.AddEffectSceneWithBone(name, baseObj, bindInfo);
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
	private static int PlayerMapEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EffectManager effectManager = (EffectManager)ToLua.CheckObject<EffectManager>(L, 1);
			// The id is truncated by the int cast like the other numeric ids, and PlayerMapEffect
			// pushes nothing back to Lua.
			int effectId = (int)LuaDLL.luaL_checknumber(L, 2);
			effectManager.PlayerMapEffect(effectId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearMapEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EffectManager effectManager = (EffectManager)ToLua.CheckObject<EffectManager>(L, 1);
			effectManager.ClearMapEffect();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_effectPool(IntPtr L)
	{
		// obj is declared outside the try so that the catch can pass it, along with the nil-index
		// message for this property, to the error helper.
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check. If slot 1 is not an EffectManager, the cast below
			// throws and the catch turns that into a Lua error.
			obj = ToLua.ToObject(L, 1);
			ObjectPoolByKey<EffectThing> effectPool = ((EffectManager)obj).effectPool;
			// The pool reference itself is pushed, so Lua and the manager share the same pool
			// instance.
			ToLua.PushObject(L, effectPool);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectPool on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ins(IntPtr L)
	{
		int result;
		try
		{
			// This getter reads the static ins field, so it never reads a self value from the
			// stack.
			ToLua.PushObject(L, EffectManager.ins);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_effectPool(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EffectManager effectManager = (EffectManager)obj;
			// The new pool is type checked before it replaces the manager's pool, so a value of
			// another type raises an error and leaves the old pool in place.
			ObjectPoolByKey<EffectThing> effectPool = (ObjectPoolByKey<EffectThing>)ToLua.CheckObject<ObjectPoolByKey<EffectThing>>(L, 2);
			effectManager.effectPool = effectPool;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectPool on a nil value");
		}
		return result;
	}
}
