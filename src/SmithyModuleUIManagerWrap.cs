/*
 * Exposes SmithyModuleUIManager to Lua scripts through ToLua. Register builds one class table: two
 * instance methods, an equality metamethod, tostring, and eight properties, each tied to a getter
 * and a setter callback. Every callback reads its arguments from the Lua stack at L, does one
 * member access on the manager, pushes any result, and returns how many values it left for Lua.
 * Exceptions are caught inside each callback and handed to toluaL_exception rather than escaping
 * through the native boundary. Every registration between BeginClass and EndClass attaches to the
 * same class table, so new members belong before EndClass.
 */
using LuaInterface;

public class SmithyModuleUIManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MonoBehaviour as the base lets scripts also reach members bound for that base
		// type when a lookup misses here.
		L.BeginClass(typeof(SmithyModuleUIManager), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("OpenPanel", OpenPanel);
		L.RegFunction("ClosePanel", ClosePanel);
		// Routing __eq through op_Equality makes Lua's == use Unity object comparison instead of
		// raw userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// ins is static on the manager, so its getter ignores the stack and its setter reads only
		// the value argument.
		L.RegVar("ins", get_ins, set_ins);
		L.RegVar("texture", get_texture, set_texture);
		L.RegVar("blackMask", get_blackMask, set_blackMask);
		L.RegVar("maskTexture", get_maskTexture, set_maskTexture);
		L.RegVar("textureRoot", get_textureRoot, set_textureRoot);
		L.RegVar("safeArea", get_safeArea, set_safeArea);
		L.RegVar("renderTexture", get_renderTexture, set_renderTexture);
		L.RegVar("tweenTime", get_tweenTime, set_tweenTime);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OpenPanel(System.IntPtr L)
	{
		try
		{
			// The count of 1 means the call must carry only self, as with colon syntax. Any extra
			// argument is rejected before the cast runs.
			ToLua.CheckArgsCount(L, 1);
			SmithyModuleUIManager smithyModuleUIManager = (SmithyModuleUIManager)ToLua.CheckObject<SmithyModuleUIManager>(L, 1);
			smithyModuleUIManager.OpenPanel();
			// Zero results, because nothing was pushed onto the stack.
			return 0;
		}
		catch (System.Exception e)
		{
			// The managed exception is passed to toluaL_exception, which reports it to Lua as an
			// error, and its return value goes back to the caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClosePanel(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SmithyModuleUIManager smithyModuleUIManager = (SmithyModuleUIManager)ToLua.CheckObject<SmithyModuleUIManager>(L, 1);
			smithyModuleUIManager.ClosePanel();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used rather than CheckObject, so either operand may be nil. An operand
			// that is not a Unity object fails the cast, and the catch reports it.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == applies here. For example, a manager that has been destroyed
			// compares equal to nil.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ins(System.IntPtr L)
	{
		try
		{
			ToLua.Push(L, SmithyModuleUIManager.ins);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_texture(System.IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it on. When index 1 is nil, obj
		// stays null, reading the field throws, and the nil-value message names the member.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UITexture texture = ((SmithyModuleUIManager)obj).texture;
			ToLua.Push(L, texture);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index texture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_blackMask(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UITexture blackMask = ((SmithyModuleUIManager)obj).blackMask;
			ToLua.Push(L, blackMask);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index blackMask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maskTexture(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Texture maskTexture = ((SmithyModuleUIManager)obj).maskTexture;
			ToLua.Push(L, maskTexture);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index maskTexture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_textureRoot(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.GameObject textureRoot = ((SmithyModuleUIManager)obj).textureRoot;
			// GameObject is sealed, so PushSealed can skip the subtype lookup that Push performs.
			ToLua.PushSealed(L, textureRoot);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index textureRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_safeArea(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.GameObject safeArea = ((SmithyModuleUIManager)obj).safeArea;
			// Uses the same sealed push as textureRoot, since the field is also a GameObject.
			ToLua.PushSealed(L, safeArea);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index safeArea on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_renderTexture(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTexture renderTexture = ((SmithyModuleUIManager)obj).renderTexture;
			ToLua.Push(L, renderTexture);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index renderTexture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tweenTime(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float tweenTime = ((SmithyModuleUIManager)obj).tweenTime;
			// The float widens to a Lua number, so a tweenTime of 0.3f reads back as about
			// 0.30000001.
			LuaDLL.lua_pushnumber(L, tweenTime);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index tweenTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ins(System.IntPtr L)
	{
		try
		{
			// Index 2 holds the assigned value and index 1 the class or instance being indexed.
			// CheckObject raises an error when the value is not a SmithyModuleUIManager.
			SmithyModuleUIManager.ins = (SmithyModuleUIManager)ToLua.CheckObject<SmithyModuleUIManager>(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_texture(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// self is cast before the value is checked. A wrong self type therefore fails first,
			// and the catch reports it with the texture message.
			SmithyModuleUIManager smithyModuleUIManager = (SmithyModuleUIManager)obj;
			// The value must be a UITexture, the same type the getter pushes.
			UITexture texture = (UITexture)ToLua.CheckObject<UITexture>(L, 2);
			smithyModuleUIManager.texture = texture;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index texture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_blackMask(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SmithyModuleUIManager smithyModuleUIManager = (SmithyModuleUIManager)obj;
			UITexture blackMask = (UITexture)ToLua.CheckObject<UITexture>(L, 2);
			smithyModuleUIManager.blackMask = blackMask;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index blackMask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maskTexture(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SmithyModuleUIManager smithyModuleUIManager = (SmithyModuleUIManager)obj;
			// The checked type is the base Texture. A RenderTexture or any other Texture subtype
			// is accepted here.
			UnityEngine.Texture maskTexture = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
			smithyModuleUIManager.maskTexture = maskTexture;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index maskTexture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_textureRoot(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SmithyModuleUIManager smithyModuleUIManager = (SmithyModuleUIManager)obj;
			// The non-generic CheckObject overload performs the same GameObject check through a
			// runtime Type argument.
			UnityEngine.GameObject textureRoot = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			smithyModuleUIManager.textureRoot = textureRoot;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index textureRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_safeArea(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SmithyModuleUIManager smithyModuleUIManager = (SmithyModuleUIManager)obj;
			UnityEngine.GameObject safeArea = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			smithyModuleUIManager.safeArea = safeArea;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index safeArea on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_renderTexture(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SmithyModuleUIManager smithyModuleUIManager = (SmithyModuleUIManager)obj;
			// Only a RenderTexture passes this check. A plain Texture that would satisfy
			// set_maskTexture is rejected here.
			UnityEngine.RenderTexture renderTexture = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 2);
			smithyModuleUIManager.renderTexture = renderTexture;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index renderTexture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tweenTime(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SmithyModuleUIManager smithyModuleUIManager = (SmithyModuleUIManager)obj;
			// luaL_checknumber rejects a non-number argument. The double it returns is narrowed to
			// float, so 0.1 is stored as the nearest float, about 0.100000001.
			float tweenTime = (float)LuaDLL.luaL_checknumber(L, 2);
			smithyModuleUIManager.tweenTime = tweenTime;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index tweenTime on a nil value");
		}
	}
}
