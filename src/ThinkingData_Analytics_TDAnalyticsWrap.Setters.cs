/*
 * The setters of the four TDAnalytics instance fields that Register binds with RegVar: index 1
 * holds the receiver and index 2 the new value.
 */
using System;
using LuaInterface;

public partial class ThinkingData_Analytics_TDAnalyticsWrap
{
	/// <summary>
	/// Lua assigns through this as obj.startManually = value; the setter pushes nothing back, so it
	/// reports 0 results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startManually(IntPtr L)
	{
		// Declared before the try so the catch can pass whatever was read at index 1 into the
		// error, together with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A receiver that is not a TDAnalytics fails this cast, and a nil one fails at the
			// assignment below; both cases end in the catch.
			ThinkingData.Analytics.TDAnalytics obj = (ThinkingData.Analytics.TDAnalytics)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.startManually = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startManually on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableLog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ThinkingData.Analytics.TDAnalytics obj = (ThinkingData.Analytics.TDAnalytics)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.enableLog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableLog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_networkType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ThinkingData.Analytics.TDAnalytics obj = (ThinkingData.Analytics.TDAnalytics)o;
			// The value must be a TDNetworkType pushed from C#; an argument of another type is
			// rejected before the field changes.
			ThinkingData.Analytics.TDNetworkType arg0 = (ThinkingData.Analytics.TDNetworkType)ToLua.CheckObject(L, 2, typeof(ThinkingData.Analytics.TDNetworkType));
			obj.networkType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index networkType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_configs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ThinkingData.Analytics.TDAnalytics obj = (ThinkingData.Analytics.TDAnalytics)o;
			// The Lua argument becomes the TDConfig array that replaces the field as a whole;
			// nothing is merged with the old configs.
			ThinkingData.Analytics.TDConfig[] arg0 = ToLua.CheckObjectArray<ThinkingData.Analytics.TDConfig>(L, 2);
			obj.configs = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index configs on a nil value");
		}
	}
}
