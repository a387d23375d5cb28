/*
 * Exposes AssetsManager to Lua. This covers loading prefabs and animation clips from two string
 * arguments, reference counting, keep-alive marking, clearing assets, collection, and the
 * fnCollectComplete callback slot. Apart from New, every bound member is static, so arguments
 * start at stack slot 1 with no instance in front. Each callback checks its argument count or
 * picks an overload by it, converts Lua values with the ToLua Check helpers, calls AssetsManager
 * and returns how many results it pushed. Thrown exceptions become Lua errors. A Lua function can
 * be stored in fnCollectComplete as a System.Action.
 */
using System;

public class AssetsManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
        L.BeginClass(typeof(AssetsManager), typeof(System.Object), null);
		L.RegFunction("LoadPrefabFromBundle", new LuaInterface.LuaCSFunction(LoadPrefabFromBundle));
		L.RegFunction("LoadAnimationClip", new LuaInterface.LuaCSFunction(LoadAnimationClip));
		L.RegFunction("LoadPrefab", new LuaInterface.LuaCSFunction(LoadPrefab));
		L.RegFunction("AddManuallyDestroyUrl", new LuaInterface.LuaCSFunction(AddManuallyDestroyUrl));
		L.RegFunction("AddManuallyDestroyUrls", new LuaInterface.LuaCSFunction(AddManuallyDestroyUrls));
		L.RegFunction("ClearAsset", new LuaInterface.LuaCSFunction(ClearAsset));
		L.RegFunction("ClearAssetsByPath", new LuaInterface.LuaCSFunction(ClearAssetsByPath));
		L.RegFunction("Collect", new LuaInterface.LuaCSFunction(Collect));
		L.RegFunction("Reset", new LuaInterface.LuaCSFunction(Reset));
		L.RegFunction("AddKeepLive", new LuaInterface.LuaCSFunction(AddKeepLive));
		L.RegFunction("AddRef", new LuaInterface.LuaCSFunction(AddRef));
		L.RegFunction("DelRef", new LuaInterface.LuaCSFunction(DelRef));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateAssetsManager));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// fnCollectComplete is the only variable and has both accessors, so scripts may read it or
		// assign a function to it.
		L.RegVar("fnCollectComplete", new LuaInterface.LuaCSFunction(get_fnCollectComplete), new LuaInterface.LuaCSFunction(set_fnCollectComplete));
		L.EndClass();
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateAssetsManager(IntPtr L)
	{
		try
		{
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // As with AppFacade.New, only the parameterless constructor is reachable, and passing
            // any argument raises the error below.
            if (count == 0)
			{
				AssetsManager obj = new AssetsManager();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AssetsManager.New");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LoadPrefabFromBundle(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
			// The result is typed as UnityEngine.Object, so the general Push is used. The typed
			// loaders below use PushSealed for their AnimationClip and GameObject results.
			UnityEngine.Object o = AssetsManager.LoadPrefabFromBundle(arg0, arg1);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAnimationClip(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.AnimationClip o = AssetsManager.LoadAnimationClip(arg0, arg1);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LoadPrefab(IntPtr L)
	{
		try
		{
			// Takes the same two strings as LoadPrefabFromBundle but returns a GameObject rather
			// than a plain UnityEngine.Object.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.GameObject o = AssetsManager.LoadPrefab(arg0, arg1);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddManuallyDestroyUrl(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			AssetsManager.AddManuallyDestroyUrl(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddManuallyDestroyUrls(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject is given the list type explicitly, so slot 1 must hold a value that
			// ToLua accepts as a List<string>.
			System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<string>));
			AssetsManager.AddManuallyDestroyUrls(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearAsset(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Takes a single path string. ClearAssetsByPath below accepts several at once as a
			// List<string>.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			AssetsManager.ClearAsset(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearAssetsByPath(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Has the same List<string> requirement as AddManuallyDestroyUrls.
			System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<string>));
			AssetsManager.ClearAssetsByPath(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Collect(IntPtr L)
	{
		try
		{
			// Collect and Reset take no arguments at all, and even one extra value fails
			// CheckArgsCount.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			AssetsManager.Collect();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			AssetsManager.Reset();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddKeepLive(IntPtr L)
	{
		try
		{
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // A bare path is passed with false for the flag. A second argument must be a boolean,
            // because luaL_checkboolean rejects other types.
            if (count == 1)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				AssetsManager.AddKeepLive(arg0, false);
				return 0;
			}
			else if (count == 2)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				AssetsManager.AddKeepLive(arg0, arg1);
				return 0;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: AssetsManager.AddKeepLive");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddRef(IntPtr L)
	{
		try
		{
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // Missing trailing arguments fall back to false and 1. AddRef("p") calls AddRef("p",
            // false, 1) and AddRef("p", true) calls AddRef("p", true, 1). A third argument is
            // truncated to an integer like the other numbers here.
            if (count == 1)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				AssetsManager.AddRef(arg0, false, 1);
				return 0;
			}
			else if (count == 2)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				AssetsManager.AddRef(arg0, arg1, 1);
				return 0;
			}
			else if (count == 3)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				AssetsManager.AddRef(arg0, arg1, arg2);
				return 0;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: AssetsManager.AddRef");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DelRef(IntPtr L)
	{
		try
		{
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // The defaults mirror AddRef, with both flags false. DelRef("p") becomes DelRef("p",
            // false, false) and DelRef("p", true) becomes DelRef("p", true, false). Passing no
            // arguments, or four or more, reaches the throw below.
            if (count == 1)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				AssetsManager.DelRef(arg0, false, false);
				return 0;
			}
			else if (count == 2)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				AssetsManager.DelRef(arg0, arg1, false);
				return 0;
			}
			else if (count == 3)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				AssetsManager.DelRef(arg0, arg1, arg2);
				return 0;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: AssetsManager.DelRef");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_fnCollectComplete(IntPtr L)
	{
		try
		{
			// Pushes the stored Action so scripts can read back whatever was assigned.
			LuaInterface.ToLua.Push(L, AssetsManager.fnCollectComplete);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fnCollectComplete(IntPtr L)
	{
		try
		{
			// The value comes from slot 2, after the indexed object. CheckDelegate wraps the Lua
			// value as a System.Action so that C# can invoke it later.
			AssetsManager.fnCollectComplete = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
