/// <summary>
/// Lets Lua scripts drive a UITabPanel component through ToLua. Register builds the class table on
/// a LuaState and binds each Lua name to a static callback. Each callback reads its arguments off
/// the Lua stack, casts them to the panel or field types, calls into the panel, and returns how
/// many results it pushed. Any exception is caught and raised as a Lua error, so a bad script call
/// never unwinds through native Lua frames. Scripts use RegisterTabCheckFunc to build the delegate
/// that RegCheckFunc and the registerCheckFunc field take.
/// </summary>
public class UITabPanelWrap
{
	/// <summary>
	/// Every RegFunction and RegVar must sit between BeginClass and EndClass, or the name will not
	/// land on the UITabPanel table.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua find inherited members through the base
		// class's table, so only UITabPanel's own members are listed here.
		L.BeginClass(typeof(UITabPanel), typeof(UnityEngine.MonoBehaviour), (System.Type)null);
		L.RegFunction("RegCheckFunc", new LuaInterface.LuaCSFunction(RegCheckFunc));
		L.RegFunction("RegisterCheckFunc", new LuaInterface.LuaCSFunction(RegisterCheckFunc));
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		// __eq routes Lua's == to op_Equality below. __tostring reuses ToLua's shared formatter.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so reading or assigning the field from Lua
		// runs the matching get_ or set_ callback.
		L.RegVar("onChange", new LuaInterface.LuaCSFunction(get_onChange), new LuaInterface.LuaCSFunction(set_onChange));
		L.RegVar("current", new LuaInterface.LuaCSFunction(get_current), new LuaInterface.LuaCSFunction(set_current));
		L.RegVar("tabButtons", new LuaInterface.LuaCSFunction(get_tabButtons), new LuaInterface.LuaCSFunction(set_tabButtons));
		L.RegVar("contents", new LuaInterface.LuaCSFunction(get_contents), new LuaInterface.LuaCSFunction(set_contents));
		L.RegVar("rootToggle", new LuaInterface.LuaCSFunction(get_rootToggle), new LuaInterface.LuaCSFunction(set_rootToggle));
		L.RegVar("rootContent", new LuaInterface.LuaCSFunction(get_rootContent), new LuaInterface.LuaCSFunction(set_rootContent));
		L.RegVar("registerCheckFunc", new LuaInterface.LuaCSFunction(get_registerCheckFunc), new LuaInterface.LuaCSFunction(set_registerCheckFunc));
		L.RegVar("selectedIndex", new LuaInterface.LuaCSFunction(get_selectedIndex), new LuaInterface.LuaCSFunction(set_selectedIndex));
		// This is registered as a function, not a field. Calling it from Lua turns a Lua function
		// into a RegisterTabCheckFunc delegate.
		L.RegFunction("RegisterTabCheckFunc", new LuaInterface.LuaCSFunction(UITabPanel_RegisterTabCheckFunc));
		L.EndClass();
	}

	/// <summary>
	/// Passes a delegate to the panel's RegCheckFunc. The panel and the callback must be on the
	/// stack in that order, and nothing is returned to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RegCheckFunc(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error on any other count, so a call with a missing or
			// extra argument never reaches the panel.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UITabPanel uITabPanel = (UITabPanel)LuaInterface.ToLua.CheckObject<UITabPanel>(L, 1);
			// CheckDelegate converts slot 2 to the delegate type, so a plain Lua function can be
			// passed as well as a ready-made delegate.
			UITabPanel.RegisterTabCheckFunc func = (UITabPanel.RegisterTabCheckFunc)LuaInterface.ToLua.CheckDelegate<UITabPanel.RegisterTabCheckFunc>(L, 2);
			uITabPanel.RegCheckFunc(func);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the panel itself and calls its parameterless RegisterCheckFunc.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RegisterCheckFunc(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UITabPanel uITabPanel = (UITabPanel)LuaInterface.ToLua.CheckObject<UITabPanel>(L, 1);
			uITabPanel.RegisterCheckFunc();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UITabPanel uITabPanel = (UITabPanel)LuaInterface.ToLua.CheckObject<UITabPanel>(L, 1);
			uITabPanel.Init();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The comparison goes through UnityEngine.Object's overloaded ==, so a destroyed panel
	/// compares equal to nil and two handles to one component compare equal.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. A non-Unity operand makes this cast throw, and the
			// catch reports it as a Lua error.
			UnityEngine.Object a = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object b = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool b2 = a == b;
			LuaInterface.LuaDLL.lua_pushboolean(L, b2);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getters take the panel in slot 1 and push one value. obj is declared before try so the catch
	/// can pass it to toluaL_exception, which uses it to report a nil target with the "attempt to
	/// index" message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onChange(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.List<EventDelegate> onChange = ((UITabPanel)obj).onChange;
			// The list is pushed by reference, so adding or removing EventDelegate entries from
			// Lua changes the panel's own list.
			LuaInterface.ToLua.PushSealed(L, onChange);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index onChange on a nil value");
		}
	}

	/// <summary>
	/// current is static, so nothing is read from the stack. When no panel is set, Lua receives
	/// nil.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_current(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)UITabPanel.current);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_tabButtons(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIToggle[] tabButtons = ((UITabPanel)obj).tabButtons;
			// The array reaches Lua as an array object rather than a table copy, so element writes
			// from Lua land in the panel's array.
			LuaInterface.ToLua.Push(L, (System.Array)tabButtons);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index tabButtons on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_contents(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.GameObject[] contents = ((UITabPanel)obj).contents;
			LuaInterface.ToLua.Push(L, (System.Array)contents);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index contents on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rootToggle(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Transform rootToggle = ((UITabPanel)obj).rootToggle;
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)rootToggle);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rootToggle on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rootContent(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Transform rootContent = ((UITabPanel)obj).rootContent;
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)rootContent);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rootContent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_registerCheckFunc(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITabPanel.RegisterTabCheckFunc registerCheckFunc = ((UITabPanel)obj).registerCheckFunc;
			LuaInterface.ToLua.Push(L, (System.Delegate)registerCheckFunc);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index registerCheckFunc on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_selectedIndex(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			int selectedIndex = ((UITabPanel)obj).selectedIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, selectedIndex);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index selectedIndex on a nil value");
		}
	}

	/// <summary>
	/// Setters take the panel in slot 1 and the new value in slot 2, and push nothing. The panel
	/// cast is unchecked, so a nil or wrong-typed target throws and is reported through the catch.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onChange(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITabPanel uITabPanel = (UITabPanel)obj;
			// The value must already be a List<EventDelegate>, such as one read through the
			// getter. A value of another type raises a Lua error.
			System.Collections.Generic.List<EventDelegate> onChange = (System.Collections.Generic.List<EventDelegate>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<EventDelegate>));
			uITabPanel.onChange = onChange;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index onChange on a nil value");
		}
	}

	/// <summary>
	/// Slot 1 is ignored because current is static; only the value in slot 2 is read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_current(System.IntPtr L)
	{
		try
		{
			UITabPanel uITabPanel = (UITabPanel)LuaInterface.ToLua.CheckObject<UITabPanel>(L, 2);
			UITabPanel.current = uITabPanel;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_tabButtons(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITabPanel uITabPanel = (UITabPanel)obj;
			UIToggle[] tabButtons = LuaInterface.ToLua.CheckObjectArray<UIToggle>(L, 2);
			uITabPanel.tabButtons = tabButtons;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index tabButtons on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_contents(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITabPanel uITabPanel = (UITabPanel)obj;
			UnityEngine.GameObject[] contents = LuaInterface.ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			uITabPanel.contents = contents;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index contents on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rootToggle(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITabPanel uITabPanel = (UITabPanel)obj;
			UnityEngine.Transform rootToggle = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			uITabPanel.rootToggle = rootToggle;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rootToggle on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rootContent(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITabPanel uITabPanel = (UITabPanel)obj;
			UnityEngine.Transform rootContent = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			uITabPanel.rootContent = rootContent;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rootContent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_registerCheckFunc(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITabPanel uITabPanel = (UITabPanel)obj;
			// Accepts either a delegate built by RegisterTabCheckFunc or a plain Lua function,
			// which CheckDelegate wraps.
			UITabPanel.RegisterTabCheckFunc registerCheckFunc = (UITabPanel.RegisterTabCheckFunc)LuaInterface.ToLua.CheckDelegate<UITabPanel.RegisterTabCheckFunc>(L, 2);
			uITabPanel.registerCheckFunc = registerCheckFunc;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index registerCheckFunc on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_selectedIndex(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITabPanel uITabPanel = (UITabPanel)obj;
			// The Lua number is truncated toward zero, so 2.9 sets index 2 and -1.7 sets -1.
			int selectedIndex = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uITabPanel.selectedIndex = selectedIndex;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index selectedIndex on a nil value");
		}
	}

	/// <summary>
	/// Wraps a Lua function in a RegisterTabCheckFunc delegate and pushes it back as one result.
	/// With two arguments, the table in slot 2 is bound as self, so a method written as obj:OnCheck
	/// can be used.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UITabPanel_RegisterTabCheckFunc(System.IntPtr L)
	{
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Any count other than 1 takes the second branch. A call with no arguments therefore
			// fails in CheckLuaFunction, and arguments past the second are ignored.
			if (num == 1)
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				System.Delegate obj = LuaInterface.DelegateTraits<UITabPanel.RegisterTabCheckFunc>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else
			{
				LuaInterface.LuaFunction luaFunc = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj2 = LuaInterface.DelegateTraits<UITabPanel.RegisterTabCheckFunc>.Create(luaFunc, self);
				LuaInterface.ToLua.Push(L, obj2);
			}
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
