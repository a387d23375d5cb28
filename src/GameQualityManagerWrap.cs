/*
 * Exposes GameQualityManager to ToLua scripts. Register, called with a LuaState, builds a Lua
 * class table that maps script names to the static callbacks below. Each callback reads its
 * arguments off the Lua stack, calls the matching manager member, pushes any result and returns
 * how many values it pushed. Instance methods expect the manager as argument 1, so scripts call
 * them with colon syntax on the object from ins or New. Every callback catches exceptions and
 * raises them as Lua errors. The four static numbers and showPlayerNumber can be assigned from
 * script; the other variables are read-only.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static glue and no state of its own; every value read or written here lives on
/// GameQualityManager.
/// </summary>
public class GameQualityManagerWrap
{
	/// <summary>
	/// BeginClass and EndClass must bracket all RegFunction and RegVar calls. Scripts see the
	/// string names given here, so renaming a callback method leaves scripts unaffected, but
	/// changing a string breaks every script that uses the old name.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameQualityManager), typeof(object), null);
		L.RegFunction("InitManager", new LuaCSFunction(InitManager));
		L.RegFunction("AutoSetQuality", new LuaCSFunction(AutoSetQuality));
		L.RegFunction("GetIsLimitItem", new LuaCSFunction(GetIsLimitItem));
		L.RegFunction("SetQuality", new LuaCSFunction(SetQuality));
		L.RegFunction("SetQualityItem", new LuaCSFunction(SetQualityItem));
		L.RegFunction("OnQualityChange", new LuaCSFunction(OnQualityChange));
		L.RegFunction("GetQualityItemParam", new LuaCSFunction(GetQualityItemParam));
		L.RegFunction("GetQualityName", new LuaCSFunction(GetQualityName));
		L.RegFunction("GetQualityColor", new LuaCSFunction(GetQualityColor));
		L.RegFunction("SetHighFPS", new LuaCSFunction(SetHighFPS));
		L.RegFunction("GetIsHighFPS", new LuaCSFunction(GetIsHighFPS));
		L.RegFunction("SetPostProcessVolume", new LuaCSFunction(SetPostProcessVolume));
		L.RegFunction("GetIsPostProcessVolume", new LuaCSFunction(GetIsPostProcessVolume));
		// New accepts no arguments; any argument makes _CreateGameQualityManager raise an error.
		L.RegFunction("New", _CreateGameQualityManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The four static numbers get both a getter and a setter, so a script can overwrite these
		// shared values for every manager at once.
		L.RegVar("SHOW_PLAYER_MAX_NUMBER", new LuaCSFunction(get_SHOW_PLAYER_MAX_NUMBER), new LuaCSFunction(set_SHOW_PLAYER_MAX_NUMBER));
		L.RegVar("SHOW_PLAYER_DEFAULT_NUMBER", new LuaCSFunction(get_SHOW_PLAYER_DEFAULT_NUMBER), new LuaCSFunction(set_SHOW_PLAYER_DEFAULT_NUMBER));
		L.RegVar("SHOW_PLAYER_MIN_NUMBER", new LuaCSFunction(get_SHOW_PLAYER_MIN_NUMBER), new LuaCSFunction(set_SHOW_PLAYER_MIN_NUMBER));
		L.RegVar("SAFE_AREA_MAX_VALUE", new LuaCSFunction(get_SAFE_AREA_MAX_VALUE), new LuaCSFunction(set_SAFE_AREA_MAX_VALUE));
		// A null setter makes ins, NeedAutoSet, needShowTips, quality and autoQuality read-only
		// from Lua; showPlayerNumber is the only instance variable scripts can assign.
		L.RegVar("ins", get_ins, null);
		L.RegVar("NeedAutoSet", get_NeedAutoSet, null);
		L.RegVar("needShowTips", get_needShowTips, null);
		L.RegVar("quality", get_quality, null);
		L.RegVar("autoQuality", get_autoQuality, null);
		L.RegVar("showPlayerNumber", get_showPlayerNumber, set_showPlayerNumber);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets native Lua code call this static method on ahead-of-time compiled
	/// platforms; every callback in the class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGameQualityManager(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count, so a call such as GameQualityManager.New(1)
			// falls through to the error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				GameQualityManager gameQualityManager = new GameQualityManager();
				ToLua.PushObject(L, gameQualityManager);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameQualityManager.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitManager(IntPtr L)
	{
		try
		{
			// The count is zero because InitManager is static: scripts must call it with a dot,
			// and a colon call would add an argument and fail this check.
			ToLua.CheckArgsCount(L, 0);
			GameQualityManager.InitManager();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AutoSetQuality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error unless argument 1 is a GameQualityManager, so calling
			// with a dot and no self fails here.
			GameQualityManager gameQualityManager = (GameQualityManager)ToLua.CheckObject<GameQualityManager>(L, 1);
			gameQualityManager.AutoSetQuality();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetIsLimitItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameQualityManager gameQualityManager = (GameQualityManager)ToLua.CheckObject<GameQualityManager>(L, 1);
			// Argument 2 is checked against GameQualityItem before the cast, so a wrong type
			// becomes a Lua error rather than a cast failure.
			GameQualityItem item = (GameQualityItem)ToLua.CheckObject(L, 2, typeof(GameQualityItem));
			bool isLimitItem = gameQualityManager.GetIsLimitItem(item);
			LuaDLL.lua_pushboolean(L, isLimitItem);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetQuality(IntPtr L)
	{
		try
		{
			// The overload is chosen by count: two means self plus level, three adds a
			// QualitySetType. For example, mgr:SetQuality(2) takes the first branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				GameQualityManager gameQualityManager = (GameQualityManager)ToLua.CheckObject<GameQualityManager>(L, 1);
				// The cast truncates the Lua number toward zero, so 2.9 becomes level 2.
				int lv = (int)LuaDLL.luaL_checknumber(L, 2);
				gameQualityManager.SetQuality(lv);
				return 0;
			}
			if (num == 3)
			{
				GameQualityManager gameQualityManager2 = (GameQualityManager)ToLua.CheckObject<GameQualityManager>(L, 1);
				int lv2 = (int)LuaDLL.luaL_checknumber(L, 2);
				QualitySetType setType = (QualitySetType)ToLua.CheckObject(L, 3, typeof(QualitySetType));
				gameQualityManager2.SetQuality(lv2, setType);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: GameQualityManager.SetQuality");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetQualityItem(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Three arguments call SetQualityItem(item, autoSet); four append a float param.
			if (num == 3)
			{
				GameQualityManager gameQualityManager = (GameQualityManager)ToLua.CheckObject<GameQualityManager>(L, 1);
				GameQualityItem item = (GameQualityItem)ToLua.CheckObject(L, 2, typeof(GameQualityItem));
				bool autoSet = LuaDLL.luaL_checkboolean(L, 3);
				gameQualityManager.SetQualityItem(item, autoSet);
				return 0;
			}
			if (num == 4)
			{
				GameQualityManager gameQualityManager2 = (GameQualityManager)ToLua.CheckObject<GameQualityManager>(L, 1);
				GameQualityItem item2 = (GameQualityItem)ToLua.CheckObject(L, 2, typeof(GameQualityItem));
				bool autoSet2 = LuaDLL.luaL_checkboolean(L, 3);
				// The Lua number is a double and is narrowed to float here, losing precision
				// beyond about seven significant digits.
				float param = (float)LuaDLL.luaL_checknumber(L, 4);
				gameQualityManager2.SetQualityItem(item2, autoSet2, param);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: GameQualityManager.SetQualityItem");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnQualityChange(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// With two arguments, the type of argument 2 decides the overload. A GameQualityItem
			// is tried first, then a QualitySetType; any other two-argument call reaches the
			// throw.
			if (num == 2 && TypeChecker.CheckTypes<GameQualityItem>(L, 2))
			{
				GameQualityManager gameQualityManager = (GameQualityManager)ToLua.CheckObject<GameQualityManager>(L, 1);
				// An unchecked ToObject is enough here because CheckTypes has already matched the
				// type.
				GameQualityItem item = (GameQualityItem)ToLua.ToObject(L, 2);
				gameQualityManager.OnQualityChange(item);
				return 0;
			}
			if (num == 2 && TypeChecker.CheckTypes<QualitySetType>(L, 2))
			{
				GameQualityManager gameQualityManager2 = (GameQualityManager)ToLua.CheckObject<GameQualityManager>(L, 1);
				QualitySetType clientSetType = (QualitySetType)ToLua.ToObject(L, 2);
				gameQualityManager2.OnQualityChange(clientSetType);
				return 0;
			}
			// Three-argument calls are not type-tested before the branch is chosen; the Check
			// calls below raise the error if an argument does not match.
			if (num == 3)
			{
				GameQualityManager gameQualityManager3 = (GameQualityManager)ToLua.CheckObject<GameQualityManager>(L, 1);
				GameQualityItem item2 = (GameQualityItem)ToLua.CheckObject(L, 2, typeof(GameQualityItem));
				float param = (float)LuaDLL.luaL_checknumber(L, 3);
				gameQualityManager3.OnQualityChange(item2, param);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: GameQualityManager.OnQualityChange");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetQualityItemParam(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameQualityManager gameQualityManager = (GameQualityManager)ToLua.CheckObject<GameQualityManager>(L, 1);
			GameQualityItem type = (GameQualityItem)ToLua.CheckObject(L, 2, typeof(GameQualityItem));
			float qualityItemParam = gameQualityManager.GetQualityItemParam(type);
			// The float result is pushed as a Lua number, so scripts receive it widened to double.
			LuaDLL.lua_pushnumber(L, qualityItemParam);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetQualityName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameQualityManager gameQualityManager = (GameQualityManager)ToLua.CheckObject<GameQualityManager>(L, 1);
			// The index is truncated like SetQuality's level, and this wrapper applies no range
			// check before passing it on.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			string qualityName = gameQualityManager.GetQualityName(index);
			LuaDLL.lua_pushstring(L, qualityName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetQualityColor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameQualityManager gameQualityManager = (GameQualityManager)ToLua.CheckObject<GameQualityManager>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Color qualityColor = gameQualityManager.GetQualityColor(index);
			// ToLua.Push handles the Unity Color struct, so scripts receive a Color value.
			ToLua.Push(L, qualityColor);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetHighFPS(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameQualityManager gameQualityManager = (GameQualityManager)ToLua.CheckObject<GameQualityManager>(L, 1);
			bool high = LuaDLL.luaL_checkboolean(L, 2);
			gameQualityManager.SetHighFPS(high);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetIsHighFPS(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameQualityManager gameQualityManager = (GameQualityManager)ToLua.CheckObject<GameQualityManager>(L, 1);
			bool isHighFPS = gameQualityManager.GetIsHighFPS();
			LuaDLL.lua_pushboolean(L, isHighFPS);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPostProcessVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameQualityManager gameQualityManager = (GameQualityManager)ToLua.CheckObject<GameQualityManager>(L, 1);
			bool enable = LuaDLL.luaL_checkboolean(L, 2);
			gameQualityManager.SetPostProcessVolume(enable);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetIsPostProcessVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameQualityManager gameQualityManager = (GameQualityManager)ToLua.CheckObject<GameQualityManager>(L, 1);
			bool isPostProcessVolume = gameQualityManager.GetIsPostProcessVolume();
			LuaDLL.lua_pushboolean(L, isPostProcessVolume);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SHOW_PLAYER_MAX_NUMBER(IntPtr L)
	{
		try
		{
			// The static getters never read the stack, so the value is the same whether it is read
			// through the class or through an instance.
			LuaDLL.lua_pushinteger(L, GameQualityManager.SHOW_PLAYER_MAX_NUMBER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SHOW_PLAYER_DEFAULT_NUMBER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GameQualityManager.SHOW_PLAYER_DEFAULT_NUMBER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SHOW_PLAYER_MIN_NUMBER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GameQualityManager.SHOW_PLAYER_MIN_NUMBER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SAFE_AREA_MAX_VALUE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GameQualityManager.SAFE_AREA_MAX_VALUE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ins(IntPtr L)
	{
		try
		{
			// Scripts reach the shared manager through ins and then call the instance methods on
			// it with colon syntax.
			ToLua.PushObject(L, GameQualityManager.ins);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NeedAutoSet(IntPtr L)
	{
		// o is declared outside the try so the catch can hand it to toluaL_exception, which
		// reports indexing a nil value when no object was supplied.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// The cast throws if argument 1 is some other type; a null o instead fails at the
			// field read below, and both cases land in the catch.
			GameQualityManager gameQualityManager = (GameQualityManager)o;
			bool needAutoSet = gameQualityManager.NeedAutoSet;
			LuaDLL.lua_pushboolean(L, needAutoSet);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedAutoSet on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_needShowTips(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameQualityManager gameQualityManager = (GameQualityManager)o;
			bool needShowTips = gameQualityManager.needShowTips;
			LuaDLL.lua_pushboolean(L, needShowTips);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needShowTips on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_quality(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameQualityManager gameQualityManager = (GameQualityManager)o;
			int quality = gameQualityManager.quality;
			LuaDLL.lua_pushinteger(L, quality);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index quality on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_autoQuality(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameQualityManager gameQualityManager = (GameQualityManager)o;
			int autoQuality = gameQualityManager.autoQuality;
			LuaDLL.lua_pushinteger(L, autoQuality);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoQuality on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_showPlayerNumber(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameQualityManager gameQualityManager = (GameQualityManager)o;
			int num = gameQualityManager.showPlayerNumber;
			LuaDLL.lua_pushinteger(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showPlayerNumber on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SHOW_PLAYER_MAX_NUMBER(IntPtr L)
	{
		try
		{
			// Argument 1 is the table being assigned to and is ignored. The new value is argument
			// 2, truncated to int, so 7.5 stores 7.
			GameQualityManager.SHOW_PLAYER_MAX_NUMBER = (int)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SHOW_PLAYER_DEFAULT_NUMBER(IntPtr L)
	{
		try
		{
			GameQualityManager.SHOW_PLAYER_DEFAULT_NUMBER = (int)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SHOW_PLAYER_MIN_NUMBER(IntPtr L)
	{
		try
		{
			GameQualityManager.SHOW_PLAYER_MIN_NUMBER = (int)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SAFE_AREA_MAX_VALUE(IntPtr L)
	{
		try
		{
			GameQualityManager.SAFE_AREA_MAX_VALUE = (int)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_showPlayerNumber(IntPtr L)
	{
		object o = null;
		try
		{
			// Unlike the static setters, this one needs the instance at argument 1; a missing
			// object is reported with the nil-index message below.
			o = ToLua.ToObject(L, 1);
			GameQualityManager gameQualityManager = (GameQualityManager)o;
			// The integer is stored as given. This wrapper does not clamp it to
			// SHOW_PLAYER_MIN_NUMBER or SHOW_PLAYER_MAX_NUMBER, so any value a script passes
			// reaches the manager.
			int showPlayerNumber = (int)LuaDLL.luaL_checknumber(L, 2);
			gameQualityManager.showPlayerNumber = showPlayerNumber;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showPlayerNumber on a nil value");
		}
	}
}
