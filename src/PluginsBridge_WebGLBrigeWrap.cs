/// <summary>
/// Registers PluginsBridge.WebGLBrige with a tolua Lua state so Lua scripts can create it and call
/// its methods and read its fields. Register binds each Lua name to one of the static callbacks in
/// this class, all between BeginClass and EndClass. Each callback reads its arguments off the Lua
/// stack, with the instance at index 1 for method calls, and checks their count and types. It then
/// calls the matching WebGLBrige member, pushes any result and returns how many values it pushed.
/// Methods with an optional argument pick an overload by stack size, and every callback turns a C#
/// exception into a Lua error. The class keeps no state of its own; the static values it exposes,
/// such as weChatSystemInfo, are shared by every Lua caller.
/// </summary>
public class PluginsBridge_WebGLBrigeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the Lua-side class for WebGLBrige with System.Object as its base. Every
		// RegFunction and RegVar that follows attaches to it until EndClass, so new entries must
		// be added before the EndClass call.
		L.BeginClass(typeof(PluginsBridge.WebGLBrige), typeof(System.Object));
		// The string is the name Lua scripts call, and it maps to the static callback below.
		// Renaming the string breaks every script that uses the old name, even if the C# method is
		// unchanged.
		L.RegFunction("reDownLoadPack", reDownLoadPack);
		L.RegFunction("setOnCallbackInfo", setOnCallbackInfo);
		L.RegFunction("setValue", setValue);
		L.RegFunction("init", init);
		// OnCameraPress and IsIosFirstTouched are static on WebGLBrige but are registered beside
		// the instance methods. Their callbacks read no self argument, so Lua must call them with
		// dot syntax.
		L.RegFunction("OnCameraPress", OnCameraPress);
		L.RegFunction("isInitSDK", isInitSDK);
		L.RegFunction("login", login);
		L.RegFunction("logout", logout);
		L.RegFunction("switchAccount", switchAccount);
		L.RegFunction("exit", exit);
		L.RegFunction("deal", deal);
		L.RegFunction("share", share);
		L.RegFunction("callOtherFunction", callOtherFunction);
		L.RegFunction("submitExtendData", submitExtendData);
		L.RegFunction("getValue", getValue);
		L.RegFunction("getAppTag", getAppTag);
		L.RegFunction("getAppInfo", getAppInfo);
		L.RegFunction("getCodeVersionUrl", getCodeVersionUrl);
		L.RegFunction("getAppJsonInfo", getAppJsonInfo);
		L.RegFunction("isLogined", isLogined);
		L.RegFunction("getUserID", getUserID);
		L.RegFunction("setConfigJson", setConfigJson);
		L.RegFunction("getConfig", getConfig);
		L.RegFunction("getJsonConfig", getJsonConfig);
		L.RegFunction("getSubChannel", getSubChannel);
		L.RegFunction("getMainChannel", getMainChannel);
		L.RegFunction("getAppID", getAppID);
		L.RegFunction("isFunctionSupported", isFunctionSupported);
		L.RegFunction("callBack", callBack);
		L.RegFunction("checkPermission", checkPermission);
		L.RegFunction("applyPermission", applyPermission);
		L.RegFunction("checkPermissionsRejectState", checkPermissionsRejectState);
		L.RegFunction("getSdkVersion", getSdkVersion);
		L.RegFunction("savePicture", savePicture);
		L.RegFunction("openGallery", openGallery);
		L.RegFunction("takePhoto", takePhoto);
		L.RegFunction("quit", quit);
		L.RegFunction("IsIosFirstTouched", IsIosFirstTouched);
		L.RegFunction("copyText", copyText);
		// "New" is the Lua constructor: WebGLBrige.New() returns a fresh instance built by the
		// parameterless constructor.
		L.RegFunction("New", _CreatePluginsBridge_WebGLBrige);
		// Lets Lua's tostring() print the wrapped object through tolua's generic handler.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// weChatSystemInfo is the only variable here with both a getter and a setter. It is
		// static, so a write from any Lua script replaces the value for every reader.
		L.RegVar("weChatSystemInfo", get_weChatSystemInfo, set_weChatSystemInfo);
		// A null setter makes the variable read-only from Lua. The five WX_ names each return a
		// fixed string.
		L.RegVar("WX_IOS", get_WX_IOS, null);
		L.RegVar("WX_ANDROID", get_WX_ANDROID, null);
		L.RegVar("WX_WINDOWS", get_WX_WINDOWS, null);
		L.RegVar("WX_MAC", get_WX_MAC, null);
		L.RegVar("WX_DEVTOOLS", get_WX_DEVTOOLS, null);
		// wechatPlatform is read-only here too: Lua can read the current static value but cannot
		// assign it.
		L.RegVar("wechatPlatform", get_wechatPlatform, null);
		// Unlike the static variables above, luaCallBack is read per instance, so its getter needs
		// the object at stack index 1.
		L.RegVar("luaCallBack", get_luaCallBack, null);
		// Closes the class table; anything registered after this call would not belong to
		// WebGLBrige.
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets this static method be handed to native Lua as a
	/// function pointer under ahead-of-time compilation, as on IL2CPP WebGL builds. Every callback
	/// here carries it, and a new callback needs it as well.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreatePluginsBridge_WebGLBrige(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values Lua passed. A constructor has no self, so
			// New() yields 0 and is accepted, while New(x) yields 1 and is rejected.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				PluginsBridge.WebGLBrige obj = new PluginsBridge.WebGLBrige();
				// Returning 1 tells Lua that exactly one value, the new object on top of the
				// stack, is the result of the call.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error with this message, so the script sees a clear failure instead
				// of getting an object.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PluginsBridge.WebGLBrige.New");
			}
		}
		catch (System.Exception e)
		{
			// Turns any C# exception into a Lua error so it never unwinds through native Lua
			// frames. The same catch closes every callback in this class.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int reDownLoadPack(System.IntPtr L)
	{
		try
		{
			// The count includes self. obj:reDownLoadPack(s) puts obj at index 1 and s at index 2,
			// so a call without obj, or with an extra argument, stops here before anything runs.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject verifies that index 1 holds a WebGLBrige and raises a Lua error
			// otherwise, for example when a script uses dot syntax where colon syntax was needed.
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.reDownLoadPack(arg0);
			// Returning 0 means no results, so the Lua call evaluates to nothing.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int setOnCallbackInfo(System.IntPtr L)
	{
		try
		{
			// Three stack slots are expected: self and then two strings, which are passed to
			// setOnCallbackInfo in stack order.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.setOnCallbackInfo(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int setValue(System.IntPtr L)
	{
		try
		{
			// Uses the same layout as setOnCallbackInfo: self followed by two strings, passed in
			// the order Lua supplied them.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.setValue(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int init(System.IntPtr L)
	{
		try
		{
			// Only self is expected, so init called with any extra argument is rejected.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			obj.init();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnCameraPress(System.IntPtr L)
	{
		try
		{
			// This method is static, so index 1 holds a GameObject rather than a WebGLBrige. The
			// call must be WebGLBrige.OnCameraPress(go, flag); a colon call would put the class at
			// index 1 and fail the GameObject check.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			// Requires a Lua boolean at index 2; nil or a number there raises a type error.
			System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			PluginsBridge.WebGLBrige.OnCameraPress(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int isInitSDK(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			System.Boolean o = obj.isInitSDK();
			// Pushes the boolean as a Lua boolean, and the return of 1 makes it the single result.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int login(System.IntPtr L)
	{
		try
		{
			// The count includes self, so obj:login() gives 1 and obj:login("x") gives 2, and the
			// branches below choose the C# overload from that.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				obj.login();
				return 0;
			}
			else if (count == 2)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				obj.login(arg0);
				return 0;
			}
			else
			{
				// Any other count falls through to this error. This covers a dot call with no
				// object (0) and a call with two or more arguments after self.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PluginsBridge.WebGLBrige.login");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int logout(System.IntPtr L)
	{
		try
		{
			// Uses the same count-based dispatch as login: 1 selects logout() and 2 selects
			// logout(string).
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				obj.logout();
				return 0;
			}
			else if (count == 2)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				obj.logout(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PluginsBridge.WebGLBrige.logout");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int switchAccount(System.IntPtr L)
	{
		try
		{
			// Same dispatch as login: 1 selects the no-argument overload and 2 passes the string
			// along.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				obj.switchAccount();
				return 0;
			}
			else if (count == 2)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				obj.switchAccount(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PluginsBridge.WebGLBrige.switchAccount");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int exit(System.IntPtr L)
	{
		try
		{
			// Same dispatch again. Any count other than 1 or 2 raises the error below instead of
			// calling exit.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				obj.exit();
				return 0;
			}
			else if (count == 2)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				obj.exit(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PluginsBridge.WebGLBrige.exit");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int deal(System.IntPtr L)
	{
		try
		{
			// Has a fixed count of 2 with no optional form, unlike login: the single string is
			// handed over unchanged.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.deal(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int share(System.IntPtr L)
	{
		try
		{
			// Self and one string only. The wrapper does not inspect the string before share
			// receives it.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.share(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int callOtherFunction(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			// luaL_checknumber returns a double and the cast truncates toward zero, so 3.7 becomes
			// 3 and -1.5 becomes -1. A value that is not a number at index 2 raises a type error.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.callOtherFunction(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int submitExtendData(System.IntPtr L)
	{
		try
		{
			// The string is passed through without parsing; any structure it carries is left to
			// submitExtendData.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.submitExtendData(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getValue(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.String o = obj.getValue(arg0);
			// lua_pushstring copies the returned C# string onto the Lua stack, and returning 1
			// makes it the only result.
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getAppTag(System.IntPtr L)
	{
		try
		{
			// Takes no argument besides self and returns one string to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			System.String o = obj.getAppTag();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getAppInfo(System.IntPtr L)
	{
		try
		{
			// Uses count dispatch like login, but both branches push one string, so Lua always
			// receives exactly one result.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				System.String o = obj.getAppInfo();
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String o = obj.getAppInfo(arg0);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PluginsBridge.WebGLBrige.getAppInfo");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getCodeVersionUrl(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			System.String o = obj.getCodeVersionUrl();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getAppJsonInfo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			System.Collections.Hashtable o = obj.getAppJsonInfo();
			// PushObject hands Lua the C# Hashtable itself as an object reference, not a copied
			// Lua table.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int isLogined(System.IntPtr L)
	{
		try
		{
			// With 1 value on the stack, isLogined() is called; with 2, the string overload is
			// called. Both push a Lua boolean.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				System.Boolean o = obj.isLogined();
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Boolean o = obj.isLogined(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PluginsBridge.WebGLBrige.isLogined");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getUserID(System.IntPtr L)
	{
		try
		{
			// Same count dispatch as getAppInfo; each branch returns one string.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				System.String o = obj.getUserID();
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String o = obj.getUserID(arg0);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PluginsBridge.WebGLBrige.getUserID");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int setConfigJson(System.IntPtr L)
	{
		try
		{
			// Has a fixed count of 2: self and the configuration string.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.setConfigJson(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getConfig(System.IntPtr L)
	{
		try
		{
			// Selects getConfig() or getConfig(string) by stack size; each returns one string.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				System.String o = obj.getConfig();
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String o = obj.getConfig(arg0);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PluginsBridge.WebGLBrige.getConfig");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getJsonConfig(System.IntPtr L)
	{
		try
		{
			// Takes no argument and returns a Hashtable through PushObject, the same way
			// getAppJsonInfo does.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			System.Collections.Hashtable o = obj.getJsonConfig();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getSubChannel(System.IntPtr L)
	{
		try
		{
			// Same two-way dispatch; the optional string goes to the one-argument overload.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				System.String o = obj.getSubChannel();
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String o = obj.getSubChannel(arg0);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PluginsBridge.WebGLBrige.getSubChannel");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getMainChannel(System.IntPtr L)
	{
		try
		{
			// Same pattern as getSubChannel.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				System.String o = obj.getMainChannel();
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String o = obj.getMainChannel(arg0);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PluginsBridge.WebGLBrige.getMainChannel");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getAppID(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				System.Int32 o = obj.getAppID();
				// The Int32 result is pushed with lua_pushinteger, so Lua sees it as a plain
				// number.
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Int32 o = obj.getAppID(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PluginsBridge.WebGLBrige.getAppID");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int isFunctionSupported(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			// Uses the same truncating cast as callOtherFunction, so 2.0 and 2.9 both query 2.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Boolean o = obj.isFunctionSupported(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int callBack(System.IntPtr L)
	{
		try
		{
			// Self and one string; nothing is pushed back to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.callBack(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int checkPermission(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The permission name string goes in and a boolean comes back as the single Lua
			// result.
			System.Boolean o = obj.checkPermission(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int applyPermission(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Returns nothing to Lua: unlike checkPermission, this callback pushes no value.
			obj.applyPermission(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int checkPermissionsRejectState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Self and one string; the boolean answer is pushed as the single result.
			System.Boolean o = obj.checkPermissionsRejectState(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getSdkVersion(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			// Takes no arguments and pushes the Int32 as a Lua number.
			System.Int32 o = obj.getSdkVersion();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int savePicture(System.IntPtr L)
	{
		try
		{
			// Three slots: self plus two strings, passed to savePicture in the order given.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.savePicture(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int openGallery(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			// Has no argument and no result; Lua receives nothing from this call.
			obj.openGallery();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int takePhoto(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			// Same shape as openGallery: self only, with nothing returned.
			obj.takePhoto();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int quit(System.IntPtr L)
	{
		try
		{
			// Count dispatch where the optional argument is a boolean rather than a string.
			// obj:quit(true) gives a count of 2 and calls quit(bool).
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				obj.quit();
				return 0;
			}
			else if (count == 2)
			{
				PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
				System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.quit(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PluginsBridge.WebGLBrige.quit");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsIosFirstTouched(System.IntPtr L)
	{
		try
		{
			// The count is 0 because the method is static and takes nothing. It must be called as
			// WebGLBrige.IsIosFirstTouched(); obj:IsIosFirstTouched() passes self and is rejected
			// here.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			System.Boolean o = PluginsBridge.WebGLBrige.IsIosFirstTouched();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int copyText(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PluginsBridge.WebGLBrige obj = (PluginsBridge.WebGLBrige)LuaInterface.ToLua.CheckObject<PluginsBridge.WebGLBrige>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The single string is passed to copyText unchanged, and no result is pushed.
			obj.copyText(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_weChatSystemInfo(System.IntPtr L)
	{
		try
		{
			// This static getter pushes the current object, so Lua sees whatever was last assigned
			// through the setter below or from C#.
			LuaInterface.ToLua.PushObject(L, PluginsBridge.WebGLBrige.weChatSystemInfo);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_WX_IOS(System.IntPtr L)
	{
		try
		{
			// The literal is written into this getter, so Lua always reads "ios" here regardless
			// of runtime state.
			LuaInterface.LuaDLL.lua_pushstring(L, "ios");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_WX_ANDROID(System.IntPtr L)
	{
		try
		{
			// This is a fixed literal as well; the other WX_ getters follow the same shape with
			// their own strings.
			LuaInterface.LuaDLL.lua_pushstring(L, "android");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_WX_WINDOWS(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "windows");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_WX_MAC(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "mac");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_WX_DEVTOOLS(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "devtools");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_wechatPlatform(System.IntPtr L)
	{
		try
		{
			// The static field is read on every access, so Lua sees changes made after
			// registration.
			LuaInterface.LuaDLL.lua_pushstring(L, PluginsBridge.WebGLBrige.wechatPlatform);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_luaCallBack(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception, which pairs
		// it with the nil-index message when the lookup fails.
		object o = null;

		try
		{
			// ToObject does no type check. If index 1 is nil or not a WebGLBrige, the cast or
			// field access on the next line throws and ends up in the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaInterface.LuaFunction ret = ((PluginsBridge.WebGLBrige)o).luaCallBack;
			// Pushes the LuaFunction reference held by this instance, so Lua gets the function
			// itself back.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index luaCallBack on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_weChatSystemInfo(System.IntPtr L)
	{
		try
		{
			// For a static variable, index 1 holds the class table and index 2 the new value.
			// CheckObject rejects anything that is not a WeChatSystemInfo before the shared field
			// is overwritten.
			PluginsBridge.WebGLBrige.weChatSystemInfo = (PluginsBridge.WeChatSystemInfo)LuaInterface.ToLua.CheckObject<PluginsBridge.WeChatSystemInfo>(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
