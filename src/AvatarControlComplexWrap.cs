/*
 * Exposes AvatarControlComplex to Lua through ToLua. Register binds each Lua-visible name to a
 * static callback. Each callback reads its arguments from the Lua stack, calls the matching
 * AvatarControlComplex member, pushes any result and returns how many values it pushed. Instance
 * methods expect the object in the first stack slot, so Lua calls them with colon syntax.
 * Overloads are picked by counting the stack with lua_gettop, and missing trailing arguments are
 * filled with fixed defaults. Every callback catches exceptions and turns them into Lua errors, so
 * a C# failure never unwinds through the native Lua frames.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and keeps no state of its own; every value read or written lives on
/// AvatarControlComplex or its static helpsList.
/// </summary>
public class AvatarControlComplexWrap
{
	/// <summary>
	/// Builds the Lua class table for AvatarControlComplex; BeginClass and EndClass bracket every
	/// registration, so no RegFunction or RegVar may move outside them, and Lua code can only use
	/// these names after this has run.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming AvatarControl as the base lets Lua lookups that miss on this class fall through
		// to whatever is bound for AvatarControl.
		L.BeginClass(typeof(AvatarControlComplex), typeof(AvatarControl), null);
		L.RegFunction("CreateMain", new LuaCSFunction(AvatarControlComplexWrap.CreateMain));
		L.RegFunction("GetAnimationTime", new LuaCSFunction(AvatarControlComplexWrap.GetAnimationTime));
		L.RegFunction("PlayWithCheck", new LuaCSFunction(AvatarControlComplexWrap.PlayWithCheck));
		L.RegFunction("Play", new LuaCSFunction(AvatarControlComplexWrap.Play));
		L.RegFunction("GetAnimationClip", new LuaCSFunction(AvatarControlComplexWrap.GetAnimationClip));
		L.RegFunction("PauseAction", new LuaCSFunction(AvatarControlComplexWrap.PauseAction));
		L.RegFunction("ResumeAction", new LuaCSFunction(AvatarControlComplexWrap.ResumeAction));
		L.RegFunction("Stop", new LuaCSFunction(AvatarControlComplexWrap.Stop));
		L.RegFunction("GetNormalizedTime", new LuaCSFunction(AvatarControlComplexWrap.GetNormalizedTime));
		L.RegFunction("CrossFade", new LuaCSFunction(AvatarControlComplexWrap.CrossFade));
		L.RegFunction("CreateShadowThing", new LuaCSFunction(AvatarControlComplexWrap.CreateShadowThing));
		L.RegFunction("SetAvatarCellVisible", new LuaCSFunction(AvatarControlComplexWrap.SetAvatarCellVisible));
		L.RegFunction("ShowAllForFirst", new LuaCSFunction(AvatarControlComplexWrap.ShowAllForFirst));
		L.RegFunction("SetAvatarCellEquipScale", new LuaCSFunction(AvatarControlComplexWrap.SetAvatarCellEquipScale));
		L.RegFunction("PlayCellAni", new LuaCSFunction(AvatarControlComplexWrap.PlayCellAni));
		L.RegFunction("SetAvatarCell", new LuaCSFunction(AvatarControlComplexWrap.SetAvatarCell));
		L.RegFunction("Dispose", new LuaCSFunction(AvatarControlComplexWrap.Dispose));
		L.RegFunction("UpdateAvatarY", new LuaCSFunction(AvatarControlComplexWrap.UpdateAvatarY));
		L.RegFunction("FindBone", new LuaCSFunction(AvatarControlComplexWrap.FindBone));
		L.RegFunction("DebugInfo", new LuaCSFunction(AvatarControlComplexWrap.DebugInfo));
		// The Lua constructor is named New and routes to _CreateAvatarControlComplex, which
		// accepts no arguments at all.
		L.RegFunction("New", new LuaCSFunction(AvatarControlComplexWrap._CreateAvatarControlComplex));
		// __tostring lets Lua's tostring() print the wrapped object through ToLua's shared
		// formatter.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar takes a getter and a setter; passing null as the setter, as for curAnimationName,
		// mainAnimator, actEndCallback and curAvatarMain below, leaves that field read-only from
		// Lua.
		L.RegVar("helpsList", new LuaCSFunction(AvatarControlComplexWrap.get_helpsList), new LuaCSFunction(AvatarControlComplexWrap.set_helpsList));
		L.RegVar("animationClipsId", new LuaCSFunction(AvatarControlComplexWrap.get_animationClipsId), new LuaCSFunction(AvatarControlComplexWrap.set_animationClipsId));
		L.RegVar("dicReplaceAct", new LuaCSFunction(AvatarControlComplexWrap.get_dicReplaceAct), new LuaCSFunction(AvatarControlComplexWrap.set_dicReplaceAct));
		L.RegVar("curAnimationName", new LuaCSFunction(AvatarControlComplexWrap.get_curAnimationName), null);
		L.RegVar("animationSpeed", new LuaCSFunction(AvatarControlComplexWrap.get_animationSpeed), new LuaCSFunction(AvatarControlComplexWrap.set_animationSpeed));
		L.RegVar("mainAnimator", new LuaCSFunction(AvatarControlComplexWrap.get_mainAnimator), null);
		L.RegVar("actEndCallback", new LuaCSFunction(AvatarControlComplexWrap.get_actEndCallback), null);
		L.RegVar("curAvatarMain", new LuaCSFunction(AvatarControlComplexWrap.get_curAvatarMain), null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native Lua under ahead-of-time
	/// compilation; every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateAvatarControlComplex(IntPtr L)
	{
		// result is the count of values left on the Lua stack for the caller, and every exit path,
		// including the error paths, assigns it.
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only the empty call AvatarControlComplex.New() is accepted; any argument, even nil,
			// makes the count nonzero and raises the Lua error below.
			if (num == 0)
			{
				AvatarControlComplex obj = new AvatarControlComplex();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AvatarControlComplex.New");
			}
		}
		catch (Exception e)
		{
			// Any C# exception is converted into a Lua error here instead of escaping into the
			// native caller; the same pattern closes every callback.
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
			int num = LuaDLL.lua_gettop(L);
			// Dispatch by stack size, self included: 2 means name only, 3 adds skinName, 4 adds
			// defaultOrder, and missing values become null and 0. For example obj:CreateMain("a",
			// "b") gives a count of 3 and calls CreateMain("a", "b", 0).
			if (num == 2)
			{
				AvatarControlComplex avatarControlComplex = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
				string name = ToLua.CheckString(L, 2);
				avatarControlComplex.CreateMain(name, null, 0);
				result = 0;
			}
			else if (num == 3)
			{
				AvatarControlComplex avatarControlComplex2 = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
				string name2 = ToLua.CheckString(L, 2);
				string skinName = ToLua.CheckString(L, 3);
				avatarControlComplex2.CreateMain(name2, skinName, 0);
				result = 0;
			}
			else if (num == 4)
			{
				AvatarControlComplex avatarControlComplex3 = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
				string name3 = ToLua.CheckString(L, 2);
				string skinName2 = ToLua.CheckString(L, 3);
				// The Lua number is cast to int, which drops any fractional part, so 2.9 becomes 2
				// and -1.5 becomes -1.
				int defaultOrder = (int)LuaDLL.luaL_checknumber(L, 4);
				avatarControlComplex3.CreateMain(name3, skinName2, defaultOrder);
				result = 0;
			}
			else
			{
				// Any other count, such as a bare self or five values, raises a Lua error that
				// names the method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AvatarControlComplex.CreateMain");
			}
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
			// CheckArgsCount requires exactly self plus the clip name; a mismatch throws and the
			// catch reports it as a Lua error.
			ToLua.CheckArgsCount(L, 2);
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
			string name = ToLua.CheckString(L, 2);
			float animationTime = avatarControlComplex.GetAnimationTime(name);
			// The float result widens to double because Lua numbers are doubles; one value is
			// pushed, hence a result of 1.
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
	private static int PlayWithCheck(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
			string actName = ToLua.CheckString(L, 2);
			// Nothing is pushed back, so the Lua call returns no values.
			avatarControlComplex.PlayWithCheck(actName);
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
			int num = LuaDLL.lua_gettop(L);
			// A count of 2 plays with no end callback and no cross-fade, 3 adds a Lua function as
			// the callback, and 4 adds a cross-fade length in seconds, with defaults of null and
			// 0f. Trailing nils still count toward the stack size, so obj:Play("run", nil) takes
			// the 3-value branch.
			if (num == 2)
			{
				AvatarControlComplex avatarControlComplex = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
				string actName = ToLua.CheckString(L, 2);
				avatarControlComplex.Play(actName, null, 0f);
				result = 0;
			}
			else if (num == 3)
			{
				AvatarControlComplex avatarControlComplex2 = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
				string actName2 = ToLua.CheckString(L, 2);
				// CheckDelegate<Action> turns the Lua value at slot 3 into an Action the C# side
				// can invoke later.
				Action actEndCallback = (Action)ToLua.CheckDelegate<Action>(L, 3);
				avatarControlComplex2.Play(actName2, actEndCallback, 0f);
				result = 0;
			}
			else if (num == 4)
			{
				AvatarControlComplex avatarControlComplex3 = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
				string actName3 = ToLua.CheckString(L, 2);
				Action actEndCallback2 = (Action)ToLua.CheckDelegate<Action>(L, 3);
				float crossfadeLenInSec = (float)LuaDLL.luaL_checknumber(L, 4);
				avatarControlComplex3.Play(actName3, actEndCallback2, crossfadeLenInSec);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AvatarControlComplex.Play");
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
			ToLua.CheckArgsCount(L, 2);
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
			string s = ToLua.CheckString(L, 2);
			UnityEngine.AnimationClip animationClip = avatarControlComplex.GetAnimationClip(s);
			// PushSealed pushes the clip under its exact type as the single return value.
			ToLua.PushSealed<UnityEngine.AnimationClip>(L, animationClip);
			result = 1;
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
			// Only self is allowed; PauseAction, ResumeAction and Stop each take no further
			// arguments and return nothing to Lua.
			ToLua.CheckArgsCount(L, 1);
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
			avatarControlComplex.PauseAction();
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
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
			avatarControlComplex.ResumeAction();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Stop(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
			avatarControlComplex.Stop();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNormalizedTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
			// No name is passed; the value comes from the object itself and is returned as a
			// single Lua number.
			float normalizedTime = avatarControlComplex.GetNormalizedTime();
			LuaDLL.lua_pushnumber(L, (double)normalizedTime);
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
			// Counts 2 to 5 map in turn to actName, the end callback, the fade length and a
			// normalized start time. Omitted values default to null, a fade length of 0.15 and a
			// start time of 0. For example, obj:CrossFade("idle") calls CrossFade("idle", null,
			// 0.15f, 0f), while obj:Play("idle") passes a cross-fade of 0f.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				AvatarControlComplex avatarControlComplex = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
				string actName = ToLua.CheckString(L, 2);
				avatarControlComplex.CrossFade(actName, null, 0.15f, 0f);
				result = 0;
			}
			else if (num == 3)
			{
				AvatarControlComplex avatarControlComplex2 = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
				string actName2 = ToLua.CheckString(L, 2);
				Action actEndCallback = (Action)ToLua.CheckDelegate<Action>(L, 3);
				avatarControlComplex2.CrossFade(actName2, actEndCallback, 0.15f, 0f);
				result = 0;
			}
			else if (num == 4)
			{
				AvatarControlComplex avatarControlComplex3 = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
				string actName3 = ToLua.CheckString(L, 2);
				Action actEndCallback2 = (Action)ToLua.CheckDelegate<Action>(L, 3);
				float fadeLength = (float)LuaDLL.luaL_checknumber(L, 4);
				avatarControlComplex3.CrossFade(actName3, actEndCallback2, fadeLength, 0f);
				result = 0;
			}
			else if (num == 5)
			{
				AvatarControlComplex avatarControlComplex4 = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
				string actName4 = ToLua.CheckString(L, 2);
				Action actEndCallback3 = (Action)ToLua.CheckDelegate<Action>(L, 3);
				float fadeLength2 = (float)LuaDLL.luaL_checknumber(L, 4);
				// Both numbers narrow from double to float before the call.
				float normalizedTime = (float)LuaDLL.luaL_checknumber(L, 5);
				avatarControlComplex4.CrossFade(actName4, actEndCallback3, fadeLength2, normalizedTime);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AvatarControlComplex.CrossFade");
			}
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
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
			ShadowThing o = avatarControlComplex.CreateShadowThing();
			// The cast to UnityEngine.Object selects ToLua's Unity object push; FindBone,
			// mainAnimator and curAvatarMain use the same cast.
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
	private static int SetAvatarCellVisible(IntPtr L)
	{
		int result;
		try
		{
			// With 2 values the one-argument overload runs and leaves visibility to its own
			// default; with 3 the boolean at slot 3 is passed explicitly.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				AvatarControlComplex avatarControlComplex = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
				int cellType = (int)LuaDLL.luaL_checknumber(L, 2);
				avatarControlComplex.SetAvatarCellVisible(cellType);
				result = 0;
			}
			else if (num == 3)
			{
				AvatarControlComplex avatarControlComplex2 = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
				int cellType2 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool visible = LuaDLL.luaL_checkboolean(L, 3);
				avatarControlComplex2.SetAvatarCellVisible(cellType2, visible);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AvatarControlComplex.SetAvatarCellVisible");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowAllForFirst(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
			avatarControlComplex.ShowAllForFirst();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAvatarCellEquipScale(IntPtr L)
	{
		int result;
		try
		{
			// Exactly self, a cell type and a scale are accepted; the cell type is truncated to
			// int and the scale is narrowed to float.
			ToLua.CheckArgsCount(L, 3);
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
			int cellType = (int)LuaDLL.luaL_checknumber(L, 2);
			float scale = (float)LuaDLL.luaL_checknumber(L, 3);
			avatarControlComplex.SetAvatarCellEquipScale(cellType, scale);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayCellAni(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The stack must hold self, cell type and action name (3 values), with an optional end
			// callback as a fourth; without it the callback passed is null.
			if (num == 3)
			{
				AvatarControlComplex avatarControlComplex = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
				int cellType = (int)LuaDLL.luaL_checknumber(L, 2);
				string actName = ToLua.CheckString(L, 3);
				avatarControlComplex.PlayCellAni(cellType, actName, null);
				result = 0;
			}
			else if (num == 4)
			{
				AvatarControlComplex avatarControlComplex2 = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
				int cellType2 = (int)LuaDLL.luaL_checknumber(L, 2);
				string actName2 = ToLua.CheckString(L, 3);
				Action actEndCallback = (Action)ToLua.CheckDelegate<Action>(L, 4);
				avatarControlComplex2.PlayCellAni(cellType2, actName2, actEndCallback);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AvatarControlComplex.PlayCellAni");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAvatarCell(IntPtr L)
	{
		int result;
		try
		{
			// Both the cell type and the cell are read as numbers and truncated to int, so a
			// fractional value from Lua loses its fraction without any error.
			ToLua.CheckArgsCount(L, 3);
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
			int cellType = (int)LuaDLL.luaL_checknumber(L, 2);
			int cell = (int)LuaDLL.luaL_checknumber(L, 3);
			avatarControlComplex.SetAvatarCell(cellType, cell);
			result = 0;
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
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
			// Only the C# Dispose runs here; the Lua reference is left as it is, so later calls
			// through it still reach the same instance.
			avatarControlComplex.Dispose();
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
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
			// posy is narrowed from the Lua double to float before the call.
			float posy = (float)LuaDLL.luaL_checknumber(L, 2);
			avatarControlComplex.UpdateAvatarY(posy);
			result = 0;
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
			ToLua.CheckArgsCount(L, 2);
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
			string name = ToLua.CheckString(L, 2);
			// The bone is looked up by name, and the returned Transform is pushed as the single
			// return value.
			UnityEngine.Transform o = avatarControlComplex.FindBone(name);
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
	private static int DebugInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)ToLua.CheckObject<AvatarControlComplex>(L, 1);
			// Nothing is pushed, so whatever DebugInfo produces stays on the C# side.
			avatarControlComplex.DebugInfo();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_helpsList(IntPtr L)
	{
		int result;
		try
		{
			// helpsList is static, so the getter reads no object from the stack and behaves the
			// same whether Lua reaches it through the class or an instance.
			ToLua.PushSealed<System.Collections.Generic.List<AvatarCell>>(L, AvatarControlComplex.helpsList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_animationClipsId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does not type-check slot 1. If it is nil, obj stays null and reading the
			// field throws, and the catch hands obj and an index-on-nil message to
			// toluaL_exception; an object of another type fails the cast instead.
			obj = ToLua.ToObject(L, 1);
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)obj;
			string s = avatarControlComplex.animationClipsId;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index animationClipsId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dicReplaceAct(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)obj;
			// The dictionary object itself is pushed with PushSealed under its exact generic type.
			System.Collections.Generic.Dictionary<string, string> o = avatarControlComplex.dicReplaceAct;
			ToLua.PushSealed<System.Collections.Generic.Dictionary<string, string>>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dicReplaceAct on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_curAnimationName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)obj;
			// Read-only from Lua, since no setter is registered; the string is pushed as it is.
			string s = avatarControlComplex.curAnimationName;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index curAnimationName on a nil value");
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
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)obj;
			float num = avatarControlComplex.animationSpeed;
			// The float widens to double for Lua; set_animationSpeed below performs the reverse
			// narrowing.
			LuaDLL.lua_pushnumber(L, (double)num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index animationSpeed on a nil value");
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
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)obj;
			UnityEngine.Animator o = avatarControlComplex.mainAnimator;
			ToLua.Push(L, (UnityEngine.Object)o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mainAnimator on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_actEndCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)obj;
			Action o = avatarControlComplex.actEndCallback;
			// The stored Action is pushed as a delegate. No setter is registered, so from Lua the
			// callback is supplied only through the callback arguments of Play, CrossFade and
			// PlayCellAni.
			ToLua.Push(L, (Delegate)o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index actEndCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_curAvatarMain(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)obj;
			// SkeletonMovie is pushed through the UnityEngine.Object overload, which the cast
			// requires it to derive from.
			SkeletonMovie o = avatarControlComplex.curAvatarMain;
			ToLua.Push(L, (UnityEngine.Object)o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index curAvatarMain on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_helpsList(IntPtr L)
	{
		int result;
		try
		{
			// Lua passes the owner at slot 1 and the new value at slot 2. Because the field is
			// static, slot 1 is ignored, and the catch gets a null obj because there is no
			// instance to report.
			AvatarControlComplex.helpsList = (System.Collections.Generic.List<AvatarCell>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AvatarCell>));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_animationClipsId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)obj;
			// The value is checked before the assignment, so if the check throws the old id stays
			// in place.
			string animationClipsId = ToLua.CheckString(L, 2);
			avatarControlComplex.animationClipsId = animationClipsId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index animationClipsId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dicReplaceAct(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)obj;
			// CheckObject validates slot 2 against Dictionary<string, string> before the field is
			// replaced, so a failing check leaves the current dictionary untouched.
			System.Collections.Generic.Dictionary<string, string> dicReplaceAct = (System.Collections.Generic.Dictionary<string, string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, string>));
			avatarControlComplex.dicReplaceAct = dicReplaceAct;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dicReplaceAct on a nil value");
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
			obj = ToLua.ToObject(L, 1);
			AvatarControlComplex avatarControlComplex = (AvatarControlComplex)obj;
			// The double is narrowed to float, and no range check is made here, so zero or
			// negative speeds reach the field unchanged.
			float animationSpeed = (float)LuaDLL.luaL_checknumber(L, 2);
			avatarControlComplex.animationSpeed = animationSpeed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index animationSpeed on a nil value");
		}
		return result;
	}
}
