/*
 * Publishes EnumState to Lua as named read-only values plus an IntToEnum converter. It also
 * installs hooks so ToLua's generic checks and pushes handle this enum. Register must run before
 * scripts or other bindings use the type. Each getter pushes one constant and returns 1, the
 * number of values left on the stack.
 */
using System;
using LuaInterface;

public class EnumStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(EnumState));
		// No setter is passed, so these names can only be read from Lua.
		L.RegVar("State_None", new LuaCSFunction(EnumStateWrap.get_State_None), null);
		L.RegVar("State_CantMove", new LuaCSFunction(EnumStateWrap.get_State_CantMove), null);
		L.RegVar("State_CantAttack", new LuaCSFunction(EnumStateWrap.get_State_CantAttack), null);
		L.RegVar("State_Dizziness", new LuaCSFunction(EnumStateWrap.get_State_Dizziness), null);
		L.RegVar("State_CantUseSkillAndAttack", new LuaCSFunction(EnumStateWrap.get_State_CantUseSkillAndAttack), null);
		L.RegVar("State_Transfiguration", new LuaCSFunction(EnumStateWrap.get_State_Transfiguration), null);
		L.RegVar("State_JianSu", new LuaCSFunction(EnumStateWrap.get_State_JianSu), null);
		L.RegVar("State_Hiding", new LuaCSFunction(EnumStateWrap.get_State_Hiding), null);
		L.RegVar("State_ContControl", new LuaCSFunction(EnumStateWrap.get_State_ContControl), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(EnumStateWrap.IntToEnum));
		L.EndEnum();
		// Installs CheckType and Push as ToLua's generic hooks for EnumState. Other bindings that
		// take or return this enum then go through them.
		TypeTraits<EnumState>.Check = new Func<IntPtr, int, bool>(EnumStateWrap.CheckType);
		StackTraits<EnumState>.Push = new Action<IntPtr, EnumState>(EnumStateWrap.Push);
	}

	private static void Push(IntPtr L, EnumState arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		// Returns true only when the stack slot at pos holds a value of the EnumState enum type.
		return TypeChecker.CheckEnumType(typeof(EnumState), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_State_None(IntPtr L)
	{
		ToLua.Push(L, EnumState.State_None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_State_CantMove(IntPtr L)
	{
		ToLua.Push(L, EnumState.State_CantMove);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_State_CantAttack(IntPtr L)
	{
		ToLua.Push(L, EnumState.State_CantAttack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_State_Dizziness(IntPtr L)
	{
		ToLua.Push(L, EnumState.State_Dizziness);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_State_CantUseSkillAndAttack(IntPtr L)
	{
		ToLua.Push(L, EnumState.State_CantUseSkillAndAttack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_State_Transfiguration(IntPtr L)
	{
		ToLua.Push(L, EnumState.State_Transfiguration);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_State_JianSu(IntPtr L)
	{
		ToLua.Push(L, EnumState.State_JianSu);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_State_Hiding(IntPtr L)
	{
		ToLua.Push(L, EnumState.State_Hiding);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_State_ContControl(IntPtr L)
	{
		ToLua.Push(L, EnumState.State_ContControl);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives 0 for a value that isn't a number, and the cast truncates, so 2.9
		// becomes 2. There is no range check, so an integer with no named member, such as 99,
		// still becomes an EnumState.
		EnumState e = (EnumState)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, e);
		return 1;
	}
}
