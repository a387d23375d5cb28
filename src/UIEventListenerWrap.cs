/// <summary>
/// Exposes the UIEventListener component to Lua by filling a class table with static callbacks that
/// work on the Lua stack. Register must run once against a LuaState: it opens the class with
/// MonoBehaviour as its base, binds methods, instance fields, static fields and delegate factories,
/// then closes the class. Each callback reads its arguments by stack slot, where slot 1 is the
/// receiver for instance members. It then calls into UIEventListener, pushes any result and returns
/// how many values it pushed. Every callback catches managed exceptions and turns them into Lua
/// errors through toluaL_exception. The delegate factories wrap Lua functions into the callback
/// types that the on* fields hold.
/// </summary>
public class UIEventListenerWrap
{
	/// <summary>
	/// Everything registered between BeginClass and EndClass goes onto the same class table, so a
	/// registration placed after EndClass would not be attached to UIEventListener.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming MonoBehaviour as the base lets a Lua lookup that misses on this table fall
		// through to the MonoBehaviour binding, provided that binding is registered as well.
		L.BeginClass(typeof(UIEventListener), typeof(UnityEngine.MonoBehaviour));
		// Methods registered here are meant for colon calls such as listener:OnClick(), because
		// each wrapper expects the component in stack slot 1.
		L.RegFunction("OnSubmit", new LuaInterface.LuaCSFunction(OnSubmit));
		L.RegFunction("OnClick", new LuaInterface.LuaCSFunction(OnClick));
		L.RegFunction("OnDoubleClick", new LuaInterface.LuaCSFunction(OnDoubleClick));
		L.RegFunction("OnHover", new LuaInterface.LuaCSFunction(OnHover));
		L.RegFunction("OnPress", new LuaInterface.LuaCSFunction(OnPress));
		L.RegFunction("OnSelect", new LuaInterface.LuaCSFunction(OnSelect));
		L.RegFunction("OnScroll", new LuaInterface.LuaCSFunction(OnScroll));
		L.RegFunction("OnDragStart", new LuaInterface.LuaCSFunction(OnDragStart));
		L.RegFunction("OnDrag", new LuaInterface.LuaCSFunction(OnDrag));
		L.RegFunction("OnDragOver", new LuaInterface.LuaCSFunction(OnDragOver));
		L.RegFunction("OnDragOut", new LuaInterface.LuaCSFunction(OnDragOut));
		L.RegFunction("OnDragEnd", new LuaInterface.LuaCSFunction(OnDragEnd));
		L.RegFunction("OnDrop", new LuaInterface.LuaCSFunction(OnDrop));
		L.RegFunction("OnKey", new LuaInterface.LuaCSFunction(OnKey));
		L.RegFunction("OnTooltip", new LuaInterface.LuaCSFunction(OnTooltip));
		// Clear, like the On* entries above it, is an instance method; SetSoundUrl and Get below
		// are static and take no receiver.
		L.RegFunction("Clear", new LuaInterface.LuaCSFunction(Clear));
		L.RegFunction("SetSoundUrl", new LuaInterface.LuaCSFunction(SetSoundUrl));
		L.RegFunction("Get", new LuaInterface.LuaCSFunction(Get));
		// __eq makes Lua's == between two listener userdata compare by Unity object identity
		// instead of by userdata identity.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter with a setter for one field name: a Lua read of listener.parameter
		// runs get_parameter, and an assignment runs set_parameter.
		L.RegVar("parameter", new LuaInterface.LuaCSFunction(get_parameter), new LuaInterface.LuaCSFunction(set_parameter));
		L.RegVar("onSubmit", new LuaInterface.LuaCSFunction(get_onSubmit), new LuaInterface.LuaCSFunction(set_onSubmit));
		L.RegVar("onClick", new LuaInterface.LuaCSFunction(get_onClick), new LuaInterface.LuaCSFunction(set_onClick));
		L.RegVar("onDoubleClick", new LuaInterface.LuaCSFunction(get_onDoubleClick), new LuaInterface.LuaCSFunction(set_onDoubleClick));
		L.RegVar("onHover", new LuaInterface.LuaCSFunction(get_onHover), new LuaInterface.LuaCSFunction(set_onHover));
		L.RegVar("onPress", new LuaInterface.LuaCSFunction(get_onPress), new LuaInterface.LuaCSFunction(set_onPress));
		L.RegVar("onSelect", new LuaInterface.LuaCSFunction(get_onSelect), new LuaInterface.LuaCSFunction(set_onSelect));
		L.RegVar("onScroll", new LuaInterface.LuaCSFunction(get_onScroll), new LuaInterface.LuaCSFunction(set_onScroll));
		L.RegVar("onDragStart", new LuaInterface.LuaCSFunction(get_onDragStart), new LuaInterface.LuaCSFunction(set_onDragStart));
		L.RegVar("onDrag", new LuaInterface.LuaCSFunction(get_onDrag), new LuaInterface.LuaCSFunction(set_onDrag));
		L.RegVar("onDragOver", new LuaInterface.LuaCSFunction(get_onDragOver), new LuaInterface.LuaCSFunction(set_onDragOver));
		L.RegVar("onDragOut", new LuaInterface.LuaCSFunction(get_onDragOut), new LuaInterface.LuaCSFunction(set_onDragOut));
		L.RegVar("onDragEnd", new LuaInterface.LuaCSFunction(get_onDragEnd), new LuaInterface.LuaCSFunction(set_onDragEnd));
		L.RegVar("onDrop", new LuaInterface.LuaCSFunction(get_onDrop), new LuaInterface.LuaCSFunction(set_onDrop));
		L.RegVar("onKey", new LuaInterface.LuaCSFunction(get_onKey), new LuaInterface.LuaCSFunction(set_onKey));
		L.RegVar("onTooltip", new LuaInterface.LuaCSFunction(get_onTooltip), new LuaInterface.LuaCSFunction(set_onTooltip));
		L.RegVar("needsActiveCollider", new LuaInterface.LuaCSFunction(get_needsActiveCollider), new LuaInterface.LuaCSFunction(set_needsActiveCollider));
		L.RegVar("m_soundUrl", new LuaInterface.LuaCSFunction(get_m_soundUrl), new LuaInterface.LuaCSFunction(set_m_soundUrl));
		// defaultSoundUrl and the sound handler on the next line are static, so their wrappers
		// never read a receiver from slot 1.
		L.RegVar("defaultSoundUrl", new LuaInterface.LuaCSFunction(get_defaultSoundUrl), new LuaInterface.LuaCSFunction(set_defaultSoundUrl));
		L.RegVar("onSoundManagerEventPlayOneShot2DHandler", new LuaInterface.LuaCSFunction(get_onSoundManagerEventPlayOneShot2DHandler), new LuaInterface.LuaCSFunction(set_onSoundManagerEventPlayOneShot2DHandler));
		// A null setter makes DefaultSoundUrl read-only from Lua. Lua keys are case-sensitive, so
		// this entry and defaultSoundUrl above are separate names.
		L.RegVar("DefaultSoundUrl", new LuaInterface.LuaCSFunction(get_DefaultSoundUrl), null);
		// Delegate type names are registered as functions, so a script builds a callback with a
		// call such as UIEventListener.VoidDelegate(fn) and can then assign it to the matching on*
		// field.
		L.RegFunction("OnSoundManager_UIEventPlayOneShot2DHandler", new LuaInterface.LuaCSFunction(UIEventListener_OnSoundManager_UIEventPlayOneShot2DHandler));
		L.RegFunction("BoolDelegate", new LuaInterface.LuaCSFunction(UIEventListener_BoolDelegate));
		L.RegFunction("KeyCodeDelegate", new LuaInterface.LuaCSFunction(UIEventListener_KeyCodeDelegate));
		L.RegFunction("ObjectDelegate", new LuaInterface.LuaCSFunction(UIEventListener_ObjectDelegate));
		L.RegFunction("VoidDelegate", new LuaInterface.LuaCSFunction(UIEventListener_VoidDelegate));
		L.RegFunction("VectorDelegate", new LuaInterface.LuaCSFunction(UIEventListener_VectorDelegate));
		L.RegFunction("FloatDelegate", new LuaInterface.LuaCSFunction(UIEventListener_FloatDelegate));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the native Lua runtime call this static method through a function pointer
	/// on ahead-of-time platforms; every wrapper below carries it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnSubmit(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount raises an error unless exactly one value, the receiver, is on the
			// stack, so a dot call such as listener.OnSubmit() with no argument fails here.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject<UIEventListener> rejects nil or a value of another type in slot 1, so
			// the call below never runs on a null receiver.
			UIEventListener obj = (UIEventListener)LuaInterface.ToLua.CheckObject<UIEventListener>(L, 1);
			// Calls the component's own OnSubmit, so a script can drive that handler by hand as if
			// the event had arrived.
			obj.OnSubmit();
			// Returning 0 tells Lua that the call produced no results.
			return 0;
		}
		catch (System.Exception e)
		{
			// The catch keeps the managed exception from unwinding through native Lua frames;
			// toluaL_exception raises it as a Lua error instead.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIEventListener obj = (UIEventListener)LuaInterface.ToLua.CheckObject<UIEventListener>(L, 1);
			// Uses the same contract as OnSubmit: one receiver argument, no results, forwarded to
			// the component method of the same name.
			obj.OnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDoubleClick(System.IntPtr L)
	{
		try
		{
			// Takes the receiver only.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIEventListener obj = (UIEventListener)LuaInterface.ToLua.CheckObject<UIEventListener>(L, 1);
			obj.OnDoubleClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnHover(System.IntPtr L)
	{
		try
		{
			// Two values are required here: the receiver and the boolean state that is passed on
			// to OnHover.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIEventListener obj = (UIEventListener)LuaInterface.ToLua.CheckObject<UIEventListener>(L, 1);
			// luaL_checkboolean accepts only a Lua boolean, so nil or a number in slot 2 raises an
			// error and is not read by Lua truthiness.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.OnHover(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnPress(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIEventListener obj = (UIEventListener)LuaInterface.ToLua.CheckObject<UIEventListener>(L, 1);
			// Like OnHover, the boolean from slot 2 is passed through unchanged.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.OnPress(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnSelect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIEventListener obj = (UIEventListener)LuaInterface.ToLua.CheckObject<UIEventListener>(L, 1);
			// OnSelect uses the same two-argument boolean contract.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.OnSelect(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnScroll(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIEventListener obj = (UIEventListener)LuaInterface.ToLua.CheckObject<UIEventListener>(L, 1);
			// Lua numbers arrive as double and are narrowed to float. For example, 0.1 becomes the
			// float nearest to it, which reads back as about 0.100000001490116.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.OnScroll(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDragStart(System.IntPtr L)
	{
		try
		{
			// The drag-start notification carries no payload beyond the receiver.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIEventListener obj = (UIEventListener)LuaInterface.ToLua.CheckObject<UIEventListener>(L, 1);
			obj.OnDragStart();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDrag(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIEventListener obj = (UIEventListener)LuaInterface.ToLua.CheckObject<UIEventListener>(L, 1);
			// ToVector2 builds a Unity Vector2 from the Lua-side vector in slot 2. Vector2 is a
			// struct, so OnDrag receives its own value.
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			obj.OnDrag(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDragOver(System.IntPtr L)
	{
		try
		{
			// OnDragOver, OnDragOut and OnDragEnd all share the one-argument, no-result contract.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIEventListener obj = (UIEventListener)LuaInterface.ToLua.CheckObject<UIEventListener>(L, 1);
			obj.OnDragOver();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDragOut(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIEventListener obj = (UIEventListener)LuaInterface.ToLua.CheckObject<UIEventListener>(L, 1);
			obj.OnDragOut();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDragEnd(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIEventListener obj = (UIEventListener)LuaInterface.ToLua.CheckObject<UIEventListener>(L, 1);
			obj.OnDragEnd();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDrop(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIEventListener obj = (UIEventListener)LuaInterface.ToLua.CheckObject<UIEventListener>(L, 1);
			// CheckObject with typeof(GameObject) requires a GameObject in slot 2 and errors on
			// anything else before OnDrop runs.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.OnDrop(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnKey(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIEventListener obj = (UIEventListener)LuaInterface.ToLua.CheckObject<UIEventListener>(L, 1);
			// The key must arrive as the KeyCode enum value that tolua wraps; the cast unboxes it
			// to the enum.
			UnityEngine.KeyCode arg0 = (UnityEngine.KeyCode)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.KeyCode));
			obj.OnKey(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnTooltip(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIEventListener obj = (UIEventListener)LuaInterface.ToLua.CheckObject<UIEventListener>(L, 1);
			// The tooltip state is a strict boolean, as in OnHover.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.OnTooltip(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIEventListener obj = (UIEventListener)LuaInterface.ToLua.CheckObject<UIEventListener>(L, 1);
			// Clear is forwarded unchanged; what it resets is decided by UIEventListener itself.
			obj.Clear();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetSoundUrl(System.IntPtr L)
	{
		try
		{
			// SetSoundUrl is static on UIEventListener, so there is no receiver: slot 1 is the
			// GameObject and slot 2 the sound string. It is called with a dot, as
			// UIEventListener.SetSoundUrl(go, url).
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			// CheckString raises a Lua error if slot 2 cannot be read as a string.
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			UIEventListener.SetSoundUrl(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Get(System.IntPtr L)
	{
		try
		{
			// Get is static too, so slot 1 holds the GameObject and not a listener.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			UIEventListener o = UIEventListener.Get(arg0);
			// The component returned by UIEventListener.Get is pushed as the single result, which
			// the return value of 1 reports.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. Casting both operands to UnityEngine.Object makes ==
			// use Unity's overloaded operator, under which a destroyed object compares equal to
			// null.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Two distinct Lua userdata that wrap the same component compare true here, where raw
			// userdata comparison would say false.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_parameter(System.IntPtr L)
	{
		// o is declared outside the try so that the catch can pass it to toluaL_exception and tell
		// a nil receiver apart from other failures.
		object o = null;

		try
		{
			// ToObject is used rather than CheckObject. A nil receiver yields null, the cast
			// succeeds, and the member access throws, which the catch reports with the message
			// naming the field.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// parameter can hold any object, so ret is typed as object.
			object ret = ((UIEventListener)o).parameter;
			// The generic Push picks the Lua representation from the runtime type of ret.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index parameter on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onSubmit(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// The delegate is returned as stored, including null when nothing is attached.
			UIEventListener.VoidDelegate ret = ((UIEventListener)o).onSubmit;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onSubmit on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onClick(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// onClick holds a VoidDelegate, the same type that the VoidDelegate factory at the end
			// of this class produces.
			UIEventListener.VoidDelegate ret = ((UIEventListener)o).onClick;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onClick on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onDoubleClick(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener.VoidDelegate ret = ((UIEventListener)o).onDoubleClick;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDoubleClick on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onHover(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// onHover, onPress, onSelect and onTooltip hold BoolDelegate values.
			UIEventListener.BoolDelegate ret = ((UIEventListener)o).onHover;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onHover on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onPress(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener.BoolDelegate ret = ((UIEventListener)o).onPress;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onPress on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onSelect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener.BoolDelegate ret = ((UIEventListener)o).onSelect;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onSelect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onScroll(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// onScroll holds a FloatDelegate, matching the float that OnScroll receives.
			UIEventListener.FloatDelegate ret = ((UIEventListener)o).onScroll;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onScroll on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onDragStart(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener.VoidDelegate ret = ((UIEventListener)o).onDragStart;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragStart on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onDrag(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// onDrag holds a VectorDelegate.
			UIEventListener.VectorDelegate ret = ((UIEventListener)o).onDrag;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrag on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onDragOver(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener.VoidDelegate ret = ((UIEventListener)o).onDragOver;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragOver on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onDragOut(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener.VoidDelegate ret = ((UIEventListener)o).onDragOut;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragOut on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onDragEnd(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener.VoidDelegate ret = ((UIEventListener)o).onDragEnd;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragEnd on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onDrop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// onDrop holds an ObjectDelegate.
			UIEventListener.ObjectDelegate ret = ((UIEventListener)o).onDrop;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onKey(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// onKey holds a KeyCodeDelegate.
			UIEventListener.KeyCodeDelegate ret = ((UIEventListener)o).onKey;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onKey on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onTooltip(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener.BoolDelegate ret = ((UIEventListener)o).onTooltip;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onTooltip on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_needsActiveCollider(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((UIEventListener)o).needsActiveCollider;
			// Primitive values such as this bool go through lua_pushboolean instead of the generic
			// Push.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index needsActiveCollider on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_soundUrl(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// m_soundUrl is stored per instance, unlike the static defaultSoundUrl read below.
			string ret = ((UIEventListener)o).m_soundUrl;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_soundUrl on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_defaultSoundUrl(System.IntPtr L)
	{
		try
		{
			// The field is static, so no receiver is read, and the catch uses the short form of
			// toluaL_exception because there is no object to report.
			LuaInterface.LuaDLL.lua_pushstring(L, UIEventListener.defaultSoundUrl);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onSoundManagerEventPlayOneShot2DHandler(System.IntPtr L)
	{
		try
		{
			// The handler is static, so Lua reads the single value shared by the whole class, not
			// one per component.
			LuaInterface.ToLua.Push(L, UIEventListener.onSoundManagerEventPlayOneShot2DHandler);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DefaultSoundUrl(System.IntPtr L)
	{
		try
		{
			// Reads the DefaultSoundUrl member, which Register exposes with a getter only.
			LuaInterface.LuaDLL.lua_pushstring(L, UIEventListener.DefaultSoundUrl);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_parameter(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Instance setters read the receiver from slot 1 and the new value from slot 2.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener obj = (UIEventListener)o;
			// ToVarObject converts whatever Lua value is in slot 2 into a managed object, so
			// parameter can carry numbers, strings, tables or userdata from scripts.
			object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			obj.parameter = arg0;

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index parameter on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onSubmit(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener obj = (UIEventListener)o;
			// CheckDelegate converts slot 2 into a VoidDelegate and raises an error for a value
			// that cannot become one.
			UIEventListener.VoidDelegate arg0 = (UIEventListener.VoidDelegate)LuaInterface.ToLua.CheckDelegate<UIEventListener.VoidDelegate>(L, 2);
			// Plain assignment replaces any delegate already held, so if two scripts set onSubmit
			// on the same component, only the later callback stays attached.
			obj.onSubmit = arg0;

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onSubmit on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onClick(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener obj = (UIEventListener)o;
			UIEventListener.VoidDelegate arg0 = (UIEventListener.VoidDelegate)LuaInterface.ToLua.CheckDelegate<UIEventListener.VoidDelegate>(L, 2);
			// Assigning onClick likewise overwrites the previous callback rather than adding to
			// it.
			obj.onClick = arg0;

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onClick on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onDoubleClick(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener obj = (UIEventListener)o;
			UIEventListener.VoidDelegate arg0 = (UIEventListener.VoidDelegate)LuaInterface.ToLua.CheckDelegate<UIEventListener.VoidDelegate>(L, 2);
			obj.onDoubleClick = arg0;

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDoubleClick on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onHover(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener obj = (UIEventListener)o;
			// The value must convert to a BoolDelegate; a VoidDelegate built from the wrong
			// factory does not fit this field.
			UIEventListener.BoolDelegate arg0 = (UIEventListener.BoolDelegate)LuaInterface.ToLua.CheckDelegate<UIEventListener.BoolDelegate>(L, 2);
			obj.onHover = arg0;

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onHover on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onPress(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener obj = (UIEventListener)o;
			UIEventListener.BoolDelegate arg0 = (UIEventListener.BoolDelegate)LuaInterface.ToLua.CheckDelegate<UIEventListener.BoolDelegate>(L, 2);
			obj.onPress = arg0;

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onPress on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onSelect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener obj = (UIEventListener)o;
			UIEventListener.BoolDelegate arg0 = (UIEventListener.BoolDelegate)LuaInterface.ToLua.CheckDelegate<UIEventListener.BoolDelegate>(L, 2);
			obj.onSelect = arg0;

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onSelect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onScroll(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener obj = (UIEventListener)o;
			// The value must convert to a FloatDelegate.
			UIEventListener.FloatDelegate arg0 = (UIEventListener.FloatDelegate)LuaInterface.ToLua.CheckDelegate<UIEventListener.FloatDelegate>(L, 2);
			obj.onScroll = arg0;

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onScroll on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onDragStart(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener obj = (UIEventListener)o;
			UIEventListener.VoidDelegate arg0 = (UIEventListener.VoidDelegate)LuaInterface.ToLua.CheckDelegate<UIEventListener.VoidDelegate>(L, 2);
			obj.onDragStart = arg0;

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragStart on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onDrag(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener obj = (UIEventListener)o;
			// The value must convert to a VectorDelegate.
			UIEventListener.VectorDelegate arg0 = (UIEventListener.VectorDelegate)LuaInterface.ToLua.CheckDelegate<UIEventListener.VectorDelegate>(L, 2);
			obj.onDrag = arg0;

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrag on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onDragOver(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener obj = (UIEventListener)o;
			UIEventListener.VoidDelegate arg0 = (UIEventListener.VoidDelegate)LuaInterface.ToLua.CheckDelegate<UIEventListener.VoidDelegate>(L, 2);
			obj.onDragOver = arg0;

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragOver on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onDragOut(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener obj = (UIEventListener)o;
			UIEventListener.VoidDelegate arg0 = (UIEventListener.VoidDelegate)LuaInterface.ToLua.CheckDelegate<UIEventListener.VoidDelegate>(L, 2);
			obj.onDragOut = arg0;

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragOut on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onDragEnd(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener obj = (UIEventListener)o;
			UIEventListener.VoidDelegate arg0 = (UIEventListener.VoidDelegate)LuaInterface.ToLua.CheckDelegate<UIEventListener.VoidDelegate>(L, 2);
			obj.onDragEnd = arg0;

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragEnd on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onDrop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener obj = (UIEventListener)o;
			// The value must convert to an ObjectDelegate.
			UIEventListener.ObjectDelegate arg0 = (UIEventListener.ObjectDelegate)LuaInterface.ToLua.CheckDelegate<UIEventListener.ObjectDelegate>(L, 2);
			obj.onDrop = arg0;

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onKey(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener obj = (UIEventListener)o;
			// The value must convert to a KeyCodeDelegate.
			UIEventListener.KeyCodeDelegate arg0 = (UIEventListener.KeyCodeDelegate)LuaInterface.ToLua.CheckDelegate<UIEventListener.KeyCodeDelegate>(L, 2);
			obj.onKey = arg0;

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onKey on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onTooltip(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener obj = (UIEventListener)o;
			UIEventListener.BoolDelegate arg0 = (UIEventListener.BoolDelegate)LuaInterface.ToLua.CheckDelegate<UIEventListener.BoolDelegate>(L, 2);
			// Replaces the tooltip callback outright, as the other delegate setters do.
			obj.onTooltip = arg0;

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onTooltip on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_needsActiveCollider(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener obj = (UIEventListener)o;
			// As in the boolean event wrappers, only a real Lua boolean is accepted.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.needsActiveCollider = arg0;

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index needsActiveCollider on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_soundUrl(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEventListener obj = (UIEventListener)o;
			// The string in slot 2 replaces this component's m_soundUrl only.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.m_soundUrl = arg0;

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_soundUrl on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_defaultSoundUrl(System.IntPtr L)
	{
		try
		{
			// The static setter still takes the value from slot 2; slot 1 is not inspected.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Writing the static field changes the value that every reader of
			// UIEventListener.defaultSoundUrl sees, not just one component's.
			UIEventListener.defaultSoundUrl = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onSoundManagerEventPlayOneShot2DHandler(System.IntPtr L)
	{
		try
		{
			// The value must convert to the OnSoundManager_UIEventPlayOneShot2DHandler delegate
			// type.
			UIEventListener.OnSoundManager_UIEventPlayOneShot2DHandler arg0 = (UIEventListener.OnSoundManager_UIEventPlayOneShot2DHandler)LuaInterface.ToLua.CheckDelegate<UIEventListener.OnSoundManager_UIEventPlayOneShot2DHandler>(L, 2);
			// There is one static handler for the class, and this assignment replaces it for all
			// listeners.
			UIEventListener.onSoundManagerEventPlayOneShot2DHandler = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIEventListener_OnSoundManager_UIEventPlayOneShot2DHandler(System.IntPtr L)
	{
		try
		{
			// The argument count decides whether the Lua function is wrapped alone or bound to a
			// self table.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// CheckLuaFunction requires a function in slot 1, so a call with no arguments, or with
			// a non-function first, errors here before the count is used.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// With exactly one argument, the delegate calls func directly with the event's own
			// arguments.
			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<UIEventListener.OnSoundManager_UIEventPlayOneShot2DHandler>.Create(func);
				LuaInterface.ToLua.Push(L,arg0);
			}
			else
			{
				// Any count other than 1 takes this branch, so slot 2 must be a table. For
				// example, OnSoundManager_UIEventPlayOneShot2DHandler(M.Play, M) has count 2 and
				// binds M as self; any values past slot 2 are ignored.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// Create(func, self) builds a delegate that passes self as the first argument
				// ahead of the event's own arguments, matching a function defined with colon
				// syntax.
				System.Delegate arg0 = LuaInterface.DelegateTraits<UIEventListener.OnSoundManager_UIEventPlayOneShot2DHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			// Exactly one result, the new delegate, goes back to Lua in either branch.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIEventListener_BoolDelegate(System.IntPtr L)
	{
		try
		{
			// Uses the same one-or-two-argument rule as the sound handler factory above.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<UIEventListener.BoolDelegate>.Create(func);
				LuaInterface.ToLua.Push(L,arg0);
			}
			else
			{
				// A second argument that is not a table raises an error here, so a plain number or
				// string cannot serve as self.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<UIEventListener.BoolDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			// The BoolDelegate pushed here is the type accepted by the onHover, onPress, onSelect
			// and onTooltip setters.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIEventListener_KeyCodeDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// The resulting KeyCodeDelegate fits only the onKey field.
				System.Delegate arg0 = LuaInterface.DelegateTraits<UIEventListener.KeyCodeDelegate>.Create(func);
				LuaInterface.ToLua.Push(L,arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<UIEventListener.KeyCodeDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIEventListener_ObjectDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// The resulting ObjectDelegate fits the onDrop field.
				System.Delegate arg0 = LuaInterface.DelegateTraits<UIEventListener.ObjectDelegate>.Create(func);
				LuaInterface.ToLua.Push(L,arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<UIEventListener.ObjectDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIEventListener_VoidDelegate(System.IntPtr L)
	{
		try
		{
			// VoidDelegate covers the most fields, such as onClick, onSubmit, onDoubleClick and
			// the drag start, over, out and end callbacks.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<UIEventListener.VoidDelegate>.Create(func);
				LuaInterface.ToLua.Push(L,arg0);
			}
			else
			{
				// For example, UIEventListener.VoidDelegate(Panel.OnOk, Panel) gives count 2, so
				// Panel is bound and passed as self on every click.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<UIEventListener.VoidDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIEventListener_VectorDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// The resulting VectorDelegate fits the onDrag field.
				System.Delegate arg0 = LuaInterface.DelegateTraits<UIEventListener.VectorDelegate>.Create(func);
				LuaInterface.ToLua.Push(L,arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<UIEventListener.VectorDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UIEventListener_FloatDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// The resulting FloatDelegate fits the onScroll field.
				System.Delegate arg0 = LuaInterface.DelegateTraits<UIEventListener.FloatDelegate>.Create(func);
				LuaInterface.ToLua.Push(L,arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<UIEventListener.FloatDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			// One result is returned, as with every factory in this class.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
