/*
 * Exposes QCloudManager to Lua: Init with the storage settings (the scripts' Services set it up
 * once) and UploadObject, whose result reaches a Lua function, turned into a QCloudLoadDelegate by
 * DelegateFactory, on the main thread. Every exception is turned into a Lua error.
 */
using System;
using LuaInterface;

public class QCloudManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(QCloudManager), typeof(System.Object));
		L.RegFunction("Init", Init);
		L.RegFunction("UploadObject", UploadObject);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			string arg3 = ToLua.CheckString(L, 4);
			string arg4 = ToLua.CheckString(L, 5);
			bool arg5 = LuaDLL.luaL_checkboolean(L, 6);
			QCloudManager.Init(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UploadObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			QCloudControl.QCloudLoadDelegate arg2 = ToLua.CheckDelegate<QCloudControl.QCloudLoadDelegate>(L, 3);
			QCloudManager.UploadObject(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
