/// <summary>
/// Binds the static members of GameVars to Lua through tolua, so scripts can call its functions and
/// read or assign its fields as GameVars.name. Register maps every script-visible name to a
/// callback in this class. Each callback receives the raw Lua state, reads its arguments off the
/// Lua stack, touches the static GameVars member and pushes any result back. All callbacks share
/// only GameVars' static state, so a value assigned from Lua is the same one C# code reads next.
/// Register must run on a LuaState before any script touches GameVars. Every callback turns a
/// thrown C# exception into a Lua error.
/// </summary>
public class GameVarsWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must fall between BeginClass and EndClass, since EndClass
	/// closes the class table that the names are added to.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GameVars), typeof(System.Object));
		// Functions are called from Lua with a dot, as GameVars.init(), because each wrapper reads
		// its arguments starting at stack slot 1 and expects no instance there.
		L.RegFunction("init", init);
		L.RegFunction("IsOpenMainCamera", IsOpenMainCamera);
		L.RegFunction("ChangeMainCameraShowLayer", ChangeMainCameraShowLayer);
		L.RegFunction("getCommonObj", getCommonObj);
		L.RegFunction("SetConsoleDebugerState", SetConsoleDebugerState);
		L.RegFunction("GetConsoleDebugerState", GetConsoleDebugerState);
		L.RegFunction("SetIsUseSdkLogin", SetIsUseSdkLogin);
		L.RegFunction("SetIsPreUpdate", SetIsPreUpdate);
		L.RegFunction("SetIsIntranetRes", SetIsIntranetRes);
		// New is mapped to the constructor wrapper, and __tostring to tolua's shared helper, so
		// tostring() on a GameVars instance yields its ToString() result.
		L.RegFunction("New", _CreateGameVars);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter: reading GameVars.uiRoot in Lua runs
		// get_uiRoot, and assigning it runs set_uiRoot.
		L.RegVar("uiRoot", get_uiRoot, set_uiRoot);
		L.RegVar("mainCamera", get_mainCamera, set_mainCamera);
		L.RegVar("rawAssetsPath", get_rawAssetsPath, set_rawAssetsPath);
		L.RegVar("streamingAssetUrl", get_streamingAssetUrl, set_streamingAssetUrl);
		L.RegVar("loader", get_loader, set_loader);
		L.RegVar("tickUtils", get_tickUtils, set_tickUtils);
		L.RegVar("updateAssetHelp", get_updateAssetHelp, set_updateAssetHelp);
		L.RegVar("screenW", get_screenW, set_screenW);
		L.RegVar("screenH", get_screenH, set_screenH);
		L.RegVar("topLayer", get_topLayer, set_topLayer);
		L.RegVar("defaultFrameRate", get_defaultFrameRate, set_defaultFrameRate);
		L.RegVar("uiCamera", get_uiCamera, set_uiCamera);
		L.RegVar("isLoadRawRes", get_isLoadRawRes, set_isLoadRawRes);
		L.RegVar("isShieldStory", get_isShieldStory, set_isShieldStory);
		L.RegVar("isSplitAsset", get_isSplitAsset, set_isSplitAsset);
		L.RegVar("isHotUpdate", get_isHotUpdate, set_isHotUpdate);
		L.RegVar("isUseSdkLogin", get_isUseSdkLogin, set_isUseSdkLogin);
		L.RegVar("isIntranetRes", get_isIntranetRes, set_isIntranetRes);
		L.RegVar("isPreUpdate", get_isPreUpdate, set_isPreUpdate);
		L.RegVar("isOpenLog", get_isOpenLog, set_isOpenLog);
		L.RegVar("isMinPackage", get_isMinPackage, set_isMinPackage);
		L.RegVar("isAssetBundleEncrypt", get_isAssetBundleEncrypt, set_isAssetBundleEncrypt);
		L.RegVar("isDebug", get_isDebug, set_isDebug);
		L.RegVar("isWebGLPC", get_isWebGLPC, set_isWebGLPC);
		L.RegVar("streamAssetType", get_streamAssetType, set_streamAssetType);
		L.RegVar("localCacheAssetPath", get_localCacheAssetPath, set_localCacheAssetPath);
		L.RegVar("commonKey", get_commonKey, set_commonKey);
		L.RegVar("fileStr", get_fileStr, set_fileStr);
		// These three pass null as the setter, so scripts get no way to assign them; they can only
		// be read.
		L.RegVar("isSyncLuaShare", get_isSyncLuaShare, null);
		L.RegVar("updateType", get_updateType, null);
		L.RegVar("updateUrl", get_updateUrl, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the native Lua library call this static method through a function pointer
	/// on ahead-of-time builds, and every callback below carries it for the same reason. The int
	/// returned is the count of values left on the Lua stack as results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGameVars(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed, for example 0 for GameVars.New()
			// and 1 for GameVars.New(x).
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the parameterless form exists, so any argument count other than zero falls to
			// the error branch.
			if (count == 0)
			{
				GameVars obj = new GameVars();
				// PushObject wraps the new instance as userdata, and returning 1 tells Lua that
				// one result was pushed.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message, and its return value is
				// passed through so that the callback signature holds.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameVars.New");
			}
		}
		catch (System.Exception e)
		{
			// Any C# exception becomes a Lua error here, so it never unwinds across the native
			// call frame. The same catch closes every callback in this class.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GameVars.init with an exact arity check, so a call with any argument errors before
	/// init runs. Nothing is pushed, and the Lua call returns no values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int init(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			GameVars.init();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one boolean and hands it to GameVars.IsOpenMainCamera. It reports 0 results, so the
	/// Lua call returns nothing despite the "Is" in its name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IsOpenMainCamera(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// luaL_checkboolean accepts only a real boolean; nil, 0 or a string raise a type
			// error, so Lua truthiness does not apply. The same holds for every boolean argument
			// and setter below.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			GameVars.IsOpenMainCamera(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ChangeMainCameraShowLayer(System.IntPtr L)
	{
		try
		{
			// Exactly two arguments are required: a number at slot 1, then a boolean at slot 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Lua numbers arrive as double, and the cast truncates toward zero, so 5.9 is passed
			// as 5 and -0.5 as 0.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			GameVars.ChangeMainCameraShowLayer(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int getCommonObj(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UnityEngine.GameObject o = GameVars.getCommonObj();
			// PushSealed uses the GameObject metatable directly. That fits because GameObject is
			// sealed, so the object's runtime type can only be GameObject.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetConsoleDebugerState(System.IntPtr L)
	{
		try
		{
			// No argument is read, so whatever GameVars.SetConsoleDebugerState changes is decided
			// in that method, not by the script.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			GameVars.SetConsoleDebugerState();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetConsoleDebugerState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			System.Boolean o = GameVars.GetConsoleDebugerState();
			// The value is pushed as a Lua boolean, and returning 1 makes it the call's single
			// result.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetIsUseSdkLogin(System.IntPtr L)
	{
		try
		{
			// This function and the isUseSdkLogin variable setter are separate paths. This one
			// calls GameVars.SetIsUseSdkLogin, while assigning GameVars.isUseSdkLogin from Lua
			// writes the field directly.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			GameVars.SetIsUseSdkLogin(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetIsPreUpdate(System.IntPtr L)
	{
		try
		{
			// As with the login flag, this calls GameVars.SetIsPreUpdate, whereas assigning
			// GameVars.isPreUpdate from Lua goes through set_isPreUpdate and writes the field
			// directly.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			GameVars.SetIsPreUpdate(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetIsIntranetRes(System.IntPtr L)
	{
		try
		{
			// Routes through GameVars.SetIsIntranetRes, a different path from the direct field
			// write done by set_isIntranetRes.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			GameVars.SetIsIntranetRes(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getters read nothing from the stack and push exactly one value. ToLua.Push, unlike
	/// PushSealed, resolves the metatable from the object at push time.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_uiRoot(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, GameVars.uiRoot);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mainCamera(System.IntPtr L)
	{
		try
		{
			// Camera is a sealed Unity type, so PushSealed can use its metatable without
			// inspecting the object.
			LuaInterface.ToLua.PushSealed(L, GameVars.mainCamera);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rawAssetsPath(System.IntPtr L)
	{
		try
		{
			// The field is read again on every access, so a path changed later from C# shows up on
			// the next Lua read.
			LuaInterface.LuaDLL.lua_pushstring(L, GameVars.rawAssetsPath);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_streamingAssetUrl(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, GameVars.streamingAssetUrl);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_loader(System.IntPtr L)
	{
		try
		{
			// The loader is a reference type, so the script receives a handle to the same object
			// GameVars holds. Methods called on it from Lua act on that shared instance.
			LuaInterface.ToLua.Push(L, GameVars.loader);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_tickUtils(System.IntPtr L)
	{
		try
		{
			// Like the loader, the shared timer object is handed to Lua by reference rather than
			// copied.
			LuaInterface.ToLua.Push(L, GameVars.tickUtils);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_updateAssetHelp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, GameVars.updateAssetHelp);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_screenW(System.IntPtr L)
	{
		try
		{
			// The float is widened to a Lua number here, and set_screenW narrows it back to float.
			LuaInterface.LuaDLL.lua_pushnumber(L, GameVars.screenW);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_screenH(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, GameVars.screenH);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_topLayer(System.IntPtr L)
	{
		try
		{
			// A Transform is not sealed, so the general Push path is used and the metatable comes
			// from the object itself.
			LuaInterface.ToLua.Push(L, GameVars.topLayer);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_defaultFrameRate(System.IntPtr L)
	{
		try
		{
			// The value goes out as a Lua integer, which matches the int cast in
			// set_defaultFrameRate.
			LuaInterface.LuaDLL.lua_pushinteger(L, GameVars.defaultFrameRate);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_uiCamera(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, GameVars.uiCamera);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isLoadRawRes(System.IntPtr L)
	{
		try
		{
			// Each boolean getter from here through get_isWebGLPC pushes the current field as a
			// Lua boolean and reports one result.
			LuaInterface.LuaDLL.lua_pushboolean(L, GameVars.isLoadRawRes);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isShieldStory(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, GameVars.isShieldStory);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isSplitAsset(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, GameVars.isSplitAsset);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isHotUpdate(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, GameVars.isHotUpdate);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isUseSdkLogin(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, GameVars.isUseSdkLogin);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isIntranetRes(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, GameVars.isIntranetRes);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isPreUpdate(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, GameVars.isPreUpdate);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isOpenLog(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, GameVars.isOpenLog);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isMinPackage(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, GameVars.isMinPackage);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isAssetBundleEncrypt(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, GameVars.isAssetBundleEncrypt);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isDebug(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, GameVars.isDebug);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isWebGLPC(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, GameVars.isWebGLPC);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_streamAssetType(System.IntPtr L)
	{
		try
		{
			// The asset type is exposed as a Lua string, read fresh from the field each time.
			LuaInterface.LuaDLL.lua_pushstring(L, GameVars.streamAssetType);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_localCacheAssetPath(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, GameVars.localCacheAssetPath);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_commonKey(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, GameVars.commonKey);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fileStr(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, GameVars.fileStr);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isSyncLuaShare(System.IntPtr L)
	{
		try
		{
			// No setter is registered for isSyncLuaShare, so this getter is the only Lua access to
			// it.
			LuaInterface.LuaDLL.lua_pushboolean(L, GameVars.isSyncLuaShare);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_updateType(System.IntPtr L)
	{
		try
		{
			// updateType is pushed as a Lua integer. With no setter registered, scripts can read
			// it but not assign it.
			LuaInterface.LuaDLL.lua_pushinteger(L, GameVars.updateType);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_updateUrl(System.IntPtr L)
	{
		try
		{
			// updateUrl is likewise read-only from Lua; this getter pushes the current string on
			// each access.
			LuaInterface.LuaDLL.lua_pushstring(L, GameVars.updateUrl);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setters read the assigned value from stack slot 2, the slot where tolua places it when a
	/// static variable is assigned. CheckObject&lt;UIRoot&gt; raises a Lua error when that value is
	/// not a UIRoot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_uiRoot(System.IntPtr L)
	{
		try
		{
			GameVars.uiRoot = (UIRoot)LuaInterface.ToLua.CheckObject<UIRoot>(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mainCamera(System.IntPtr L)
	{
		try
		{
			// The non-generic CheckObject with typeof(Camera) makes the same kind of check as the
			// generic form, so a value that is not a Camera fails before the field changes.
			GameVars.mainCamera = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rawAssetsPath(System.IntPtr L)
	{
		try
		{
			// CheckString validates slot 2 as a string before the path is stored. The new path is
			// returned by the next get_rawAssetsPath call.
			GameVars.rawAssetsPath = LuaInterface.ToLua.CheckString(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_streamingAssetUrl(System.IntPtr L)
	{
		try
		{
			GameVars.streamingAssetUrl = LuaInterface.ToLua.CheckString(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_loader(System.IntPtr L)
	{
		try
		{
			// Assigning a new loader swaps the instance that every later get_loader call hands
			// out.
			GameVars.loader = (LoadUtil.GameLoader)LuaInterface.ToLua.CheckObject<LoadUtil.GameLoader>(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_tickUtils(System.IntPtr L)
	{
		try
		{
			// The timer object is replaced in the same way, checked as a TickUtils before it is
			// stored.
			GameVars.tickUtils = (TickUtils)LuaInterface.ToLua.CheckObject<TickUtils>(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_updateAssetHelp(System.IntPtr L)
	{
		try
		{
			GameVars.updateAssetHelp = (UpdateAssetHelp)LuaInterface.ToLua.CheckObject<UpdateAssetHelp>(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_screenW(System.IntPtr L)
	{
		try
		{
			// The double from Lua is cast to float, so 1280 stays exact but 0.1 is stored as about
			// 0.1000000015. Reading it back shows that rounding.
			GameVars.screenW = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_screenH(System.IntPtr L)
	{
		try
		{
			// The height is narrowed to float in the same way as the width.
			GameVars.screenH = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_topLayer(System.IntPtr L)
	{
		try
		{
			// A value that is not a Transform raises a Lua error, and topLayer keeps its old
			// value.
			GameVars.topLayer = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_defaultFrameRate(System.IntPtr L)
	{
		try
		{
			// The cast truncates toward zero, so assigning 59.9 stores 59 and 30.5 stores 30.
			GameVars.defaultFrameRate = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_uiCamera(System.IntPtr L)
	{
		try
		{
			// Mirrors set_mainCamera, with the same Camera type check on the value in slot 2.
			GameVars.uiCamera = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isLoadRawRes(System.IntPtr L)
	{
		try
		{
			// Like the function wrappers, this boolean setter rejects nil, numbers and strings, so
			// a script must assign true or false. The setters through set_isWebGLPC follow the
			// same rule.
			GameVars.isLoadRawRes = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isShieldStory(System.IntPtr L)
	{
		try
		{
			GameVars.isShieldStory = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isSplitAsset(System.IntPtr L)
	{
		try
		{
			GameVars.isSplitAsset = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isHotUpdate(System.IntPtr L)
	{
		try
		{
			GameVars.isHotUpdate = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isUseSdkLogin(System.IntPtr L)
	{
		try
		{
			// Writes the field directly, without calling GameVars.SetIsUseSdkLogin.
			GameVars.isUseSdkLogin = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isIntranetRes(System.IntPtr L)
	{
		try
		{
			GameVars.isIntranetRes = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isPreUpdate(System.IntPtr L)
	{
		try
		{
			// Writes the field directly, without calling GameVars.SetIsPreUpdate.
			GameVars.isPreUpdate = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isOpenLog(System.IntPtr L)
	{
		try
		{
			GameVars.isOpenLog = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isMinPackage(System.IntPtr L)
	{
		try
		{
			GameVars.isMinPackage = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isAssetBundleEncrypt(System.IntPtr L)
	{
		try
		{
			GameVars.assetBundleEncrypt = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isDebug(System.IntPtr L)
	{
		try
		{
			GameVars.isDebug = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isWebGLPC(System.IntPtr L)
	{
		try
		{
			GameVars.isWebGLPC = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_streamAssetType(System.IntPtr L)
	{
		try
		{
			// Any string is stored as given; this class does no check against a set of allowed
			// values.
			GameVars.streamAssetType = LuaInterface.ToLua.CheckString(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_localCacheAssetPath(System.IntPtr L)
	{
		try
		{
			// The cache path is stored unchanged, and the next get_localCacheAssetPath call
			// returns it.
			GameVars.localCacheAssetPath = LuaInterface.ToLua.CheckString(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_commonKey(System.IntPtr L)
	{
		try
		{
			GameVars.commonKey = LuaInterface.ToLua.CheckString(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fileStr(System.IntPtr L)
	{
		try
		{
			// The last setter follows the same pattern of reading a string from slot 2. No check
			// beyond the type check happens in this class.
			GameVars.fileStr = LuaInterface.ToLua.CheckString(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
