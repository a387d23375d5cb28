/*
 * Exposes QCloudControl to Lua: the static ins that QCloudManager.Init creates, and GetPicture,
 * which hands the picture stored under a key (checked, then from memory, the local file or
 * storage) to a Lua function turned into a QCloudTextureDelegate by DelegateFactory. Every
 * exception is turned into a Lua error.
 */
using System;
using LuaInterface;
using UnityEngine;

public class QCloudControlWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(QCloudControl), typeof(MonoBehaviour));
		L.RegFunction("GetPicture", GetPicture);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("ins", get_ins, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPicture(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			QCloudControl obj = (QCloudControl)ToLua.CheckObject<QCloudControl>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			QCloudControl.QCloudTextureDelegate arg1 = ToLua.CheckDelegate<QCloudControl.QCloudTextureDelegate>(L, 3);
			obj.GetPicture(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ins(IntPtr L)
	{
		try
		{
			ToLua.Push(L, QCloudControl.ins);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
