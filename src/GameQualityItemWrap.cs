/*
 * Exposes the GameQualityItem enum to Lua as a read-only set of named values, plus IntToEnum for
 * turning a number into a member. Register must run before scripts use the enum. Besides the Lua
 * names, it installs CheckType and Push into ToLua's per-type trait slots, so generic ToLua code
 * tests for and pushes GameQualityItem values through these two methods.
 */
using System;
using LuaInterface;

public class GameQualityItemWrap
{
	public static void Register(LuaState L)
	{
		// Each RegVar passes a null setter, so the members can be read but not assigned from Lua.
		L.BeginEnum(typeof(GameQualityItem));
		L.RegVar("QUALITY_ITEM_OUT_LINE", get_QUALITY_ITEM_OUT_LINE, null);
		L.RegVar("QUALITY_ITEM_SHADOW", get_QUALITY_ITEM_SHADOW, null);
		L.RegVar("QUALITY_ITEM_PPI", get_QUALITY_ITEM_PPI, null);
		L.RegVar("QUALITY_ITEM_QUALITY", get_QUALITY_ITEM_QUALITY, null);
		L.RegVar("QUALITY_ITEM_OTHERS_EFFECT", get_QUALITY_ITEM_OTHERS_EFFECT, null);
		L.RegVar("QUALITY_ITEM_FIELD_VIEW", get_QUALITY_ITEM_FIELD_VIEW, null);
		L.RegVar("QUALITY_ITEM_OTHERS_PLAYER", get_QUALITY_ITEM_OTHERS_PLAYER, null);
		L.RegVar("QUALITY_ITEM_FACTION_PLAYER", get_QUALITY_ITEM_FACTION_PLAYER, null);
		L.RegVar("QUALITY_ITEM_TEAM_PLAYER", get_QUALITY_ITEM_TEAM_PLAYER, null);
		L.RegVar("QUALITY_ITEM_MONSTER", get_QUALITY_ITEM_MONSTER, null);
		L.RegVar("QUALITY_ITEM_SHOW_DROP_ITEM", get_QUALITY_ITEM_SHOW_DROP_ITEM, null);
		L.RegVar("QUALITY_ITEM_LIMIT_HDR", get_QUALITY_ITEM_LIMIT_HDR, null);
		L.RegVar("QUALITY_ITEM_OTHERS_TITLE", get_QUALITY_ITEM_OTHERS_TITLE, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<GameQualityItem>.Check = CheckType;
		StackTraits<GameQualityItem>.Push = Push;
	}

	private static void Push(IntPtr L, GameQualityItem arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Accepts the Lua value at pos only when TypeChecker recognises it as a GameQualityItem enum
	/// value.
	/// </summary>
	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(GameQualityItem), L, pos);
	}

	/// <summary>
	/// Each getter pushes one enum member and returns 1. None of them reads the stack arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QUALITY_ITEM_OUT_LINE(IntPtr L)
	{
		ToLua.Push(L, GameQualityItem.QUALITY_ITEM_OUT_LINE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QUALITY_ITEM_SHADOW(IntPtr L)
	{
		ToLua.Push(L, GameQualityItem.QUALITY_ITEM_SHADOW);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QUALITY_ITEM_PPI(IntPtr L)
	{
		ToLua.Push(L, GameQualityItem.QUALITY_ITEM_PPI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QUALITY_ITEM_QUALITY(IntPtr L)
	{
		ToLua.Push(L, GameQualityItem.QUALITY_ITEM_QUALITY);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QUALITY_ITEM_OTHERS_EFFECT(IntPtr L)
	{
		ToLua.Push(L, GameQualityItem.QUALITY_ITEM_OTHERS_EFFECT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QUALITY_ITEM_FIELD_VIEW(IntPtr L)
	{
		ToLua.Push(L, GameQualityItem.QUALITY_ITEM_FIELD_VIEW);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QUALITY_ITEM_OTHERS_PLAYER(IntPtr L)
	{
		ToLua.Push(L, GameQualityItem.QUALITY_ITEM_OTHERS_PLAYER);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QUALITY_ITEM_FACTION_PLAYER(IntPtr L)
	{
		ToLua.Push(L, GameQualityItem.QUALITY_ITEM_FACTION_PLAYER);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QUALITY_ITEM_TEAM_PLAYER(IntPtr L)
	{
		ToLua.Push(L, GameQualityItem.QUALITY_ITEM_TEAM_PLAYER);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QUALITY_ITEM_MONSTER(IntPtr L)
	{
		ToLua.Push(L, GameQualityItem.QUALITY_ITEM_MONSTER);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QUALITY_ITEM_SHOW_DROP_ITEM(IntPtr L)
	{
		ToLua.Push(L, GameQualityItem.QUALITY_ITEM_SHOW_DROP_ITEM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QUALITY_ITEM_LIMIT_HDR(IntPtr L)
	{
		ToLua.Push(L, GameQualityItem.QUALITY_ITEM_LIMIT_HDR);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QUALITY_ITEM_OTHERS_TITLE(IntPtr L)
	{
		ToLua.Push(L, GameQualityItem.QUALITY_ITEM_OTHERS_TITLE);
		return 1;
	}

	/// <summary>
	/// lua_tonumber yields 0 for a value that is not a number, and the cast truncates, so 3.9
	/// becomes 3. The int is cast to the enum without checking that it names a member, so an
	/// out-of-range number still comes back as a GameQualityItem holding that value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int arg = (int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, (GameQualityItem)arg);
		return 1;
	}
}
