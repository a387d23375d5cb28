/*
 * Exposes TakePhotoModuleUI, a MonoBehaviour, to Lua. Scripts call its take-photo, save and close
 * methods on the component passed as self, and they read or write the static photoPath. They can
 * also read the static ins, which is read-only. Equality between wrapped objects goes through
 * Unity's object comparison. Every exception is turned into a Lua error.
 */
using System;
using UnityEngine;
using LuaInterface;

public class TakePhotoModuleUIWrap
{
	public static void Register(LuaState L)
	{
		// Registering MonoBehaviour as the base type lets lookups that miss on this class fall
		// through to the members registered for the base class.
		L.BeginClass(typeof(TakePhotoModuleUI), typeof(MonoBehaviour), null);
		L.RegFunction("OnClickTakePhoto", OnClickTakePhoto);
		L.RegFunction("SaveCurPicture", SaveCurPicture);
		L.RegFunction("CloseTakePhotoUI", CloseTakePhotoUI);
		// Lua's == on two wrapped objects is routed to op_Equality below instead of comparing raw
		// userdata.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("photoPath", get_photoPath, set_photoPath);
		L.RegVar("ins", get_ins, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 OnClickTakePhoto(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TakePhotoModuleUI obj = (TakePhotoModuleUI)ToLua.CheckObject<TakePhotoModuleUI>(L, 1);
			obj.OnClickTakePhoto();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 SaveCurPicture(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TakePhotoModuleUI obj = (TakePhotoModuleUI)ToLua.CheckObject<TakePhotoModuleUI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			// The string in slot 2 is passed unchanged to SaveCurPicture, and nothing is returned
			// to Lua.
			obj.SaveCurPicture(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 CloseTakePhotoUI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TakePhotoModuleUI obj = (TakePhotoModuleUI)ToLua.CheckObject<TakePhotoModuleUI>(L, 1);
			obj.CloseTakePhotoUI();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object throws
			// InvalidCastException at this cast, which the catch reports as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == operator also treats a destroyed object as equal to null, so
			// a destroyed component compares equal to nil.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 get_photoPath(IntPtr L)
	{
		try
		{
			// photoPath is static, so the stack is not read, and every instance shares one path
			// string.
			LuaDLL.lua_pushstring(L, TakePhotoModuleUI.photoPath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 get_ins(IntPtr L)
	{
		try
		{
			// This pushes the static instance; with a null setter, Lua can only read ins.
			ToLua.Push(L, TakePhotoModuleUI.ins);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 set_photoPath(IntPtr L)
	{
		try
		{
			// The value comes from slot 2 and replaces the shared path for all users.
			TakePhotoModuleUI.photoPath = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
