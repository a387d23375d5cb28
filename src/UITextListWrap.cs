/// <summary>
/// Exposes a UITextList component to Lua through ToLua. Register maps Lua names onto static
/// callbacks. Each callback pulls the list and any argument off the Lua stack, forwards to the
/// component, and pushes back zero or one result. Methods check their argument count and types
/// strictly, while field accessors cast slot 1 directly and rely on the catch to report a nil or
/// wrong target. Every exception becomes a Lua error instead of crossing into native Lua code.
/// </summary>
public class UITextListWrap
{
	/// <summary>
	/// All registrations must sit between BeginClass and EndClass. Naming MonoBehaviour as the base
	/// lets inherited members resolve through the base class's table.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UITextList), typeof(UnityEngine.MonoBehaviour), (System.Type)null);
		L.RegFunction("Clear", new LuaInterface.LuaCSFunction(Clear));
		L.RegFunction("OnScroll", new LuaInterface.LuaCSFunction(OnScroll));
		L.RegFunction("OnDrag", new LuaInterface.LuaCSFunction(OnDrag));
		L.RegFunction("Add", new LuaInterface.LuaCSFunction(Add));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("textLabel", new LuaInterface.LuaCSFunction(get_textLabel), new LuaInterface.LuaCSFunction(set_textLabel));
		L.RegVar("scrollBar", new LuaInterface.LuaCSFunction(get_scrollBar), new LuaInterface.LuaCSFunction(set_scrollBar));
		L.RegVar("style", new LuaInterface.LuaCSFunction(get_style), new LuaInterface.LuaCSFunction(set_style));
		L.RegVar("paragraphHistory", new LuaInterface.LuaCSFunction(get_paragraphHistory), new LuaInterface.LuaCSFunction(set_paragraphHistory));
		// No setter is registered for paragraphCount or isValid, so Lua can read them but has no
		// callback to assign them.
		L.RegVar("paragraphCount", new LuaInterface.LuaCSFunction(get_paragraphCount), (LuaInterface.LuaCSFunction)null);
		L.RegVar("isValid", new LuaInterface.LuaCSFunction(get_isValid), (LuaInterface.LuaCSFunction)null);
		L.RegVar("scrollValue", new LuaInterface.LuaCSFunction(get_scrollValue), new LuaInterface.LuaCSFunction(set_scrollValue));
		L.EndClass();
	}

	/// <summary>
	/// Requires exactly one argument, the list itself, and returns nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UITextList uITextList = (UITextList)LuaInterface.ToLua.CheckObject<UITextList>(L, 1);
			uITextList.Clear();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnScroll(System.IntPtr L)
	{
		try
		{
			// Takes exactly two arguments: the list and a number. The number is narrowed from
			// Lua's double to float before OnScroll sees it.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UITextList uITextList = (UITextList)LuaInterface.ToLua.CheckObject<UITextList>(L, 1);
			float value = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uITextList.OnScroll(value);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnDrag(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UITextList uITextList = (UITextList)LuaInterface.ToLua.CheckObject<UITextList>(L, 1);
			// ToVector2 reads slot 2 without the type check that the Check calls perform. Only the
			// argument count of two is enforced here.
			UnityEngine.Vector2 delta = LuaInterface.ToLua.ToVector2(L, 2);
			uITextList.OnDrag(delta);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Add(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UITextList uITextList = (UITextList)LuaInterface.ToLua.CheckObject<UITextList>(L, 1);
			// CheckString takes slot 2 as a string; a table or object there raises a Lua error.
			string text = LuaInterface.ToLua.CheckString(L, 2);
			uITextList.Add(text);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The comparison goes through UnityEngine.Object's overloaded ==, so a destroyed list equals
	/// nil. A non-Unity operand makes a cast throw, which becomes a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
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
	/// Getters read the list from slot 1 without a type check. obj lives outside try so
	/// toluaL_exception can use it to report a nil target with the "attempt to index" message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_textLabel(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UILabel textLabel = ((UITextList)obj).textLabel;
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)textLabel);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index textLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_scrollBar(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIProgressBar scrollBar = ((UITextList)obj).scrollBar;
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)scrollBar);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollBar on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_style(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextList.Style style = ((UITextList)obj).style;
			// The enum is pushed as an enum object rather than a bare number. set_style converts
			// that same kind of value back.
			LuaInterface.ToLua.Push(L, (System.Enum)style);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index style on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_paragraphHistory(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			int paragraphHistory = ((UITextList)obj).paragraphHistory;
			LuaInterface.LuaDLL.lua_pushinteger(L, paragraphHistory);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index paragraphHistory on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_paragraphCount(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			int paragraphCount = ((UITextList)obj).paragraphCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, paragraphCount);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index paragraphCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isValid(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			bool isValid = ((UITextList)obj).isValid;
			LuaInterface.LuaDLL.lua_pushboolean(L, isValid);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isValid on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_scrollValue(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			float scrollValue = ((UITextList)obj).scrollValue;
			// The float is widened to double for Lua, so no precision is lost on the way out.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)scrollValue);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollValue on a nil value");
		}
	}

	/// <summary>
	/// Setters read the list from slot 1 and the value from slot 2, and return no results. A failed
	/// cast or conversion of either ends in the catch.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_textLabel(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextList uITextList = (UITextList)obj;
			UILabel textLabel = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			uITextList.textLabel = textLabel;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index textLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_scrollBar(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextList uITextList = (UITextList)obj;
			UIProgressBar scrollBar = (UIProgressBar)LuaInterface.ToLua.CheckObject<UIProgressBar>(L, 2);
			uITextList.scrollBar = scrollBar;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollBar on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_style(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextList uITextList = (UITextList)obj;
			// Slot 2 must convert to UITextList.Style, for example a value read back through the
			// style getter.
			UITextList.Style style = (UITextList.Style)LuaInterface.ToLua.CheckObject(L, 2, typeof(UITextList.Style));
			uITextList.style = style;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index style on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_paragraphHistory(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextList uITextList = (UITextList)obj;
			// The number is truncated toward zero, so 10.9 stores 10.
			int paragraphHistory = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uITextList.paragraphHistory = paragraphHistory;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index paragraphHistory on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_scrollValue(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UITextList uITextList = (UITextList)obj;
			// Narrowed from double to float, so a value like 0.1 is stored as the nearest float
			// and reads back slightly different.
			float scrollValue = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uITextList.scrollValue = scrollValue;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollValue on a nil value");
		}
	}
}
