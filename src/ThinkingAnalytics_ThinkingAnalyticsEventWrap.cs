/*
 * Exposes the analytics event class to Lua. Register binds a constructor, a string conversion and
 * six properties to the Lua class table. Each bound function reads its arguments from the Lua
 * stack, works on the C# event and returns how many values it pushed back. Argument 1 of every
 * property function is the event instance itself, and setters take the new value as argument 2.
 * Register must run on a LuaState before scripts use the class, and every callback turns C#
 * exceptions into Lua errors rather than letting them cross the native boundary.
 */
using System;
using LuaInterface;

public class ThinkingAnalytics_ThinkingAnalyticsEventWrap
{
	public static void Register(LuaState L)
	{
		// Opens the class block with System.Object as base; every registration must sit between
		// this call and EndClass to land in that class table.
		L.BeginClass(typeof(ThinkingAnalytics.ThinkingAnalyticsEvent), typeof(System.Object));
		L.RegFunction("New", new LuaCSFunction(_CreateThinkingAnalytics_ThinkingAnalyticsEvent));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("EventType", new LuaCSFunction(get_EventType), new LuaCSFunction(set_EventType));
		// No setter is passed for EventName, or for Properties below, so scripts can only read
		// these two.
		L.RegVar("EventName", new LuaCSFunction(get_EventName), null);
		L.RegVar("Properties", new LuaCSFunction(get_Properties), null);
		L.RegVar("EventTime", new LuaCSFunction(get_EventTime), new LuaCSFunction(set_EventTime));
		L.RegVar("EventTimeZone", new LuaCSFunction(get_EventTimeZone), new LuaCSFunction(set_EventTimeZone));
		L.RegVar("ExtraId", new LuaCSFunction(get_ExtraId), new LuaCSFunction(set_ExtraId));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method when ahead-of-time compilation is
	/// used, which is why every callback here carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateThinkingAnalytics_ThinkingAnalyticsEvent(IntPtr L)
	{
		try
		{
			// The stack height is the argument count, and only the two-argument form is accepted;
			// New("login") with one argument falls to the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
                System.String arg0 = ToLua.CheckString(L, 1);
                // Argument 2 is checked against Dictionary<string, object>, so the script must
                // pass that C# object and not just any value.
                System.Collections.Generic.Dictionary<System.String,System.Object> arg1 = (System.Collections.Generic.Dictionary<System.String,System.Object>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.String, System.Object>));
				ThinkingAnalytics.ThinkingAnalyticsEvent obj = new ThinkingAnalytics.ThinkingAnalyticsEvent(arg0, arg1);
				ToLua.PushObject(L, obj);
				// One result, the new event, is left on the stack.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ThinkingAnalytics.ThinkingAnalyticsEvent.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EventType(IntPtr L)
	{
		// Declared outside the try so the catch can hand whatever was read from argument 1 to the
		// error report along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            // If argument 1 is nil the cast yields null and the property read throws, so control
            // lands in the catch; an object of another type fails the cast instead.
            System.Nullable<ThinkingAnalytics.ThinkingAnalyticsEvent.Type> ret = ((ThinkingAnalytics.ThinkingAnalyticsEvent)o).EventType;
            // EventType is nullable, so it goes through the nullable push rather than a plain enum
            // push.
            ToLua.PusNullable<ThinkingAnalytics.ThinkingAnalyticsEvent.Type>(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EventType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EventName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.String ret = ((ThinkingAnalytics.ThinkingAnalyticsEvent)o).EventName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EventName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Properties(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<System.String,System.Object> ret = ((ThinkingAnalytics.ThinkingAnalyticsEvent)o).Properties;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Properties on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EventTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.DateTime ret = ((ThinkingAnalytics.ThinkingAnalyticsEvent)o).EventTime;
			// DateTime is a struct, so it is pushed as a value.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EventTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EventTimeZone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.TimeZoneInfo ret = ((ThinkingAnalytics.ThinkingAnalyticsEvent)o).EventTimeZone;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EventTimeZone on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ExtraId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.String ret = ((ThinkingAnalytics.ThinkingAnalyticsEvent)o).ExtraId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ExtraId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EventType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ThinkingAnalytics.ThinkingAnalyticsEvent obj = (ThinkingAnalytics.ThinkingAnalyticsEvent)o;
            // Argument 2 is read as Nullable<Type> to match the property's type.
            System.Nullable<ThinkingAnalytics.ThinkingAnalyticsEvent.Type> arg0 = ToLua.CheckNullable<ThinkingAnalytics.ThinkingAnalyticsEvent.Type>(L, 2);
			obj.EventType = arg0;
			// Setters push nothing, so they report zero results.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EventType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EventTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ThinkingAnalytics.ThinkingAnalyticsEvent obj = (ThinkingAnalytics.ThinkingAnalyticsEvent)o;
            System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 2);
			obj.EventTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EventTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EventTimeZone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ThinkingAnalytics.ThinkingAnalyticsEvent obj = (ThinkingAnalytics.ThinkingAnalyticsEvent)o;
            System.TimeZoneInfo arg0 = (System.TimeZoneInfo)ToLua.CheckObject(L, 2, typeof(System.TimeZoneInfo));
			obj.EventTimeZone = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EventTimeZone on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ExtraId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ThinkingAnalytics.ThinkingAnalyticsEvent obj = (ThinkingAnalytics.ThinkingAnalyticsEvent)o;
            // Argument 2 must pass the string check before it replaces ExtraId.
            System.String arg0 = ToLua.CheckString(L, 2);
			obj.ExtraId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ExtraId on a nil value");
		}
	}
}
