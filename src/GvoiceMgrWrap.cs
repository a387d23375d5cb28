/*
 * Exposes GvoiceMgr's voice messages to Lua: the static ins, starting and stopping a recording
 * (stopping uploads it; the file id arrives as MSG_VOICE_UPLOAD_SUCC) and playing a message by its
 * file id. GVoiceSourceType may be passed as its number. Every exception is turned into a Lua error.
 */
using System;
using LuaInterface;
using UnityEngine;

public class GvoiceMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GvoiceMgr), typeof(MonoBehaviour));
		L.RegFunction("StartMsgVoiceRecord", StartMsgVoiceRecord);
		L.RegFunction("StopMsgVoiceRecord", StopMsgVoiceRecord);
		L.RegFunction("PlayMsgVoice", PlayMsgVoice);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("ins", get_ins, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartMsgVoiceRecord(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GvoiceMgr obj = (GvoiceMgr)ToLua.CheckObject<GvoiceMgr>(L, 1);
			obj.StartMsgVoiceRecord();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopMsgVoiceRecord(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GvoiceMgr obj = (GvoiceMgr)ToLua.CheckObject<GvoiceMgr>(L, 1);
			GVoiceSourceType arg0 = (GVoiceSourceType)ToLua.CheckObject(L, 2, typeof(GVoiceSourceType));
			obj.StopMsgVoiceRecord(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayMsgVoice(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GvoiceMgr obj = (GvoiceMgr)ToLua.CheckObject<GvoiceMgr>(L, 1);
			obj.PlayMsgVoice(ToLua.CheckString(L, 2));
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
			ToLua.Push(L, GvoiceMgr.ins);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
