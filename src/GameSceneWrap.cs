/*
 * Binds GameScene to ToLua in the same pattern. Register builds the Lua class, and each callback
 * checks its arguments, calls the scene member and returns the number of values pushed, with
 * exceptions raised as Lua errors. Scripts reach the shared scene through the read-only instance
 * variable and call its methods with colon syntax. EnterScene picks its overload by argument
 * count, and CloseCurrentScene takes a Lua function as its callback.
 */
using System;
using LuaInterface;

public class GameSceneWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameScene), typeof(object), null);
		L.RegFunction("AddContainerToLayer", new LuaCSFunction(AddContainerToLayer));
		L.RegFunction("ShowLayer", new LuaCSFunction(ShowLayer));
		L.RegFunction("CloseCurrentScene", new LuaCSFunction(CloseCurrentScene));
		L.RegFunction("EnterScene", new LuaCSFunction(EnterScene));
		L.RegFunction("GetCurSceneId", new LuaCSFunction(GetCurSceneId));
		L.RegFunction("New", _CreateGameScene);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// _isBusy is registered with a setter while isBusy has none, so any script write must
		// target _isBusy.
		L.RegVar("_isBusy", get__isBusy, set__isBusy);
		L.RegVar("instance", get_instance, null);
		L.RegVar("isBusy", get_isBusy, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGameScene(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				GameScene gameScene = new GameScene();
				ToLua.PushObject(L, gameScene);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameScene.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddContainerToLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameScene gameScene = (GameScene)ToLua.CheckObject<GameScene>(L, 1);
			// The layer type is a Lua number truncated toward zero, and argument 3 must be a
			// GameObject or CheckObject raises an error.
			int type = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.GameObject childGo = (UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			gameScene.AddContainerToLayer(type, childGo);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameScene gameScene = (GameScene)ToLua.CheckObject<GameScene>(L, 1);
			int type = (int)LuaDLL.luaL_checknumber(L, 2);
			gameScene.ShowLayer(type);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CloseCurrentScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameScene gameScene = (GameScene)ToLua.CheckObject<GameScene>(L, 1);
			// CheckDelegate turns the Lua function at argument 2 into an Action that the scene can
			// invoke later.
			Action callback = (Action)(object)ToLua.CheckDelegate<Action>(L, 2);
			gameScene.CloseCurrentScene(callback);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnterScene(IntPtr L)
	{
		try
		{
			// Four, five or six arguments choose the overload. Self, sceneId, enterType and arg
			// are always read; five adds delayTime and six adds a callback. For example,
			// scene:EnterScene(3, 1, nil, 0.5) takes the five-argument branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 4)
			{
				GameScene gameScene = (GameScene)ToLua.CheckObject<GameScene>(L, 1);
				int sceneId = (int)LuaDLL.luaL_checknumber(L, 2);
				int enterType = (int)LuaDLL.luaL_checknumber(L, 3);
				// ToVarObject accepts any Lua value, so arg is passed through to the scene without
				// a type check.
				object arg = ToLua.ToVarObject(L, 4);
				gameScene.EnterScene(sceneId, enterType, arg);
				return 0;
			}
			if (num == 5)
			{
				GameScene gameScene2 = (GameScene)ToLua.CheckObject<GameScene>(L, 1);
				int sceneId2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int enterType2 = (int)LuaDLL.luaL_checknumber(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				float delayTime = (float)LuaDLL.luaL_checknumber(L, 5);
				gameScene2.EnterScene(sceneId2, enterType2, arg2, delayTime);
				return 0;
			}
			if (num == 6)
			{
				GameScene gameScene3 = (GameScene)ToLua.CheckObject<GameScene>(L, 1);
				int sceneId3 = (int)LuaDLL.luaL_checknumber(L, 2);
				int enterType3 = (int)LuaDLL.luaL_checknumber(L, 3);
				object arg3 = ToLua.ToVarObject(L, 4);
				float delayTime2 = (float)LuaDLL.luaL_checknumber(L, 5);
				Action callback = (Action)(object)ToLua.CheckDelegate<Action>(L, 6);
				gameScene3.EnterScene(sceneId3, enterType3, arg3, delayTime2, callback);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: GameScene.EnterScene");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurSceneId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameScene gameScene = (GameScene)ToLua.CheckObject<GameScene>(L, 1);
			int curSceneId = gameScene.GetCurSceneId();
			LuaDLL.lua_pushinteger(L, curSceneId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__isBusy(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameScene gameScene = (GameScene)o;
			bool _isBusy = gameScene._isBusy;
			LuaDLL.lua_pushboolean(L, _isBusy);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _isBusy on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_instance(IntPtr L)
	{
		try
		{
			// This static getter never reads the stack, so scripts can read instance directly from
			// the class.
			ToLua.PushObject(L, GameScene.instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isBusy(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameScene gameScene = (GameScene)o;
			bool isBusy = gameScene.isBusy;
			LuaDLL.lua_pushboolean(L, isBusy);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isBusy on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__isBusy(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameScene gameScene = (GameScene)o;
			// luaL_checkboolean raises a Lua error unless argument 2 is a boolean, so a number
			// such as 1 is rejected rather than stored.
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			gameScene._isBusy = flag;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _isBusy on a nil value");
		}
	}
}
