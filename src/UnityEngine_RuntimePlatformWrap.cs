/*
 * Makes Unity's RuntimePlatform enum usable from Lua scripts, so each member can be read by name
 * and a number can be turned into a member. Register opens an enum table for the type, binds every
 * member name to a getter callback with no setter, and adds IntToEnum before closing the table. It
 * then installs CheckType and Push into the generic per-type trait slots, so other bound code that
 * checks or pushes a RuntimePlatform goes through these delegates. Each getter pushes a single
 * constant and reports one result.
 */
using System;
using LuaInterface;

public class UnityEngine_RuntimePlatformWrap
{
	/// <summary>
	/// Takes the Lua state being set up; the trait hooks at the end are only installed when this
	/// method runs.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Every RegVar and RegFunction call sits between BeginEnum and EndEnum, so each one is
		// bound to the table that BeginEnum opened for this type rather than to some other table.
		L.BeginEnum(typeof(UnityEngine.RuntimePlatform));
		// The setter argument is null on every entry, which makes these names read-only from Lua;
		// each read calls the getter, which pushes the constant again.
		L.RegVar("OSXEditor", get_OSXEditor, null);
		L.RegVar("OSXPlayer", get_OSXPlayer, null);
		L.RegVar("WindowsPlayer", get_WindowsPlayer, null);
		L.RegVar("WindowsEditor", get_WindowsEditor, null);
		L.RegVar("IPhonePlayer", get_IPhonePlayer, null);
		L.RegVar("Android", get_Android, null);
		L.RegVar("LinuxPlayer", get_LinuxPlayer, null);
		L.RegVar("LinuxEditor", get_LinuxEditor, null);
		L.RegVar("WebGLPlayer", get_WebGLPlayer, null);
		L.RegVar("WSAPlayerX86", get_WSAPlayerX86, null);
		L.RegVar("WSAPlayerX64", get_WSAPlayerX64, null);
		L.RegVar("WSAPlayerARM", get_WSAPlayerARM, null);
		L.RegVar("PS4", get_PS4, null);
		L.RegVar("XboxOne", get_XboxOne, null);
		L.RegVar("tvOS", get_tvOS, null);
		L.RegVar("Switch", get_Switch, null);
		// The getters are registered by the exact Lua-facing name given here, so renaming a string
		// changes what scripts must write, while renaming the callback only needs this line and
		// its method to agree.
		L.RegVar("Stadia", get_Stadia, null);
		L.RegVar("GameCoreXboxSeries", get_GameCoreXboxSeries, null);
		L.RegVar("GameCoreXboxOne", get_GameCoreXboxOne, null);
		L.RegVar("PS5", get_PS5, null);
		L.RegVar("EmbeddedLinuxArm64", get_EmbeddedLinuxArm64, null);
		L.RegVar("EmbeddedLinuxArm32", get_EmbeddedLinuxArm32, null);
		L.RegVar("EmbeddedLinuxX64", get_EmbeddedLinuxX64, null);
		L.RegVar("EmbeddedLinuxX86", get_EmbeddedLinuxX86, null);
		L.RegVar("LinuxServer", get_LinuxServer, null);
		L.RegVar("WindowsServer", get_WindowsServer, null);
		L.RegVar("OSXServer", get_OSXServer, null);
		L.RegVar("QNXArm32", get_QNXArm32, null);
		L.RegVar("QNXArm64", get_QNXArm64, null);
		L.RegVar("QNXX64", get_QNXX64, null);
		L.RegVar("QNXX86", get_QNXX86, null);
		L.RegVar("VisionOS", get_VisionOS, null);
		// This is the only function in the table; it is the way to get a member from a plain
		// number.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These trait slots are static and keyed by the enum type, so they are shared by every Lua
		// state, and a second Register call simply assigns them again.
		TypeTraits<UnityEngine.RuntimePlatform>.Check = CheckType;
		StackTraits<UnityEngine.RuntimePlatform>.Push = Push;
	}

	/// <summary>
	/// Forwards to ToLua.Push so that StackTraits gets a delegate with the signature it expects for
	/// this type.
	/// </summary>
	static void Push(IntPtr L, UnityEngine.RuntimePlatform arg)
    {
        ToLua.Push(L, arg);
    }

    /// <summary>
    /// Reports whether the Lua value at stack index pos counts as this enum, answering through a
    /// bool.
    /// </summary>
    static bool CheckType(IntPtr L, int pos)
    {
        return TypeChecker.CheckEnumType(typeof(UnityEngine.RuntimePlatform), L, pos);
    }

	/// <summary>
	/// The attribute lets native Lua code call this static method through a function pointer, which
	/// ahead-of-time compiled Mono builds need for every callback registered above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OSXEditor(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.OSXEditor);
		// The return value is the count of results left on the Lua stack, here the one constant
		// just pushed.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OSXPlayer(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.OSXPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WindowsPlayer(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.WindowsPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WindowsEditor(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.WindowsEditor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IPhonePlayer(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.IPhonePlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Android(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.Android);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LinuxPlayer(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.LinuxPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LinuxEditor(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.LinuxEditor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WebGLPlayer(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.WebGLPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WSAPlayerX86(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.WSAPlayerX86);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WSAPlayerX64(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.WSAPlayerX64);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WSAPlayerARM(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.WSAPlayerARM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PS4(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.PS4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_XboxOne(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.XboxOne);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tvOS(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.tvOS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Switch(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.Switch);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Stadia(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.Stadia);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameCoreXboxSeries(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.GameCoreXboxSeries);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameCoreXboxOne(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.GameCoreXboxOne);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PS5(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.PS5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EmbeddedLinuxArm64(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.EmbeddedLinuxArm64);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EmbeddedLinuxArm32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.EmbeddedLinuxArm32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EmbeddedLinuxX64(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.EmbeddedLinuxX64);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EmbeddedLinuxX86(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.EmbeddedLinuxX86);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LinuxServer(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.LinuxServer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WindowsServer(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.WindowsServer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OSXServer(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.OSXServer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_QNXArm32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.QNXArm32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_QNXArm64(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.QNXArm64);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_QNXX64(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.QNXX64);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_QNXX86(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.QNXX86);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VisionOS(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.VisionOS);
		// Like every getter above, this method ignores any arguments and depends only on the
		// member it names.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Argument 1 is read as a double and cast to int, which truncates toward zero, so 3.9
		// becomes 3. A non-numeric argument reads as 0. The int is then cast to the enum without
		// any range check, so a number that matches no member still produces an enum value
		// carrying that number.
		UnityEngine.RuntimePlatform arg0 = (UnityEngine.RuntimePlatform)(int)LuaDLL.lua_tonumber(L, 1);
		// The value goes back to Lua pushed the same way the named getters push theirs, so scripts
		// get the same kind of value either way.
		ToLua.Push(L, arg0);
		return 1;
	}
}
