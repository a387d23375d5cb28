/*
 * Binds ShaderManager to Lua. Register builds the class table, and each static callback reads its
 * arguments off the Lua stack, calls the matching ShaderManager member and pushes any result back.
 * Twelve integer members get paired getter and setter callbacks that all follow one pattern, while
 * the static instance is exposed for reading only. Every callback catches C# exceptions inside its
 * try and turns them into Lua errors. Register must run on a LuaState before scripts can index
 * ShaderManager at all.
 */
using System;
using LuaInterface;

public class ShaderManagerWrap
{
	public static void Register(LuaState L)
	{
		// Opens the class scope with System.Object as the base; every RegFunction and RegVar below
		// attaches to this scope, so registrations have to come before EndClass closes it.
		L.BeginClass(typeof(ShaderManager), typeof(System.Object));
		L.RegFunction("Clear", Clear);
		L.RegFunction("ReadyShaders", ReadyShaders);
		L.RegFunction("LoadShader", LoadShader);
		L.RegFunction("New", _CreateShaderManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so a Lua read or write of this name goes
		// straight to the ShaderManager member of the same name.
		L.RegVar("property_Color", get_property_Color, set_property_Color);
		L.RegVar("property_OutlineColor", get_property_OutlineColor, set_property_OutlineColor);
		L.RegVar("property_TintColor", get_property_TintColor, set_property_TintColor);
		L.RegVar("property_Speed", get_property_Speed, set_property_Speed);
		L.RegVar("property_UseMip", get_property_UseMip, set_property_UseMip);
		L.RegVar("property_UseCutY", get_property_UseCutY, set_property_UseCutY);
		L.RegVar("property_CutYStart", get_property_CutYStart, set_property_CutYStart);
		L.RegVar("property_CutYEnd", get_property_CutYEnd, set_property_CutYEnd);
		L.RegVar("property_ModelYOff", get_property_ModelYOff, set_property_ModelYOff);
		L.RegVar("property_PanelH", get_property_PanelH, set_property_PanelH);
		L.RegVar("property_GlossPower", get_property_GlossPower, set_property_GlossPower);
		L.RegVar("property_UIWorldtoUIRoot", get_property_UIWorldtoUIRoot, set_property_UIWorldtoUIRoot);
		// Passing null as the setter gives Lua no way to assign instance, so scripts can read the
		// singleton but not replace it through this binding.
		L.RegVar("instance", get_instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateShaderManager(IntPtr L)
	{
		try
		{
			// The count includes every Lua argument, so only a bare New() succeeds and New(x)
			// falls to the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ShaderManager obj = new ShaderManager();
				// This creates a fresh object, separate from the static instance exposed below.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ShaderManager.New");
			}
		}
		catch(Exception e)
		{
			// Converting the exception into a Lua error keeps a C# failure from escaping the
			// native callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			// Exactly one slot, the receiver, is allowed, so scripts must use colon syntax:
			// sm:Clear() passes the object, while sm.Clear() leaves the stack empty and fails this
			// count check.
			ToLua.CheckArgsCount(L, 1);
			ShaderManager obj = (ShaderManager)ToLua.CheckObject<ShaderManager>(L, 1);
			obj.Clear();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadyShaders(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error unless slot 1 holds a ShaderManager, so a nil or
			// foreign receiver never reaches ReadyShaders.
			ShaderManager obj = (ShaderManager)ToLua.CheckObject<ShaderManager>(L, 1);
			obj.ReadyShaders();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadShader(IntPtr L)
	{
		try
		{
			// The overload is chosen purely by stack size: sm:LoadShader("a") fills 2 slots and
			// calls the one-string form, sm:LoadShader("a", "b") fills 3 and calls the two-string
			// form; any other count is an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ShaderManager obj = (ShaderManager)ToLua.CheckObject<ShaderManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				UnityEngine.Shader o = obj.LoadShader(arg0);
				// PushSealed is used because Shader is a sealed Unity type, so no runtime type
				// lookup is needed to choose its metatable.
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ShaderManager obj = (ShaderManager)ToLua.CheckObject<ShaderManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				UnityEngine.Shader o = obj.LoadShader(arg0, arg1);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ShaderManager.LoadShader");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_property_Color(IntPtr L)
	{
		// o is declared outside the try so the catch still has it and can report a nil receiver
		// with the index message instead of a bare exception.
		object o = null;
		try
		{
			// ToObject does no type check, unlike CheckObject; a nil self yields null, the member
			// read below throws, and the catch reports it as indexing a nil value.
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			int ret = obj.property_Color;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_Color on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_property_OutlineColor(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			// The member is an int pushed with lua_pushinteger, so Lua always sees a whole number.
			int ret = obj.property_OutlineColor;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_OutlineColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_property_TintColor(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			// The value is read afresh on every access and never cached on the Lua side, so a
			// write made through the setter shows here immediately.
			int ret = obj.property_TintColor;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_TintColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_property_Speed(IntPtr L)
	{
		object o = null;
		try
		{
			// A receiver of some other userdata type fails the cast with InvalidCastException,
			// which the same catch turns into a Lua error.
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			int ret = obj.property_Speed;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_Speed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_property_UseMip(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			// Only slot 1 is used; any extra values Lua leaves on the stack are ignored.
			int ret = obj.property_UseMip;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_UseMip on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_property_UseCutY(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			int ret = obj.property_UseCutY;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_UseCutY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_property_CutYStart(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			// The wrapper hands the stored int through unchanged, with no range check of its own.
			int ret = obj.property_CutYStart;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_CutYStart on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_property_CutYEnd(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			// Like the start value, this is a plain int, so Lua can compare or copy it directly.
			int ret = obj.property_CutYEnd;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_CutYEnd on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_property_ModelYOff(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			// Returns 1 because exactly one value, the integer, is pushed.
			int ret = obj.property_ModelYOff;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_ModelYOff on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_property_PanelH(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			// Same path as the other getters: receiver from slot 1, member read, integer pushed.
			int ret = obj.property_PanelH;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_PanelH on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_property_GlossPower(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			// If the read throws, nothing has been pushed yet, so the error leaves no partial
			// result behind.
			int ret = obj.property_GlossPower;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_GlossPower on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_property_UIWorldtoUIRoot(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			// The last getter repeats the shared pattern unchanged; a new integer member added to
			// ShaderManager would need another getter and setter pair like this, plus a RegVar
			// line in Register.
			int ret = obj.property_UIWorldtoUIRoot;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_UIWorldtoUIRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		try
		{
			// Reads the static singleton and ignores the stack arguments, so the receiver passed
			// by Lua plays no part in the result.
			ToLua.PushObject(L, ShaderManager.instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_property_Color(IntPtr L)
	{
		object o = null;
		try
		{
			// The receiver is fetched without a type check, as in the getters, so a nil or wrong
			// object is only caught when the assignment throws.
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			// luaL_checknumber raises a Lua error for a non-number; the int cast then truncates
			// toward zero, so 3.7 stores 3 and -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The write lands on the C# object itself, so every Lua reference to this
			// ShaderManager sees the new value.
			obj.property_Color = arg0;
			// Returns 0 because a setter pushes no result.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_Color on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_property_OutlineColor(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			// Fractional input is silently dropped here as in every setter of this class: 1.99
			// becomes 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.property_OutlineColor = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_OutlineColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_property_TintColor(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			// No range check is made, so any truncated number, including negatives, is stored as
			// given.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.property_TintColor = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_TintColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_property_Speed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			// Slot 2 holds the new value; Lua's assignment syntax places the receiver in slot 1
			// and the value in slot 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.property_Speed = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_Speed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_property_UseMip(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			// A string such as "1" may pass luaL_checknumber because Lua converts numeric strings,
			// and it would then store 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.property_UseMip = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_UseMip on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_property_UseCutY(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			// Zero is stored like any other value; the wrapper gives it no special meaning.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.property_UseCutY = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_UseCutY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_property_CutYStart(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			// Setting this does not touch the matching end value; each member is written on its
			// own.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.property_CutYStart = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_CutYStart on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_property_CutYEnd(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			// Only this member changes; no ordering against the start value is enforced here.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.property_CutYEnd = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_CutYEnd on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_property_ModelYOff(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			// Same truncating write as the others: 0.5 stores 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.property_ModelYOff = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_ModelYOff on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_property_PanelH(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			// If the assignment throws, the member keeps its previous value.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.property_PanelH = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_PanelH on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_property_GlossPower(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			// The cast happens before the write, so a rejected value never reaches the object.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.property_GlossPower = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_GlossPower on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_property_UIWorldtoUIRoot(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ShaderManager obj = (ShaderManager)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Last setter of the shared pattern; any change to the conversion rule has to be made
			// in all twelve setters to keep them consistent.
			obj.property_UIWorldtoUIRoot = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index property_UIWorldtoUIRoot on a nil value");
		}
	}
}
