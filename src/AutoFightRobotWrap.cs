/// <summary>
/// Lets Lua scripts switch the hero's auto fight through ToLua, as SearchPathRobotWrap does for the
/// path robot: AutoFightRobot.ins:SwitchAutoFightState() (an auto button's click) turns it on or off.
/// </summary>
public class AutoFightRobotWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(AutoFightRobot), typeof(BehaviourMediator), null);
		L.RegFunction("SwitchAutoFightState", new LuaInterface.LuaCSFunction(SwitchAutoFightState));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("ins", new LuaInterface.LuaCSFunction(get_ins), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SwitchAutoFightState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			AutoFightRobot obj = (AutoFightRobot)LuaInterface.ToLua.CheckObject<AutoFightRobot>(L, 1);
			obj.SwitchAutoFightState();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ins(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, AutoFightRobot.ins);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
