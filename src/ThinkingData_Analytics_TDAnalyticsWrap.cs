/*
 * Exposes the static analytics calls of ThinkingData.Analytics.TDAnalytics, and four instance
 * fields, to Lua scripts through tolua. Register binds each Lua-visible name to one static
 * callback. Each callback reads its arguments off the Lua stack and picks a C# overload by
 * argument count; where two overloads share a count, it uses runtime type checks, tried in a fixed
 * order. It then calls the SDK and returns how many values it pushed back: 0 for actions, 1 for
 * getters. C# exceptions become Lua errors, and an argument shape that matches no branch raises a
 * Lua error that names the method.
 */
using System;
using LuaInterface;

public partial class ThinkingData_Analytics_TDAnalyticsWrap
{
	/// <summary>
	/// Builds the Lua class table for TDAnalytics on the given state; it must run before any script
	/// indexes the class. Every RegFunction and RegVar call must sit between BeginClass and
	/// EndClass, because those two calls open and close the table the names are written into.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The second type is registered as the base, so the Lua class is set up to inherit from
		// the MonoBehaviour binding rather than standing alone.
		L.BeginClass(typeof(ThinkingData.Analytics.TDAnalytics), typeof(UnityEngine.MonoBehaviour));
		// Each Lua name maps to exactly one callback, and that callback handles every overload of
		// the C# method itself. Lua therefore never sees separate overloads, only one function
		// that inspects its arguments.
		L.RegFunction("EnableLog", EnableLog);
		L.RegFunction("SetDistinctId", SetDistinctId);
		L.RegFunction("GetDistinctId", GetDistinctId);
		L.RegFunction("Login", Login);
		L.RegFunction("Logout", Logout);
		L.RegFunction("EnableAutoTrack", EnableAutoTrack);
		L.RegFunction("SetAutoTrackProperties", SetAutoTrackProperties);
		L.RegFunction("Track", Track);
		L.RegFunction("TrackStr", TrackStr);
		L.RegFunction("QuickTrack", QuickTrack);
		L.RegFunction("Flush", Flush);
		L.RegFunction("OnSceneLoaded", OnSceneLoaded);
		L.RegFunction("OnSceneUnloaded", OnSceneUnloaded);
		L.RegFunction("SetSuperProperties", SetSuperProperties);
		L.RegFunction("UnsetSuperProperty", UnsetSuperProperty);
		L.RegFunction("GetSuperProperties", GetSuperProperties);
		L.RegFunction("ClearSuperProperties", ClearSuperProperties);
		L.RegFunction("GetPresetProperties", GetPresetProperties);
		L.RegFunction("SetDynamicSuperProperties", SetDynamicSuperProperties);
		L.RegFunction("TimeEvent", TimeEvent);
		L.RegFunction("UserSet", UserSet);
		L.RegFunction("UserUnset", UserUnset);
		L.RegFunction("UserSetOnce", UserSetOnce);
		L.RegFunction("UserAdd", UserAdd);
		L.RegFunction("UserAddStr", UserAddStr);
		L.RegFunction("UserAppend", UserAppend);
		L.RegFunction("UserUniqAppend", UserUniqAppend);
		L.RegFunction("UserDelete", UserDelete);
		L.RegFunction("SetNetworkType", SetNetworkType);
		L.RegFunction("GetSDKVersion", GetSDKVersion);
		L.RegFunction("GetDeviceId", GetDeviceId);
		L.RegFunction("SetTrackStatus", SetTrackStatus);
		L.RegFunction("LightInstance", LightInstance);
		L.RegFunction("CalibrateTime", CalibrateTime);
		L.RegFunction("CalibrateTimeWithNtp", CalibrateTimeWithNtp);
		L.RegFunction("EnableThirdPartySharing", EnableThirdPartySharing);
		L.RegFunction("GetLocalRegion", GetLocalRegion);
		L.RegFunction("Init", Init);
		// __eq lets Lua's == operator on two wrapped objects route to op_Equality below;
		// __tostring reuses tolua's shared helper instead of a per-class one.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Unlike the functions above, these fields are read and written on a TDAnalytics instance,
		// so the getters take the receiver from stack index 1.
		L.RegVar("startManually", get_startManually, set_startManually);
		L.RegVar("enableLog", get_enableLog, set_enableLog);
		L.RegVar("networkType", get_networkType, set_networkType);
		L.RegVar("configs", get_configs, set_configs);
		// Closes the class table opened by BeginClass; registrations after this point would not
		// land in this class.
		L.EndClass();
	}

	/// <summary>
	/// EnableLog takes exactly one boolean. CheckArgsCount raises a Lua error on any other count,
	/// and luaL_checkboolean raises one if the value is not a boolean, so nothing is coerced
	/// silently.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnableLog(IntPtr L)
	{
		// Every callback wraps its body this way so that a C# exception never unwinds through the
		// native Lua frames; it is converted into a Lua error instead.
		try
		{
		    ToLua.CheckArgsCount(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 1);
			ThinkingData.Analytics.TDAnalytics.EnableLog(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches by count alone. One argument is the id; two arguments add a trailing string that
	/// is passed straight through. Both positions go through CheckString, so a wrong type raises an
	/// error here rather than trying another branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDistinctId(IntPtr L)
	{
		try
		{
			// At entry the stack holds only the call's arguments, so the stack top equals the
			// argument count used for dispatch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				ThinkingData.Analytics.TDAnalytics.SetDistinctId(arg0);
				return 0;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				ThinkingData.Analytics.TDAnalytics.SetDistinctId(arg0,arg1);
				return 0;
			}
			// Reached only for counts the branches above do not handle. For example,
			// SetDistinctId("a","b","c") has count 3 and ends here with this message.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.SetDistinctId");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter with an optional trailing string. Both branches push the SDK's string and return 1,
	/// telling Lua one result is on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDistinctId(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				System.String o = ThinkingData.Analytics.TDAnalytics.GetDistinctId();
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String o = ThinkingData.Analytics.TDAnalytics.GetDistinctId(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.GetDistinctId");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as SetDistinctId: one string is the account, and a second string is forwarded to
	/// the two-argument overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Login(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				ThinkingData.Analytics.TDAnalytics.Login(arg0);
				return 0;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				ThinkingData.Analytics.TDAnalytics.Login(arg0,arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.Login");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Zero arguments call the parameterless overload; one string calls the overload that takes it.
	/// A non-string single argument raises from CheckString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Logout(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ThinkingData.Analytics.TDAnalytics.Logout();
				return 0;
			}
			else if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				ThinkingData.Analytics.TDAnalytics.Logout(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.Logout");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles five overloads. The first argument is always read with CheckObject as a
	/// TDAutoTrackEventType, so a wrong first argument raises immediately. Type checks look only
	/// from index 2 on, choosing a property dictionary or an event handler, then an optional
	/// trailing string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnableAutoTrack(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// With one argument there is no ambiguity, so the enum is read directly;
				// CheckObject raises if it is not the expected enum type.
				ThinkingData.Analytics.TDAutoTrackEventType arg0 = (ThinkingData.Analytics.TDAutoTrackEventType)ToLua.CheckObject(L, 1, typeof(ThinkingData.Analytics.TDAutoTrackEventType));
				ThinkingData.Analytics.TDAnalytics.EnableAutoTrack(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<string, object>>(L, 2))
			{
				// Entered only after index 2 passed the dictionary check. That is why plain
				// ToObject and a cast are enough here, with no second validation.
				ThinkingData.Analytics.TDAutoTrackEventType arg0 = (ThinkingData.Analytics.TDAutoTrackEventType)ToLua.CheckObject(L, 1, typeof(ThinkingData.Analytics.TDAutoTrackEventType));
				System.Collections.Generic.Dictionary<string, System.Object> arg1 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.ToObject(L, 2);
				ThinkingData.Analytics.TDAnalytics.EnableAutoTrack(arg0,arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<ThinkingData.Analytics.TDAutoTrackEventHandler>(L, 2))
			{
				// The dictionary check above is tried first; a value at index 2 that is not a
				// dictionary but is a handler lands here.
				ThinkingData.Analytics.TDAutoTrackEventType arg0 = (ThinkingData.Analytics.TDAutoTrackEventType)ToLua.CheckObject(L, 1, typeof(ThinkingData.Analytics.TDAutoTrackEventType));
				ThinkingData.Analytics.TDAutoTrackEventHandler arg1 = (ThinkingData.Analytics.TDAutoTrackEventHandler)ToLua.ToObject(L, 2);
				ThinkingData.Analytics.TDAnalytics.EnableAutoTrack(arg0,arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<string, object>, System.String>(L, 2))
			{
				// CheckTypes with two type parameters starting at index 2 validates both the
				// dictionary at 2 and the string at 3 in one call.
				ThinkingData.Analytics.TDAutoTrackEventType arg0 = (ThinkingData.Analytics.TDAutoTrackEventType)ToLua.CheckObject(L, 1, typeof(ThinkingData.Analytics.TDAutoTrackEventType));
				System.Collections.Generic.Dictionary<string, System.Object> arg1 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.ToObject(L, 2);
				string arg2 = ToLua.ToString(L, 3);
				ThinkingData.Analytics.TDAnalytics.EnableAutoTrack(arg0,arg1,arg2);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<ThinkingData.Analytics.TDAutoTrackEventHandler, System.String>(L, 2))
			{
				ThinkingData.Analytics.TDAutoTrackEventType arg0 = (ThinkingData.Analytics.TDAutoTrackEventType)ToLua.CheckObject(L, 1, typeof(ThinkingData.Analytics.TDAutoTrackEventType));
				ThinkingData.Analytics.TDAutoTrackEventHandler arg1 = (ThinkingData.Analytics.TDAutoTrackEventHandler)ToLua.ToObject(L, 2);
				string arg2 = ToLua.ToString(L, 3);
				ThinkingData.Analytics.TDAnalytics.EnableAutoTrack(arg0,arg1,arg2);
				return 0;
			}
			// Also reached when the count is 2 or 3 but index 2 is neither a dictionary nor a
			// handler, for example a number.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.EnableAutoTrack");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches by count only. Two arguments are the event-type enum and a property dictionary; a
	/// third must be a string. Each read is a Check call, so a mismatched type raises rather than
	/// falling through.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAutoTrackProperties(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ThinkingData.Analytics.TDAutoTrackEventType arg0 = (ThinkingData.Analytics.TDAutoTrackEventType)ToLua.CheckObject(L, 1, typeof(ThinkingData.Analytics.TDAutoTrackEventType));
				System.Collections.Generic.Dictionary<string, System.Object> arg1 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, System.Object>));
				ThinkingData.Analytics.TDAnalytics.SetAutoTrackProperties(arg0,arg1);
				return 0;
			}
			else if (count == 3)
			{
				ThinkingData.Analytics.TDAutoTrackEventType arg0 = (ThinkingData.Analytics.TDAutoTrackEventType)ToLua.CheckObject(L, 1, typeof(ThinkingData.Analytics.TDAutoTrackEventType));
				System.Collections.Generic.Dictionary<string, System.Object> arg1 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, System.Object>));
				System.String arg2 = ToLua.CheckString(L, 3);
				ThinkingData.Analytics.TDAnalytics.SetAutoTrackProperties(arg0,arg1,arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.SetAutoTrackProperties");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The most overloaded entry point. Counts 1 and 2 are disambiguated by type checks tried in a
	/// fixed order, and the first match wins. Counts 3 to 5 map to one overload each and use strict
	/// Check reads. Reordering the branches changes which overload receives ambiguous calls.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Track(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<System.String>(L, 1))
			{
				// A single string is tested before TDEventModel, so a bare event name always takes
				// this path.
				System.String arg0 = ToLua.ToString(L, 1);
				ThinkingData.Analytics.TDAnalytics.Track(arg0);
				return 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ThinkingData.Analytics.TDEventModel>(L, 1))
			{
				// A single event-model object, whose contents are handled by the SDK overload, not
				// here.
				ThinkingData.Analytics.TDEventModel arg0 = (ThinkingData.Analytics.TDEventModel)ToLua.ToObject(L, 1);
				ThinkingData.Analytics.TDAnalytics.Track(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.String, System.String>(L, 1))
			{
				// (string, string) is tried first among the two-argument shapes, ahead of (string,
				// dictionary) and (model, string).
				System.String arg0 = ToLua.ToString(L, 1);
				System.String arg1 = ToLua.ToString(L, 2);
				ThinkingData.Analytics.TDAnalytics.Track(arg0,arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.String, System.Collections.Generic.Dictionary<string, object>>(L, 1))
			{
				// Event name plus a property dictionary; the dictionary has already been
				// type-checked, so the cast cannot fail here.
				System.String arg0 = ToLua.ToString(L, 1);
				System.Collections.Generic.Dictionary<string, System.Object> arg1 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.ToObject(L, 2);
				ThinkingData.Analytics.TDAnalytics.Track(arg0,arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<ThinkingData.Analytics.TDEventModel, System.String>(L, 1))
			{
				// Event model plus a trailing string; tried last for count 2.
				ThinkingData.Analytics.TDEventModel arg0 = (ThinkingData.Analytics.TDEventModel)ToLua.ToObject(L, 1);
				System.String arg1 = ToLua.ToString(L, 2);
				ThinkingData.Analytics.TDAnalytics.Track(arg0,arg1);
				return 0;
			}
			else if (count == 3)
			{
				// Count 3 has only one overload: name, dictionary, string. Check reads raise a
				// typed error on mismatch instead of falling through to the final throw.
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Collections.Generic.Dictionary<string, System.Object> arg1 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, System.Object>));
				System.String arg2 = ToLua.CheckString(L, 3);
				ThinkingData.Analytics.TDAnalytics.Track(arg0,arg1,arg2);
				return 0;
			}
			else if (count == 4)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Collections.Generic.Dictionary<string, System.Object> arg1 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, System.Object>));
				// StackTraits<DateTime>.Check converts and validates the value at index 3 into a
				// DateTime; the TimeZoneInfo follows at index 4.
				System.DateTime arg2 = StackTraits<System.DateTime>.Check(L, 3);
				System.TimeZoneInfo arg3 = (System.TimeZoneInfo)ToLua.CheckObject(L, 4, typeof(System.TimeZoneInfo));
				ThinkingData.Analytics.TDAnalytics.Track(arg0,arg1,arg2,arg3);
				return 0;
			}
			else if (count == 5)
			{
				// Count 5 is the count-4 overload plus one trailing string at index 5.
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Collections.Generic.Dictionary<string, System.Object> arg1 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, System.Object>));
				System.DateTime arg2 = StackTraits<System.DateTime>.Check(L, 3);
				System.TimeZoneInfo arg3 = (System.TimeZoneInfo)ToLua.CheckObject(L, 4, typeof(System.TimeZoneInfo));
				System.String arg4 = ToLua.CheckString(L, 5);
				ThinkingData.Analytics.TDAnalytics.Track(arg0,arg1,arg2,arg3,arg4);
				return 0;
			}
			// For counts 1 and 2 this is where unmatched types end up, for example Track(42) or
			// Track("x", 42). Counts 0 and 6 or more also end here.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.Track");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count-only dispatch over one, two or three strings. Every position is read with CheckString,
	/// so a non-string raises at the position where it occurs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrackStr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				ThinkingData.Analytics.TDAnalytics.TrackStr(arg0);
				return 0;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				ThinkingData.Analytics.TDAnalytics.TrackStr(arg0,arg1);
				return 0;
			}
			else if (count == 3)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				ThinkingData.Analytics.TDAnalytics.TrackStr(arg0,arg1,arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.TrackStr");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One name, optionally a property dictionary, optionally a trailing string. The dictionary is
	/// validated by CheckObject against the exact Dictionary&lt;string, object&gt; type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QuickTrack(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				ThinkingData.Analytics.TDAnalytics.QuickTrack(arg0);
				return 0;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Collections.Generic.Dictionary<string, System.Object> arg1 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, System.Object>));
				ThinkingData.Analytics.TDAnalytics.QuickTrack(arg0,arg1);
				return 0;
			}
			else if (count == 3)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Collections.Generic.Dictionary<string, System.Object> arg1 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, System.Object>));
				System.String arg2 = ToLua.CheckString(L, 3);
				ThinkingData.Analytics.TDAnalytics.QuickTrack(arg0,arg1,arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.QuickTrack");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Zero or one argument; the single argument must be a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Flush(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ThinkingData.Analytics.TDAnalytics.Flush();
				return 0;
			}
			else if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				ThinkingData.Analytics.TDAnalytics.Flush(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.Flush");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires exactly two arguments. The Scene is a struct read through StackTraits, and the load
	/// mode is an enum read with CheckObject; both raise on a wrong type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnSceneLoaded(IntPtr L)
	{
		try
		{
		    ToLua.CheckArgsCount(L, 2);
			UnityEngine.SceneManagement.Scene arg0 = StackTraits<UnityEngine.SceneManagement.Scene>.Check(L, 1);
			UnityEngine.SceneManagement.LoadSceneMode arg1 = (UnityEngine.SceneManagement.LoadSceneMode)ToLua.CheckObject(L, 2, typeof(UnityEngine.SceneManagement.LoadSceneMode));
			ThinkingData.Analytics.TDAnalytics.OnSceneLoaded(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly one Scene argument; any other count raises from CheckArgsCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnSceneUnloaded(IntPtr L)
	{
		try
		{
		    ToLua.CheckArgsCount(L, 1);
			UnityEngine.SceneManagement.Scene arg0 = StackTraits<UnityEngine.SceneManagement.Scene>.Check(L, 1);
			ThinkingData.Analytics.TDAnalytics.OnSceneUnloaded(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The single argument can be either a dictionary or a string, so type checks decide. The
	/// dictionary is tested before the string at both count 1 and count 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSuperProperties(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<string, object>>(L, 1))
			{
				System.Collections.Generic.Dictionary<string, System.Object> arg0 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.ToObject(L, 1);
				ThinkingData.Analytics.TDAnalytics.SetSuperProperties(arg0);
				return 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.String>(L, 1))
			{
				System.String arg0 = ToLua.ToString(L, 1);
				ThinkingData.Analytics.TDAnalytics.SetSuperProperties(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<string, object>, System.String>(L, 1))
			{
				// Dictionary plus trailing string; CheckTypes validated both positions starting
				// from index 1.
				System.Collections.Generic.Dictionary<string, System.Object> arg0 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.ToObject(L, 1);
				System.String arg1 = ToLua.ToString(L, 2);
				ThinkingData.Analytics.TDAnalytics.SetSuperProperties(arg0,arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.String, System.String>(L, 1))
			{
				System.String arg0 = ToLua.ToString(L, 1);
				System.String arg1 = ToLua.ToString(L, 2);
				ThinkingData.Analytics.TDAnalytics.SetSuperProperties(arg0,arg1);
				return 0;
			}
			// Reached for counts other than 1 and 2, or when index 1 is neither a dictionary nor a
			// string.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.SetSuperProperties");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One or two strings, chosen by count; both positions raise on non-strings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnsetSuperProperty(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				ThinkingData.Analytics.TDAnalytics.UnsetSuperProperty(arg0);
				return 0;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				ThinkingData.Analytics.TDAnalytics.UnsetSuperProperty(arg0,arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.UnsetSuperProperty");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the SDK's dictionary to Lua as a wrapped C# object, not as a Lua table, so scripts
	/// access it through the dictionary's registered members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSuperProperties(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				System.Collections.Generic.Dictionary<string, System.Object> o = ThinkingData.Analytics.TDAnalytics.GetSuperProperties();
				// PushSealed wraps the dictionary as userdata. The explicit generic argument in
				// the other branch names the same type.
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Collections.Generic.Dictionary<string, System.Object> o = ThinkingData.Analytics.TDAnalytics.GetSuperProperties(arg0);
				ToLua.PushSealed<System.Collections.Generic.Dictionary<string, System.Object>>(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.GetSuperProperties");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearSuperProperties(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ThinkingData.Analytics.TDAnalytics.ClearSuperProperties();
				return 0;
			}
			else if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				ThinkingData.Analytics.TDAnalytics.ClearSuperProperties(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.ClearSuperProperties");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the preset-properties object with PushObject, so Lua receives a reference to the C#
	/// instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPresetProperties(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ThinkingData.Analytics.TDPresetProperties o = ThinkingData.Analytics.TDAnalytics.GetPresetProperties();
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				ThinkingData.Analytics.TDPresetProperties o = ThinkingData.Analytics.TDAnalytics.GetPresetProperties(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.GetPresetProperties");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The handler is read with the generic CheckObject&lt;T&gt;, which raises if index 1 does not
	/// hold that handler type. A second argument must be a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDynamicSuperProperties(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ThinkingData.Analytics.TDDynamicSuperPropertiesHandler arg0 = (ThinkingData.Analytics.TDDynamicSuperPropertiesHandler)ToLua.CheckObject<ThinkingData.Analytics.TDDynamicSuperPropertiesHandler>(L, 1);
				ThinkingData.Analytics.TDAnalytics.SetDynamicSuperProperties(arg0);
				return 0;
			}
			else if (count == 2)
			{
				ThinkingData.Analytics.TDDynamicSuperPropertiesHandler arg0 = (ThinkingData.Analytics.TDDynamicSuperPropertiesHandler)ToLua.CheckObject<ThinkingData.Analytics.TDDynamicSuperPropertiesHandler>(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				ThinkingData.Analytics.TDAnalytics.SetDynamicSuperProperties(arg0,arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.SetDynamicSuperProperties");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One event name, optionally followed by a trailing string, chosen by count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TimeEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				ThinkingData.Analytics.TDAnalytics.TimeEvent(arg0);
				return 0;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				ThinkingData.Analytics.TDAnalytics.TimeEvent(arg0,arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.TimeEvent");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// At counts 1 and 2, overloads are chosen by type. The dictionary form is tested before the
	/// string form, and for count 2 the order is (dictionary, string), (string, string), then
	/// (dictionary, DateTime). Count 3 is strict: dictionary, DateTime, string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UserSet(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<string, object>>(L, 1))
			{
				System.Collections.Generic.Dictionary<string, System.Object> arg0 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.ToObject(L, 1);
				ThinkingData.Analytics.TDAnalytics.UserSet(arg0);
				return 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.String>(L, 1))
			{
				System.String arg0 = ToLua.ToString(L, 1);
				ThinkingData.Analytics.TDAnalytics.UserSet(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<string, object>, System.String>(L, 1))
			{
				System.Collections.Generic.Dictionary<string, System.Object> arg0 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.ToObject(L, 1);
				System.String arg1 = ToLua.ToString(L, 2);
				ThinkingData.Analytics.TDAnalytics.UserSet(arg0,arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.String, System.String>(L, 1))
			{
				System.String arg0 = ToLua.ToString(L, 1);
				System.String arg1 = ToLua.ToString(L, 2);
				ThinkingData.Analytics.TDAnalytics.UserSet(arg0,arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<string, object>, System.DateTime>(L, 1))
			{
				System.Collections.Generic.Dictionary<string, System.Object> arg0 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.ToObject(L, 1);
				// StackTraits.To rather than Check is used here because CheckTypes already
				// validated the DateTime at index 2, so a second validation would only repeat it.
				System.DateTime arg1 = StackTraits<System.DateTime>.To(L, 2);
				ThinkingData.Analytics.TDAnalytics.UserSet(arg0,arg1);
				return 0;
			}
			else if (count == 3)
			{
				// The strict count-3 path raises at the first position with the wrong type.
				System.Collections.Generic.Dictionary<string, System.Object> arg0 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, System.Object>));
				System.DateTime arg1 = StackTraits<System.DateTime>.Check(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				ThinkingData.Analytics.TDAnalytics.UserSet(arg0,arg1,arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.UserSet");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Accepts a single property name or a List&lt;string&gt; of names, each optionally followed by
	/// a string. A list can also be followed by a DateTime, and count 3 adds both. The string form
	/// is tested before the list form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UserUnset(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<System.String>(L, 1))
			{
				System.String arg0 = ToLua.ToString(L, 1);
				ThinkingData.Analytics.TDAnalytics.UserUnset(arg0);
				return 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Collections.Generic.List<string>>(L, 1))
			{
				// Reached only when index 1 is a List<string> wrapped as C# userdata.
				System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)ToLua.ToObject(L, 1);
				ThinkingData.Analytics.TDAnalytics.UserUnset(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.String, System.String>(L, 1))
			{
				System.String arg0 = ToLua.ToString(L, 1);
				System.String arg1 = ToLua.ToString(L, 2);
				ThinkingData.Analytics.TDAnalytics.UserUnset(arg0,arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.List<string>, System.String>(L, 1))
			{
				System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)ToLua.ToObject(L, 1);
				System.String arg1 = ToLua.ToString(L, 2);
				ThinkingData.Analytics.TDAnalytics.UserUnset(arg0,arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.List<string>, System.DateTime>(L, 1))
			{
				System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)ToLua.ToObject(L, 1);
				System.DateTime arg1 = StackTraits<System.DateTime>.To(L, 2);
				ThinkingData.Analytics.TDAnalytics.UserUnset(arg0,arg1);
				return 0;
			}
			else if (count == 3)
			{
				// Count 3 accepts only list, DateTime and string; Check reads raise on the first
				// mismatch.
				System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.String>));
				System.DateTime arg1 = StackTraits<System.DateTime>.Check(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				ThinkingData.Analytics.TDAnalytics.UserUnset(arg0,arg1,arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.UserUnset");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same dispatch shape and branch order as UserSet: dictionary before string at count 1, then
	/// (dictionary, string), (string, string), (dictionary, DateTime) at count 2, and a strict
	/// three-argument form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UserSetOnce(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<string, object>>(L, 1))
			{
				System.Collections.Generic.Dictionary<string, System.Object> arg0 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.ToObject(L, 1);
				ThinkingData.Analytics.TDAnalytics.UserSetOnce(arg0);
				return 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.String>(L, 1))
			{
				System.String arg0 = ToLua.ToString(L, 1);
				ThinkingData.Analytics.TDAnalytics.UserSetOnce(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<string, object>, System.String>(L, 1))
			{
				System.Collections.Generic.Dictionary<string, System.Object> arg0 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.ToObject(L, 1);
				System.String arg1 = ToLua.ToString(L, 2);
				ThinkingData.Analytics.TDAnalytics.UserSetOnce(arg0,arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.String, System.String>(L, 1))
			{
				System.String arg0 = ToLua.ToString(L, 1);
				System.String arg1 = ToLua.ToString(L, 2);
				ThinkingData.Analytics.TDAnalytics.UserSetOnce(arg0,arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<string, object>, System.DateTime>(L, 1))
			{
				System.Collections.Generic.Dictionary<string, System.Object> arg0 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.ToObject(L, 1);
				System.DateTime arg1 = StackTraits<System.DateTime>.To(L, 2);
				ThinkingData.Analytics.TDAnalytics.UserSetOnce(arg0,arg1);
				return 0;
			}
			else if (count == 3)
			{
				System.Collections.Generic.Dictionary<string, System.Object> arg0 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, System.Object>));
				System.DateTime arg1 = StackTraits<System.DateTime>.Check(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				ThinkingData.Analytics.TDAnalytics.UserSetOnce(arg0,arg1,arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.UserSetOnce");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unlike its neighbours, UserAdd with one argument accepts only a dictionary, read strictly.
	/// At counts 2 and 3 the dictionary shapes are tried before the (string, object) shapes. The
	/// object check accepts any Lua value, so moving those branches earlier would capture calls
	/// meant for other overloads.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UserAdd(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.Collections.Generic.Dictionary<string, System.Object> arg0 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, System.Object>));
				ThinkingData.Analytics.TDAnalytics.UserAdd(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<string, object>, System.String>(L, 1))
			{
				System.Collections.Generic.Dictionary<string, System.Object> arg0 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.ToObject(L, 1);
				System.String arg1 = ToLua.ToString(L, 2);
				ThinkingData.Analytics.TDAnalytics.UserAdd(arg0,arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<string, object>, System.DateTime>(L, 1))
			{
				// (dictionary, string) has already been tried, so a dictionary followed by
				// anything else is tested here against DateTime.
				System.Collections.Generic.Dictionary<string, System.Object> arg0 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.ToObject(L, 1);
				System.DateTime arg1 = StackTraits<System.DateTime>.To(L, 2);
				ThinkingData.Analytics.TDAnalytics.UserAdd(arg0,arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.String, System.Object>(L, 1))
			{
				System.String arg0 = ToLua.ToString(L, 1);
				System.Object arg1 = ToLua.ToVarObject(L, 2);
				ThinkingData.Analytics.TDAnalytics.UserAdd(arg0,arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<string, object>, System.DateTime, System.String>(L, 1))
			{
				// The three-type check validates indexes 1 to 3 together before the unchecked To
				// and ToString reads.
				System.Collections.Generic.Dictionary<string, System.Object> arg0 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.ToObject(L, 1);
				System.DateTime arg1 = StackTraits<System.DateTime>.To(L, 2);
				System.String arg2 = ToLua.ToString(L, 3);
				ThinkingData.Analytics.TDAnalytics.UserAdd(arg0,arg1,arg2);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.String, System.Object, System.String>(L, 1))
			{
				// Property name, a value of any type, and a trailing string; tested after the
				// dictionary form of count 3.
				System.String arg0 = ToLua.ToString(L, 1);
				System.Object arg1 = ToLua.ToVarObject(L, 2);
				System.String arg2 = ToLua.ToString(L, 3);
				ThinkingData.Analytics.TDAnalytics.UserAdd(arg0,arg1,arg2);
				return 0;
			}
			// Reached, for example, by UserAdd(42, 1), since neither a dictionary nor a string
			// occupies index 1.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.UserAdd");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One string, or two strings, chosen by count; each read raises on a non-string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UserAddStr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				ThinkingData.Analytics.TDAnalytics.UserAddStr(arg0);
				return 0;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				ThinkingData.Analytics.TDAnalytics.UserAddStr(arg0,arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.UserAddStr");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirrors UserSet's dispatch: dictionary before string at count 1, the same three ordered
	/// shapes at count 2, and a strict dictionary, DateTime, string form at count 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UserAppend(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<string, object>>(L, 1))
			{
				System.Collections.Generic.Dictionary<string, System.Object> arg0 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.ToObject(L, 1);
				ThinkingData.Analytics.TDAnalytics.UserAppend(arg0);
				return 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.String>(L, 1))
			{
				System.String arg0 = ToLua.ToString(L, 1);
				ThinkingData.Analytics.TDAnalytics.UserAppend(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<string, object>, System.String>(L, 1))
			{
				System.Collections.Generic.Dictionary<string, System.Object> arg0 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.ToObject(L, 1);
				System.String arg1 = ToLua.ToString(L, 2);
				ThinkingData.Analytics.TDAnalytics.UserAppend(arg0,arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.String, System.String>(L, 1))
			{
				System.String arg0 = ToLua.ToString(L, 1);
				System.String arg1 = ToLua.ToString(L, 2);
				ThinkingData.Analytics.TDAnalytics.UserAppend(arg0,arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<string, object>, System.DateTime>(L, 1))
			{
				System.Collections.Generic.Dictionary<string, System.Object> arg0 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.ToObject(L, 1);
				System.DateTime arg1 = StackTraits<System.DateTime>.To(L, 2);
				ThinkingData.Analytics.TDAnalytics.UserAppend(arg0,arg1);
				return 0;
			}
			else if (count == 3)
			{
				System.Collections.Generic.Dictionary<string, System.Object> arg0 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, System.Object>));
				System.DateTime arg1 = StackTraits<System.DateTime>.Check(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				ThinkingData.Analytics.TDAnalytics.UserAppend(arg0,arg1,arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.UserAppend");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same dispatch and branch order as UserAppend, forwarded to UserUniqAppend.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UserUniqAppend(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<string, object>>(L, 1))
			{
				System.Collections.Generic.Dictionary<string, System.Object> arg0 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.ToObject(L, 1);
				ThinkingData.Analytics.TDAnalytics.UserUniqAppend(arg0);
				return 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.String>(L, 1))
			{
				System.String arg0 = ToLua.ToString(L, 1);
				ThinkingData.Analytics.TDAnalytics.UserUniqAppend(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<string, object>, System.String>(L, 1))
			{
				System.Collections.Generic.Dictionary<string, System.Object> arg0 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.ToObject(L, 1);
				System.String arg1 = ToLua.ToString(L, 2);
				ThinkingData.Analytics.TDAnalytics.UserUniqAppend(arg0,arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.String, System.String>(L, 1))
			{
				System.String arg0 = ToLua.ToString(L, 1);
				System.String arg1 = ToLua.ToString(L, 2);
				ThinkingData.Analytics.TDAnalytics.UserUniqAppend(arg0,arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<string, object>, System.DateTime>(L, 1))
			{
				System.Collections.Generic.Dictionary<string, System.Object> arg0 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.ToObject(L, 1);
				System.DateTime arg1 = StackTraits<System.DateTime>.To(L, 2);
				ThinkingData.Analytics.TDAnalytics.UserUniqAppend(arg0,arg1);
				return 0;
			}
			else if (count == 3)
			{
				System.Collections.Generic.Dictionary<string, System.Object> arg0 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, System.Object>));
				System.DateTime arg1 = StackTraits<System.DateTime>.Check(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				ThinkingData.Analytics.TDAnalytics.UserUniqAppend(arg0,arg1,arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.UserUniqAppend");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// No arguments call the parameterless overload; one string calls the overload that takes it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UserDelete(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ThinkingData.Analytics.TDAnalytics.UserDelete();
				return 0;
			}
			else if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				ThinkingData.Analytics.TDAnalytics.UserDelete(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.UserDelete");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The first argument must be a TDNetworkType enum, read with CheckObject. A second argument,
	/// if present, must be a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNetworkType(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ThinkingData.Analytics.TDNetworkType arg0 = (ThinkingData.Analytics.TDNetworkType)ToLua.CheckObject(L, 1, typeof(ThinkingData.Analytics.TDNetworkType));
				ThinkingData.Analytics.TDAnalytics.SetNetworkType(arg0);
				return 0;
			}
			else if (count == 2)
			{
				ThinkingData.Analytics.TDNetworkType arg0 = (ThinkingData.Analytics.TDNetworkType)ToLua.CheckObject(L, 1, typeof(ThinkingData.Analytics.TDNetworkType));
				System.String arg1 = ToLua.CheckString(L, 2);
				ThinkingData.Analytics.TDAnalytics.SetNetworkType(arg0,arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.SetNetworkType");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments; any argument raises from CheckArgsCount. The SDK's string is pushed as
	/// the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSDKVersion(IntPtr L)
	{
		try
		{
		    ToLua.CheckArgsCount(L, 0);
			System.String o = ThinkingData.Analytics.TDAnalytics.GetSDKVersion();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same zero-argument getter shape as GetSDKVersion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDeviceId(IntPtr L)
	{
		try
		{
		    ToLua.CheckArgsCount(L, 0);
			System.String o = ThinkingData.Analytics.TDAnalytics.GetDeviceId();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A TDTrackStatus enum, optionally followed by a string, chosen by count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTrackStatus(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ThinkingData.Analytics.TDTrackStatus arg0 = (ThinkingData.Analytics.TDTrackStatus)ToLua.CheckObject(L, 1, typeof(ThinkingData.Analytics.TDTrackStatus));
				ThinkingData.Analytics.TDAnalytics.SetTrackStatus(arg0);
				return 0;
			}
			else if (count == 2)
			{
				ThinkingData.Analytics.TDTrackStatus arg0 = (ThinkingData.Analytics.TDTrackStatus)ToLua.CheckObject(L, 1, typeof(ThinkingData.Analytics.TDTrackStatus));
				System.String arg1 = ToLua.CheckString(L, 2);
				ThinkingData.Analytics.TDAnalytics.SetTrackStatus(arg0,arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.SetTrackStatus");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a string for both forms. The one-argument form forwards a string to the SDK, and the
	/// result is pushed back as the only return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LightInstance(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				System.String o = ThinkingData.Analytics.TDAnalytics.LightInstance();
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String o = ThinkingData.Analytics.TDAnalytics.LightInstance(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.LightInstance");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly one argument. tolua_checkint64 reads it as a 64-bit integer, so a non-numeric value
	/// raises before the SDK is called.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalibrateTime(IntPtr L)
	{
		try
		{
		    ToLua.CheckArgsCount(L, 1);
			System.Int64 arg0 = (long)LuaDLL.tolua_checkint64(L, 1);
			ThinkingData.Analytics.TDAnalytics.CalibrateTime(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly one string, which is passed unchanged to the SDK.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalibrateTimeWithNtp(IntPtr L)
	{
		try
		{
		    ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			ThinkingData.Analytics.TDAnalytics.CalibrateTimeWithNtp(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A TDThirdPartyType enum, optionally followed by a property dictionary, and then optionally a
	/// string. Each read is strict, so a mismatch raises at its position.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnableThirdPartySharing(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ThinkingData.Analytics.Utils.TDThirdPartyType arg0 = (ThinkingData.Analytics.Utils.TDThirdPartyType)ToLua.CheckObject(L, 1, typeof(ThinkingData.Analytics.Utils.TDThirdPartyType));
				ThinkingData.Analytics.TDAnalytics.EnableThirdPartySharing(arg0);
				return 0;
			}
			else if (count == 2)
			{
				ThinkingData.Analytics.Utils.TDThirdPartyType arg0 = (ThinkingData.Analytics.Utils.TDThirdPartyType)ToLua.CheckObject(L, 1, typeof(ThinkingData.Analytics.Utils.TDThirdPartyType));
				System.Collections.Generic.Dictionary<string, System.Object> arg1 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, System.Object>));
				ThinkingData.Analytics.TDAnalytics.EnableThirdPartySharing(arg0,arg1);
				return 0;
			}
			else if (count == 3)
			{
				ThinkingData.Analytics.Utils.TDThirdPartyType arg0 = (ThinkingData.Analytics.Utils.TDThirdPartyType)ToLua.CheckObject(L, 1, typeof(ThinkingData.Analytics.Utils.TDThirdPartyType));
				System.Collections.Generic.Dictionary<string, System.Object> arg1 = (System.Collections.Generic.Dictionary<string, System.Object>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, System.Object>));
				System.String arg2 = ToLua.CheckString(L, 3);
				ThinkingData.Analytics.TDAnalytics.EnableThirdPartySharing(arg0,arg1,arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.EnableThirdPartySharing");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Zero-argument string getter, same shape as GetDeviceId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLocalRegion(IntPtr L)
	{
		try
		{
		    ToLua.CheckArgsCount(L, 0);
			System.String o = ThinkingData.Analytics.TDAnalytics.GetLocalRegion();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses among four Init overloads. With no arguments, a typed null TDConfig array goes to
	/// the array overload. With one argument, a single TDConfig is tested before an array of them.
	/// Two strings call the two-string overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// default of an array type is null; writing the type out pins the call to the
				// TDConfig[] overload.
				ThinkingData.Analytics.TDAnalytics.Init(default(ThinkingData.Analytics.TDConfig[]));
				return 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ThinkingData.Analytics.TDConfig>(L, 1))
			{
				ThinkingData.Analytics.TDConfig arg0 = (ThinkingData.Analytics.TDConfig)ToLua.ToObject(L, 1);
				ThinkingData.Analytics.TDAnalytics.Init(arg0);
				return 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ThinkingData.Analytics.TDConfig[]>(L, 1))
			{
				// ToObjectArray builds the TDConfig[] from the value that CheckTypes accepted as
				// an array of configs.
				ThinkingData.Analytics.TDConfig[] arg0 = ToLua.ToObjectArray<ThinkingData.Analytics.TDConfig>(L, 1);
				ThinkingData.Analytics.TDAnalytics.Init(arg0);
				return 0;
			}
			else if (count == 2)
			{
				// Two strings are forwarded in order; either one raises if it is not a string.
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				ThinkingData.Analytics.TDAnalytics.Init(arg0,arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ThinkingData.Analytics.TDAnalytics.Init");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs the Lua __eq metamethod. Both operands are cast to UnityEngine.Object, so a non-Unity
	/// object raises an InvalidCastException that becomes a Lua error. The comparison uses Unity's
	/// overloaded ==, which also treats a destroyed object as equal to null.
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
	/// Instance-field getter: index 1 holds the receiver the field is read from. A receiver that is
	/// not a TDAnalytics makes the cast throw, and the error is converted in the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startManually(IntPtr L)
	{
		// Declared outside the try so the catch can hand whatever was read as the receiver to the
		// error conversion, along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ThinkingData.Analytics.TDAnalytics obj = (ThinkingData.Analytics.TDAnalytics)o;
			System.Boolean ret = obj.startManually;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startManually on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableLog(IntPtr L)
	{
		object o = null;

		try
		{
			// Same receiver pattern as get_startManually; the boolean field is pushed as a Lua
			// boolean.
			o = ToLua.ToObject(L, 1);
			ThinkingData.Analytics.TDAnalytics obj = (ThinkingData.Analytics.TDAnalytics)o;
			System.Boolean ret = obj.enableLog;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableLog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_networkType(IntPtr L)
	{
		object o = null;

		try
		{
			// The enum field is pushed with ToLua.Push, so Lua receives the enum as tolua wraps it
			// rather than as a raw number.
			o = ToLua.ToObject(L, 1);
			ThinkingData.Analytics.TDAnalytics obj = (ThinkingData.Analytics.TDAnalytics)o;
			ThinkingData.Analytics.TDNetworkType ret = obj.networkType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index networkType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_configs(IntPtr L)
	{
		object o = null;

		try
		{
			// The TDConfig[] field is pushed as a C# array reference, so changes made through it
			// from Lua act on the array the instance holds.
			o = ToLua.ToObject(L, 1);
			ThinkingData.Analytics.TDAnalytics obj = (ThinkingData.Analytics.TDAnalytics)o;
			ThinkingData.Analytics.TDConfig[] ret = obj.configs;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index configs on a nil value");
		}
	}
}
