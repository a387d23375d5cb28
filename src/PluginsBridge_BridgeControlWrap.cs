/*
 * Gives Lua scripts access to a MonoBehaviour bridge object's methods, a read-only shared
 * instance, a read-only bridge field and a readable and writable integer setting. Register must
 * run once against a LuaState so that each wrapper is bound to its Lua name. Every wrapper then
 * follows one pattern: check the argument count, read self from stack slot 1 and the other
 * arguments from the slots after it, call the C# member, and push any result. The wrapper returns
 * how many values it pushed. Any C# exception is turned into a Lua error instead of escaping into
 * native code.
 */
using System;

public class PluginsBridge_BridgeControlWrap
{
	/// <summary>
	/// Registrations must sit between BeginClass and EndClass, because those calls open and close
	/// the class table being filled. Naming MonoBehaviour as the base lets Lua look up inherited
	/// members through the parent class table. Lua names are bound exactly as spelled here, so
	/// renaming one breaks the scripts that call it by that name.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(PluginsBridge.BridgeControl), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("reDownLoadPack", new LuaInterface.LuaCSFunction(reDownLoadPack));
		L.RegFunction("applyPermission", new LuaInterface.LuaCSFunction(applyPermission));
		L.RegFunction("OnRequestPermissionsSuccess", new LuaInterface.LuaCSFunction(OnRequestPermissionsSuccess));
		L.RegFunction("OnRequestPermissionsFailed", new LuaInterface.LuaCSFunction(OnRequestPermissionsFailed));
		L.RegFunction("CheckHasPermission", new LuaInterface.LuaCSFunction(CheckHasPermission));
		L.RegFunction("CheckPermissionsRejectState", new LuaInterface.LuaCSFunction(CheckPermissionsRejectState));
		L.RegFunction("GetSdkVersion", new LuaInterface.LuaCSFunction(GetSdkVersion));
		L.RegFunction("Quit", new LuaInterface.LuaCSFunction(Quit));
		L.RegFunction("CopyText", new LuaInterface.LuaCSFunction(CopyText));
		L.RegFunction("OnGetPhoto", new LuaInterface.LuaCSFunction(OnGetPhoto));
		L.RegFunction("OnIosPermissionsBack", new LuaInterface.LuaCSFunction(OnIosPermissionsBack));
		L.RegFunction("OnIosPhotoPickBack", new LuaInterface.LuaCSFunction(OnIosPhotoPickBack));
		L.RegFunction("OpenGallery", new LuaInterface.LuaCSFunction(OpenGallery));
		L.RegFunction("TakePhoto", new LuaInterface.LuaCSFunction(TakePhoto));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// fromOpenType gets both a getter and a setter, so scripts can read and assign it like a
		// field.
		L.RegVar("fromOpenType", new LuaInterface.LuaCSFunction(get_fromOpenType), new LuaInterface.LuaCSFunction(set_fromOpenType));
		// Passing null as the setter makes Instance and bridge read-only from Lua, so an
		// assignment from a script raises an error.
		L.RegVar("Instance", new LuaInterface.LuaCSFunction(get_Instance), null);
		L.RegVar("bridge", new LuaInterface.LuaCSFunction(get_bridge), null);
		L.EndClass();
	}

	/// <summary>
	/// The callback attribute marks the static method for native invocation, which ahead-of-time
	/// builds need when passing it as a function pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int reDownLoadPack(IntPtr L)
	{
		int result;
		try
		{
			// The count includes self, so a Lua call such as obj:reDownLoadPack(s) supplies
			// exactly two values, and any other count raises a Lua error before the C# method
			// runs.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject raises a Lua error if slot 1 is not a BridgeControl, which catches calls
			// made with a dot instead of a colon.
			PluginsBridge.BridgeControl bridgeControl = (PluginsBridge.BridgeControl)LuaInterface.ToLua.CheckObject<PluginsBridge.BridgeControl>(L, 1);
			string text = LuaInterface.ToLua.CheckString(L, 2);
			bridgeControl.reDownLoadPack(text);
			// Zero means no values are returned to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			// toluaL_exception raises the exception as a Lua error, so this return is normally not
			// reached in the ordinary way.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int applyPermission(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PluginsBridge.BridgeControl bridgeControl = (PluginsBridge.BridgeControl)LuaInterface.ToLua.CheckObject<PluginsBridge.BridgeControl>(L, 1);
			string text = LuaInterface.ToLua.CheckString(L, 2);
			bridgeControl.applyPermission(text);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnRequestPermissionsSuccess(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PluginsBridge.BridgeControl bridgeControl = (PluginsBridge.BridgeControl)LuaInterface.ToLua.CheckObject<PluginsBridge.BridgeControl>(L, 1);
			string text = LuaInterface.ToLua.CheckString(L, 2);
			bridgeControl.OnRequestPermissionsSuccess(text);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnRequestPermissionsFailed(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PluginsBridge.BridgeControl bridgeControl = (PluginsBridge.BridgeControl)LuaInterface.ToLua.CheckObject<PluginsBridge.BridgeControl>(L, 1);
			string text = LuaInterface.ToLua.CheckString(L, 2);
			bridgeControl.OnRequestPermissionsFailed(text);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CheckHasPermission(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PluginsBridge.BridgeControl bridgeControl = (PluginsBridge.BridgeControl)LuaInterface.ToLua.CheckObject<PluginsBridge.BridgeControl>(L, 1);
			string text = LuaInterface.ToLua.CheckString(L, 2);
			// The boolean result is pushed, and the method returns 1 so that Lua receives exactly
			// that one value.
			bool value = bridgeControl.CheckHasPermission(text);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CheckPermissionsRejectState(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PluginsBridge.BridgeControl bridgeControl = (PluginsBridge.BridgeControl)LuaInterface.ToLua.CheckObject<PluginsBridge.BridgeControl>(L, 1);
			string text = LuaInterface.ToLua.CheckString(L, 2);
			// Same shape as CheckHasPermission: one string in, one boolean pushed back to the
			// caller.
			bool value = bridgeControl.CheckPermissionsRejectState(text);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSdkVersion(IntPtr L)
	{
		int result;
		try
		{
			// Only self is expected here, so a call that passes any extra argument is rejected.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PluginsBridge.BridgeControl bridgeControl = (PluginsBridge.BridgeControl)LuaInterface.ToLua.CheckObject<PluginsBridge.BridgeControl>(L, 1);
			int sdkVersion = bridgeControl.GetSdkVersion();
			LuaInterface.LuaDLL.lua_pushinteger(L, sdkVersion);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Quit(IntPtr L)
	{
		int result;
		try
		{
			// Quit has two forms, chosen by how many values are on the stack. A call with self
			// alone quits with false, and a call with self plus a boolean passes that boolean
			// through. Any other count raises the invalid-arguments error.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				PluginsBridge.BridgeControl bridgeControl = (PluginsBridge.BridgeControl)LuaInterface.ToLua.CheckObject<PluginsBridge.BridgeControl>(L, 1);
				bridgeControl.Quit(false);
				result = 0;
			}
			else if (num == 2)
			{
				PluginsBridge.BridgeControl bridgeControl2 = (PluginsBridge.BridgeControl)LuaInterface.ToLua.CheckObject<PluginsBridge.BridgeControl>(L, 1);
				// luaL_checkboolean rejects a non-boolean second argument instead of converting
				// it, so passing a number or nil raises an error.
				bool isForceQuit = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				bridgeControl2.Quit(isForceQuit);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PluginsBridge.BridgeControl.Quit");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CopyText(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PluginsBridge.BridgeControl bridgeControl = (PluginsBridge.BridgeControl)LuaInterface.ToLua.CheckObject<PluginsBridge.BridgeControl>(L, 1);
			// CheckString accepts a Lua string. Passing a table or a boolean raises an error
			// before anything is copied.
			string content = LuaInterface.ToLua.CheckString(L, 2);
			bridgeControl.CopyText(content);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnGetPhoto(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PluginsBridge.BridgeControl bridgeControl = (PluginsBridge.BridgeControl)LuaInterface.ToLua.CheckObject<PluginsBridge.BridgeControl>(L, 1);
			string msg = LuaInterface.ToLua.CheckString(L, 2);
			bridgeControl.OnGetPhoto(msg);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnIosPermissionsBack(IntPtr L)
	{
		int result;
		try
		{
			// The three stack values are self, a success boolean and a string, read in that order.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			PluginsBridge.BridgeControl bridgeControl = (PluginsBridge.BridgeControl)LuaInterface.ToLua.CheckObject<PluginsBridge.BridgeControl>(L, 1);
			bool success = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			string str = LuaInterface.ToLua.CheckString(L, 3);
			bridgeControl.OnIosPermissionsBack(success, str);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnIosPhotoPickBack(IntPtr L)
	{
		int result;
		try
		{
			// Six stack values are expected: self, success, a string, isCut, and two numbers for x
			// and y.
			LuaInterface.ToLua.CheckArgsCount(L, 6);
			PluginsBridge.BridgeControl bridgeControl = (PluginsBridge.BridgeControl)LuaInterface.ToLua.CheckObject<PluginsBridge.BridgeControl>(L, 1);
			bool success = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			string str = LuaInterface.ToLua.CheckString(L, 3);
			bool isCut = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
			// The casts cut off the fractional part toward zero, so a Lua value of 2.7 becomes 2
			// and -2.7 becomes -2.
			int x = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			int y = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
			bridgeControl.OnIosPhotoPickBack(success, str, isCut, x, y);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OpenGallery(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PluginsBridge.BridgeControl bridgeControl = (PluginsBridge.BridgeControl)LuaInterface.ToLua.CheckObject<PluginsBridge.BridgeControl>(L, 1);
			// The Lua number is cast to an int cutType, so 1.9 arrives as 1. Callers should pass
			// whole numbers.
			int cutType = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bridgeControl.OpenGallery(cutType);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int TakePhoto(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PluginsBridge.BridgeControl bridgeControl = (PluginsBridge.BridgeControl)LuaInterface.ToLua.CheckObject<PluginsBridge.BridgeControl>(L, 1);
			// The cast truncates exactly as in OpenGallery, and both methods receive the same kind
			// of cutType value.
			int cutType = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bridgeControl.TakePhoto(cutType);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both sides are read with ToObject and cast to UnityEngine.Object, so Unity's
			// overloaded == is used. Under that operator, a destroyed object compares equal to
			// null. A non-Object value in either slot makes the cast throw, and the exception
			// becomes a Lua error.
			UnityEngine.Object @object = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool value = @object == object2;
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fromOpenType(IntPtr L)
	{
		// o is declared outside the try block so the catch can tell toluaL_exception whether self
		// was nil.
		object o = null;
		int result;
		try
		{
			// A nil self leaves o null, and the cast succeeds. Reading the field then throws, and
			// the message below reports it as indexing fromOpenType on a nil value.
			o = LuaInterface.ToLua.ToObject(L, 1);
			PluginsBridge.BridgeControl bridgeControl = (PluginsBridge.BridgeControl)o;
			int fromOpenType = bridgeControl.fromOpenType;
			LuaInterface.LuaDLL.lua_pushinteger(L, fromOpenType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fromOpenType on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// This is a static read, so no self is taken from the stack. The cast chooses the
			// ToLua Push overload for Unity objects.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)PluginsBridge.BridgeControl.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_bridge(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PluginsBridge.BridgeControl bridgeControl = (PluginsBridge.BridgeControl)o;
			PluginsBridge.IBridge bridge = bridgeControl.bridge;
			// PushObject pushes the IBridge value through ToLua's general object path, so Lua
			// receives the concrete object that the field holds.
			LuaInterface.ToLua.PushObject(L, bridge);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bridge on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fromOpenType(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PluginsBridge.BridgeControl bridgeControl = (PluginsBridge.BridgeControl)o;
			// Slot 1 holds the object and slot 2 holds the assigned value. A value such as 3.8 is
			// stored as 3, and a non-number raises an error before the field changes.
			int fromOpenType = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bridgeControl.fromOpenType = fromOpenType;
			// A setter pushes nothing back, so it returns 0.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fromOpenType on a nil value");
		}
		return result;
	}
}
