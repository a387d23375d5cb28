/*
 * Binds AvatarControlLite to Lua through ToLua. Register declares the class with AvatarControl as
 * its base type and maps each name that Lua can see to a static callback in this class. Each
 * callback reads its arguments from the Lua stack by position, with slot 1 holding the avatar
 * instance. It then calls the matching C# member, pushes any result and returns how many values it
 * pushed. Overloads are chosen by the argument count that lua_gettop reports, and trailing
 * arguments that are left out get fixed defaults. Every callback catches C# exceptions and hands
 * them to toluaL_exception, so none escapes the try block.
 */
using System;
using LuaInterface;
using UnityEngine;

public class AvatarControlLiteWrap
{
	public static void Register(LuaState L)
	{
		// Names AvatarControl as the base type. Every RegFunction and RegVar that follows, up to
		// EndClass, attaches to this class's table.
		L.BeginClass(typeof(AvatarControlLite), typeof(AvatarControl), null);
		L.RegFunction("GetAnimationClip", new LuaCSFunction(AvatarControlLiteWrap.GetAnimationClip));
		L.RegFunction("GetAnimationTime", new LuaCSFunction(AvatarControlLiteWrap.GetAnimationTime));
		L.RegFunction("Dispose", new LuaCSFunction(AvatarControlLiteWrap.Dispose));
		L.RegFunction("CreateShadowThing", new LuaCSFunction(AvatarControlLiteWrap.CreateShadowThing));
		L.RegFunction("PlayWithCheck", new LuaCSFunction(AvatarControlLiteWrap.PlayWithCheck));
		L.RegFunction("Play", new LuaCSFunction(AvatarControlLiteWrap.Play));
		L.RegFunction("CreateMain", new LuaCSFunction(AvatarControlLiteWrap.CreateMain));
		L.RegFunction("FindBone", new LuaCSFunction(AvatarControlLiteWrap.FindBone));
		L.RegFunction("CrossFade", new LuaCSFunction(AvatarControlLiteWrap.CrossFade));
		L.RegFunction("PauseAction", new LuaCSFunction(AvatarControlLiteWrap.PauseAction));
		L.RegFunction("ResumeAction", new LuaCSFunction(AvatarControlLiteWrap.ResumeAction));
		L.RegFunction("UpdateAvatarY", new LuaCSFunction(AvatarControlLiteWrap.UpdateAvatarY));
		// Lua constructs the object through AvatarControlLite.New, which maps to
		// _CreateAvatarControlLite.
		L.RegFunction("New", new LuaCSFunction(AvatarControlLiteWrap._CreateAvatarControlLite));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter means this wrapper registers no assignment for curAnimationName or
		// mainAnimator. Only animationSpeed is given both a getter and a setter.
		L.RegVar("curAnimationName", new LuaCSFunction(AvatarControlLiteWrap.get_curAnimationName), null);
		L.RegVar("mainAnimator", new LuaCSFunction(AvatarControlLiteWrap.get_mainAnimator), null);
		L.RegVar("animationSpeed", new LuaCSFunction(AvatarControlLiteWrap.get_animationSpeed), new LuaCSFunction(AvatarControlLiteWrap.set_animationSpeed));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback for native code, which ahead-of-time compiled
	/// platforms need before Lua can call it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateAvatarControlLite(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// New takes no arguments, so any value on the stack, nil included, leads to the
			// luaL_throw branch.
			if (num == 0)
			{
				AvatarControlLite obj = new AvatarControlLite();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AvatarControlLite.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAnimationClip(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two values are expected. With avatar:GetAnimationClip("run"), the colon
			// syntax puts avatar in slot 1 and "run" in slot 2.
			ToLua.CheckArgsCount(L, 2);
			AvatarControlLite avatarControlLite = (AvatarControlLite)ToLua.CheckObject<AvatarControlLite>(L, 1);
			string actionName = ToLua.CheckString(L, 2);
			AnimationClip animationClip = avatarControlLite.GetAnimationClip(actionName);
			// Returning 1 tells Lua that one value, the clip, was pushed.
			ToLua.PushSealed<AnimationClip>(L, animationClip);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAnimationTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AvatarControlLite avatarControlLite = (AvatarControlLite)ToLua.CheckObject<AvatarControlLite>(L, 1);
			string actionName = ToLua.CheckString(L, 2);
			float animationTime = avatarControlLite.GetAnimationTime(actionName);
			// Lua numbers are doubles, so the float is widened before it is pushed.
			LuaDLL.lua_pushnumber(L, (double)animationTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Dispose(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AvatarControlLite avatarControlLite = (AvatarControlLite)ToLua.CheckObject<AvatarControlLite>(L, 1);
			avatarControlLite.Dispose();
			// Returns 0 because Dispose gives no values back to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateShadowThing(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AvatarControlLite avatarControlLite = (AvatarControlLite)ToLua.CheckObject<AvatarControlLite>(L, 1);
			ShadowThing o = avatarControlLite.CreateShadowThing();
			// The cast to UnityEngine.Object selects the Push overload for Unity objects.
			ToLua.Push(L, (UnityEngine.Object)o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayWithCheck(IntPtr L)
	{
		int result;
		try
		{
			// Unlike Play, PlayWithCheck has a single form with no callback and no transition
			// override.
			ToLua.CheckArgsCount(L, 2);
			AvatarControlLite avatarControlLite = (AvatarControlLite)ToLua.CheckObject<AvatarControlLite>(L, 1);
			string actionName = ToLua.CheckString(L, 2);
			avatarControlLite.PlayWithCheck(actionName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Play(IntPtr L)
	{
		int result;
		try
		{
			// The overload is chosen by count. Two values call Play(name, null, 0), three add a
			// callback, and four add a transition override. For example, avatar:Play("idle", fn)
			// gives a count of 3, so fn becomes the callback and the transition is 0.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				AvatarControlLite avatarControlLite = (AvatarControlLite)ToLua.CheckObject<AvatarControlLite>(L, 1);
				string actionName = ToLua.CheckString(L, 2);
				avatarControlLite.Play(actionName, null, 0f);
				result = 0;
			}
			else if (num == 3)
			{
				AvatarControlLite avatarControlLite2 = (AvatarControlLite)ToLua.CheckObject<AvatarControlLite>(L, 1);
				string actionName2 = ToLua.CheckString(L, 2);
				// CheckDelegate turns the Lua function in slot 3 into an Action that the C# side
				// can invoke later.
				Action callback = ToLua.CheckDelegate<Action>(L, 3);
				avatarControlLite2.Play(actionName2, callback, 0f);
				result = 0;
			}
			else if (num == 4)
			{
				AvatarControlLite avatarControlLite3 = (AvatarControlLite)ToLua.CheckObject<AvatarControlLite>(L, 1);
				string actionName3 = ToLua.CheckString(L, 2);
				Action callback2 = ToLua.CheckDelegate<Action>(L, 3);
				// luaL_checknumber returns a double, which is narrowed to float here.
				float overridTransitionTime = (float)LuaDLL.luaL_checknumber(L, 4);
				avatarControlLite3.Play(actionName3, callback2, overridTransitionTime);
				result = 0;
			}
			else
			{
				// A count outside 2 to 4 raises a Lua error, so extra arguments are never silently
				// dropped.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AvatarControlLite.Play");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateMain(IntPtr L)
	{
		int result;
		try
		{
			// With two values, only the main prefab is given, and subPrefab becomes null with lod
			// 0. A third value supplies subPrefab and a fourth supplies lod.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				AvatarControlLite avatarControlLite = (AvatarControlLite)ToLua.CheckObject<AvatarControlLite>(L, 1);
				string mainPrefab = ToLua.CheckString(L, 2);
				avatarControlLite.CreateMain(mainPrefab, null, 0);
				result = 0;
			}
			else if (num == 3)
			{
				AvatarControlLite avatarControlLite2 = (AvatarControlLite)ToLua.CheckObject<AvatarControlLite>(L, 1);
				string mainPrefab2 = ToLua.CheckString(L, 2);
				string subPrefab = ToLua.CheckString(L, 3);
				avatarControlLite2.CreateMain(mainPrefab2, subPrefab, 0);
				result = 0;
			}
			else if (num == 4)
			{
				AvatarControlLite avatarControlLite3 = (AvatarControlLite)ToLua.CheckObject<AvatarControlLite>(L, 1);
				string mainPrefab3 = ToLua.CheckString(L, 2);
				string subPrefab2 = ToLua.CheckString(L, 3);
				// The int cast truncates toward zero, so a lod of 1.7 becomes 1.
				int lod = (int)LuaDLL.luaL_checknumber(L, 4);
				avatarControlLite3.CreateMain(mainPrefab3, subPrefab2, lod);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AvatarControlLite.CreateMain");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindBone(IntPtr L)
	{
		int result;
		try
		{
			// FindBone takes the instance and one bone name.
			ToLua.CheckArgsCount(L, 2);
			AvatarControlLite avatarControlLite = (AvatarControlLite)ToLua.CheckObject<AvatarControlLite>(L, 1);
			string bname = ToLua.CheckString(L, 2);
			Transform o = avatarControlLite.FindBone(bname);
			ToLua.Push(L, (UnityEngine.Object)o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CrossFade(IntPtr L)
	{
		int result;
		try
		{
			// The defaults here differ from Play: the transition time is 0.3 and the start time is
			// 0. For example, avatar:CrossFade("walk") runs CrossFade("walk", null, 0.3, 0), while
			// avatar:CrossFade("walk", fn, 0.5, 1.2) passes all four values through.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				AvatarControlLite avatarControlLite = (AvatarControlLite)ToLua.CheckObject<AvatarControlLite>(L, 1);
				string actionName = ToLua.CheckString(L, 2);
				avatarControlLite.CrossFade(actionName, null, 0.3f, 0f);
				result = 0;
			}
			else if (num == 3)
			{
				AvatarControlLite avatarControlLite2 = (AvatarControlLite)ToLua.CheckObject<AvatarControlLite>(L, 1);
				string actionName2 = ToLua.CheckString(L, 2);
				Action callback = ToLua.CheckDelegate<Action>(L, 3);
				avatarControlLite2.CrossFade(actionName2, callback, 0.3f, 0f);
				result = 0;
			}
			else if (num == 4)
			{
				AvatarControlLite avatarControlLite3 = (AvatarControlLite)ToLua.CheckObject<AvatarControlLite>(L, 1);
				string actionName3 = ToLua.CheckString(L, 2);
				Action callback2 = ToLua.CheckDelegate<Action>(L, 3);
				float overridTransitionTime = (float)LuaDLL.luaL_checknumber(L, 4);
				avatarControlLite3.CrossFade(actionName3, callback2, overridTransitionTime, 0f);
				result = 0;
			}
			else if (num == 5)
			{
				AvatarControlLite avatarControlLite4 = (AvatarControlLite)ToLua.CheckObject<AvatarControlLite>(L, 1);
				string actionName4 = ToLua.CheckString(L, 2);
				Action callback3 = ToLua.CheckDelegate<Action>(L, 3);
				float overridTransitionTime2 = (float)LuaDLL.luaL_checknumber(L, 4);
				// The start time exists only in the five-value form. The shorter forms always pass
				// 0.
				float startTime = (float)LuaDLL.luaL_checknumber(L, 5);
				avatarControlLite4.CrossFade(actionName4, callback3, overridTransitionTime2, startTime);
				result = 0;
			}
			else
			{
				// Counts outside 2 to 5 raise a Lua error.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AvatarControlLite.CrossFade");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PauseAction(IntPtr L)
	{
		int result;
		try
		{
			// PauseAction and ResumeAction form a pair, and each takes only the instance.
			ToLua.CheckArgsCount(L, 1);
			AvatarControlLite avatarControlLite = (AvatarControlLite)ToLua.CheckObject<AvatarControlLite>(L, 1);
			avatarControlLite.PauseAction();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResumeAction(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AvatarControlLite avatarControlLite = (AvatarControlLite)ToLua.CheckObject<AvatarControlLite>(L, 1);
			avatarControlLite.ResumeAction();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateAvatarY(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AvatarControlLite avatarControlLite = (AvatarControlLite)ToLua.CheckObject<AvatarControlLite>(L, 1);
			// The height comes in as a Lua double and is narrowed to float before UpdateAvatarY
			// receives it.
			float y = (float)LuaDLL.luaL_checknumber(L, 2);
			avatarControlLite.UpdateAvatarY(y);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_curAnimationName(IntPtr L)
	{
		// obj starts as null so the catch block can pass whatever ToObject returned, even when a
		// later step fails.
		object obj = null;
		int result;
		try
		{
			// ToObject reads slot 1 without checking its type. If that slot is nil or holds
			// another type, the cast or the field read throws, and the catch reports it with the
			// index-on-nil message.
			obj = ToLua.ToObject(L, 1);
			string curAnimationName = ((AvatarControlLite)obj).curAnimationName;
			// The current animation name is pushed as a Lua string, and one result is returned.
			LuaDLL.lua_pushstring(L, curAnimationName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index curAnimationName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mainAnimator(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Animator mainAnimator = ((AvatarControlLite)obj).mainAnimator;
			// The Animator is pushed as a Unity object, just as FindBone pushes its Transform.
			ToLua.Push(L, (UnityEngine.Object)mainAnimator);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mainAnimator on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_animationSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float animationSpeed = ((AvatarControlLite)obj).animationSpeed;
			// The float speed is widened to double for Lua.
			LuaDLL.lua_pushnumber(L, (double)animationSpeed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index animationSpeed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_animationSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// For an assignment such as avatar.animationSpeed = 2, slot 1 holds the instance and
			// slot 2 holds the new value.
			obj = ToLua.ToObject(L, 1);
			AvatarControlLite avatarControlLite = (AvatarControlLite)obj;
			float animationSpeed = (float)LuaDLL.luaL_checknumber(L, 2);
			avatarControlLite.animationSpeed = animationSpeed;
			// Returns 0 because a setter gives no values back to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index animationSpeed on a nil value");
		}
		return result;
	}
}
