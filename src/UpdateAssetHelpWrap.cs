/*
 * Exposes the resource updater component to Lua scripts through ToLua. Register builds one Lua
 * class table that maps each script-visible name to a static callback here. Each callback reads
 * its arguments from the Lua stack, calls the matching member, pushes any result and returns how
 * many values it pushed. Instance members expect the updater object in stack slot 1, while static
 * members ignore or never read it. Any exception becomes a Lua error through toluaL_exception
 * rather than escaping into native code, and Register must run on the LuaState before any script
 * touches the class.
 */
using System;
using System.Collections;
using com.tornevex.proto;
using LuaInterface;

public class UpdateAssetHelpWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call between BeginClass and EndClass lands in the same class
	/// table, so new bindings must be added inside that pair or they attach to whatever class is
	/// open.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base type lets Lua lookups that miss here fall through to
		// the MonoBehaviour bindings, such as gameObject or enabled.
		L.BeginClass(typeof(UpdateAssetHelp), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("initResWebgl", initResWebgl);
		L.RegFunction("InitLocalVersionData", InitLocalVersionData);
		L.RegFunction("NeedAbsDownloadFile", NeedAbsDownloadFile);
		L.RegFunction("checkUpdate", checkUpdate);
		L.RegFunction("startUpdateAsset", startUpdateAsset);
		L.RegFunction("GetAppVersionName", GetAppVersionName);
		L.RegFunction("IsTestServer", IsTestServer);
		// The equality metamethod is routed through UnityEngine.Object so scripts get Unity's
		// overloaded comparison rather than raw reference equality.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes the field read-only from Lua, as for the three version file names
		// and the two current-version properties below.
		L.RegVar("versionFileName", get_versionFileName, null);
		L.RegVar("versionDataFileName", get_versionDataFileName, null);
		L.RegVar("versionPreDataFileName", get_versionPreDataFileName, null);
		// Fields with both getter and setter can be replaced by scripts, and the new value is
		// stored straight on the C# side.
		L.RegVar("server", get_server, set_server);
		L.RegVar("local", get_local, set_local);
		L.RegVar("streamAsset", get_streamAsset, set_streamAsset);
		L.RegVar("localData", get_localData, set_localData);
		L.RegVar("serverData", get_serverData, set_serverData);
		L.RegVar("streamAssetData", get_streamAssetData, set_streamAssetData);
		L.RegVar("desFileDir", get_desFileDir, set_desFileDir);
		L.RegVar("cacheRoot", get_cacheRoot, set_cacheRoot);
		L.RegVar("resRemoteState", get_resRemoteState, set_resRemoteState);
		L.RegVar("loadingUI", get_loadingUI, set_loadingUI);
		L.RegVar("updateType", get_updateType, set_updateType);
		L.RegVar("updateUrl", get_updateUrl, set_updateUrl);
		L.RegVar("currVersion", get_currVersion, null);
		L.RegVar("currResourceVersion", get_currResourceVersion, null);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute is what lets an AOT build hand this static method to
	/// native Lua as a function pointer, so every callback carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int initResWebgl(IntPtr L)
	{
		try
		{
			// One argument is required because scripts call this with colon syntax, which passes
			// the updater itself in slot 1.
			ToLua.CheckArgsCount(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)ToLua.CheckObject<UpdateAssetHelp>(L, 1);
			// The returned enumerator is only pushed to Lua; nothing in this wrapper steps through
			// it, so the caller must run it as a coroutine for any work to happen.
			IEnumerator ret = obj.initResWebgl();
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The exception is turned into a Lua error, and its return value goes straight back to
			// the Lua runtime instead of a result count.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitLocalVersionData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)ToLua.CheckObject<UpdateAssetHelp>(L, 1);
			// Like initResWebgl, this hands back an unstarted enumerator that the script side has
			// to drive.
			IEnumerator ret = obj.InitLocalVersionData();
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NeedAbsDownloadFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// NeedAbsDownloadFile is static, so slot 1 holds the FileVersion entry itself, not an
			// updater instance.
			FileVersion arg0 = (FileVersion)ToLua.CheckObject<FileVersion>(L, 1);
			bool ret = UpdateAssetHelp.NeedAbsDownloadFile(arg0);
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int checkUpdate(IntPtr L)
	{
		try
		{
			// The count of one is the colon-call self only; checkUpdate takes no further
			// arguments.
			ToLua.CheckArgsCount(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)ToLua.CheckObject<UpdateAssetHelp>(L, 1);
			long ret = obj.checkUpdate();
			// The long is pushed as a ToLua int64 rather than a plain Lua number, so a value above
			// 2^53 keeps its low digits instead of being rounded to a double.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int startUpdateAsset(IntPtr L)
	{
		try
		{
			// The updater in slot 1 must be a live UpdateAssetHelp, otherwise CheckObject raises a
			// Lua type error before startUpdateAsset runs.
			ToLua.CheckArgsCount(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)ToLua.CheckObject<UpdateAssetHelp>(L, 1);
			obj.startUpdateAsset();
			// Zero is returned because startUpdateAsset gives nothing back, so the Lua call yields
			// no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAppVersionName(IntPtr L)
	{
		try
		{
			// The static method is called with dot syntax, so any argument at all fails the count
			// check of zero.
			ToLua.CheckArgsCount(L, 0);
			string ret = UpdateAssetHelp.GetAppVersionName();
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsTestServer(IntPtr L)
	{
		try
		{
			// IsTestServer is per instance, so unlike GetAppVersionName it needs the updater in
			// slot 1.
			ToLua.CheckArgsCount(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)ToLua.CheckObject<UpdateAssetHelp>(L, 1);
			bool ret = obj.IsTestServer();
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject so either operand may be nil; a non-Unity
			// object in either slot fails the cast and is reported as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == also treats a destroyed component as equal to null, so a
			// script comparing a dead updater with nil gets true.
			bool ret = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_versionFileName(IntPtr L)
	{
		try
		{
			// Static fields are read without touching slot 1, so the getter works whether it is
			// reached through the class table or an instance.
			LuaDLL.lua_pushstring(L, UpdateAssetHelp.versionFileName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_versionDataFileName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, UpdateAssetHelp.versionDataFileName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_versionPreDataFileName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, UpdateAssetHelp.versionPreDataFileName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_server(IntPtr L)
	{
		// The object is declared before the try so the catch can hand it to toluaL_exception,
		// which uses the nil-index message when the lookup found no object.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)o;
			// The ResouceVersion is pushed by reference, so a script that changes fields on the
			// returned object changes the updater's own copy.
			ResouceVersion ret = obj.server;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Reading this field through a nil receiver makes the cast give null and the field
			// access throw, so this message is what the script sees.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index server on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_local(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)o;
			ResouceVersion ret = obj.local;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index local on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_streamAsset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)o;
			ResouceVersion ret = obj.streamAsset;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index streamAsset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_localData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)o;
			// AppVersion values are pushed with PushObject like the ResouceVersion fields, so they
			// too reach Lua as shared references.
			AppVersion ret = obj.localData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index localData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_serverData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)o;
			AppVersion ret = obj.serverData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_streamAssetData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)o;
			AppVersion ret = obj.streamAssetData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index streamAssetData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_desFileDir(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)o;
			string ret = obj.desFileDir;
			// The directory string is copied into a Lua string; changing it in Lua has no effect
			// until set_desFileDir is called.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index desFileDir on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cacheRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)o;
			string ret = obj.cacheRoot;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cacheRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resRemoteState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)o;
			UpdateAssetState ret = obj.resRemoteState;
			// The enum state goes out through the generic Push overload, giving scripts a ToLua
			// enum value rather than a bare integer.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resRemoteState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loadingUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)o;
			LoadingUI ret = obj.loadingUI;
			// The loading screen component is pushed as a Unity object, so scripts can call its
			// own bound members directly.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loadingUI on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_updateType(IntPtr L)
	{
		try
		{
			// updateType is static, so every updater shares one value and the getter reads no
			// stack slot.
			LuaDLL.lua_pushinteger(L, UpdateAssetHelp.updateType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_updateUrl(IntPtr L)
	{
		try
		{
			// updateUrl is static as well, so a change made through one instance is seen by all of
			// them.
			LuaDLL.lua_pushstring(L, UpdateAssetHelp.updateUrl);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_currVersion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)o;
			// currVersion has no setter; scripts change the current data only through localData,
			// serverData or streamAssetData.
			AppVersion ret = obj.currVersion;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currVersion on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_currResourceVersion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)o;
			ResouceVersion ret = obj.currResourceVersion;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currResourceVersion on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_server(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)o;
			// The new value sits in slot 2 because Lua passes the receiver first and the assigned
			// value second to a field setter.
			ResouceVersion arg0 = (ResouceVersion)ToLua.CheckObject<ResouceVersion>(L, 2);
			obj.server = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index server on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_local(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)o;
			// CheckObject rejects a value of any other type before the assignment, so a failed set
			// leaves the old value in place.
			ResouceVersion arg0 = (ResouceVersion)ToLua.CheckObject<ResouceVersion>(L, 2);
			obj.local = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index local on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_streamAsset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)o;
			ResouceVersion arg0 = (ResouceVersion)ToLua.CheckObject<ResouceVersion>(L, 2);
			obj.streamAsset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index streamAsset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_localData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)o;
			// AppVersion setters work like the ResouceVersion ones, storing the script's object by
			// reference without copying it.
			AppVersion arg0 = (AppVersion)ToLua.CheckObject<AppVersion>(L, 2);
			obj.localData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index localData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_serverData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)o;
			AppVersion arg0 = (AppVersion)ToLua.CheckObject<AppVersion>(L, 2);
			obj.serverData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_streamAssetData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)o;
			AppVersion arg0 = (AppVersion)ToLua.CheckObject<AppVersion>(L, 2);
			obj.streamAssetData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index streamAssetData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_desFileDir(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)o;
			// The string from slot 2 is stored as given; no path joining or separator cleanup
			// happens on the way in.
			string arg0 = ToLua.CheckString(L, 2);
			obj.desFileDir = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index desFileDir on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cacheRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.cacheRoot = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cacheRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_resRemoteState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)o;
			// Enums use the non-generic CheckObject with an explicit type, and the boxed result is
			// then unboxed into UpdateAssetState.
			UpdateAssetState arg0 = (UpdateAssetState)ToLua.CheckObject(L, 2, typeof(UpdateAssetState));
			obj.resRemoteState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resRemoteState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loadingUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpdateAssetHelp obj = (UpdateAssetHelp)o;
			// The loading screen must be a LoadingUI; passing a plain GameObject fails the check
			// instead of looking up the component.
			LoadingUI arg0 = (LoadingUI)ToLua.CheckObject<LoadingUI>(L, 2);
			obj.loadingUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loadingUI on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_updateType(IntPtr L)
	{
		try
		{
			// luaL_checknumber yields a double and the cast truncates toward zero, so a script
			// assigning 2.9 stores 2 and assigning -1.5 stores -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			UpdateAssetHelp.updateType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_updateUrl(IntPtr L)
	{
		try
		{
			// Slot 1 is the class table or instance the static field was set through and is never
			// read; only the value in slot 2 matters.
			string arg0 = ToLua.CheckString(L, 2);
			UpdateAssetHelp.updateUrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
