/*
 * Registers TDFirstEvent as a Lua class that derives from ThinkingAnalyticsEvent, with a
 * constructor and SetFirstCheckId. Scripts build an event with New(name, properties) and then call
 * SetFirstCheckId on it. Each callback checks its stack arguments, forwards them to the C# object
 * and turns exceptions into Lua errors.
 */
using System;
using LuaInterface;
using ThinkingAnalytics;



public class ThinkingAnalytics_TDFirstEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ThinkingAnalytics.TDFirstEvent), typeof(ThinkingAnalytics.ThinkingAnalyticsEvent), null);
		L.RegFunction("SetFirstCheckId", SetFirstCheckId);
		L.RegFunction("New", _CreateThinkingAnalytics_TDFirstEvent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateThinkingAnalytics_TDFirstEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				string eventName = ToLua.CheckString(L, 1);
				// properties must already be a C# Dictionary<string, object> object, so
				// CheckObject raises an error for a plain Lua table.
				System.Collections.Generic.Dictionary<string, object> properties = (System.Collections.Generic.Dictionary<string, object>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, object>));
				ThinkingAnalytics.TDFirstEvent obj = new ThinkingAnalytics.TDFirstEvent(eventName, properties);
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ThinkingAnalytics.TDFirstEvent.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFirstCheckId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Argument 1 is the event itself, so scripts call this as ev:SetFirstCheckId(id).
			ThinkingAnalytics.TDFirstEvent obj = (ThinkingAnalytics.TDFirstEvent)ToLua.CheckObject<ThinkingAnalytics.TDFirstEvent>(L, 1);
			string firstCheckId;
			firstCheckId = ToLua.CheckString(L, 2);
			obj.SetFirstCheckId(firstCheckId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
