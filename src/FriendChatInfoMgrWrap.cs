/*
 * Builds a Lua class for FriendChatInfoMgr so scripts can create one, read its static ins value
 * and call its chat-history methods. Register must run on a LuaState before any script uses the
 * class, and it adds every callback between BeginClass and EndClass. Each callback reads its
 * arguments from the Lua stack, with slot 1 always holding the manager instance. It converts them
 * to C# types, forwards the call and returns how many values it pushed back. A managed exception
 * becomes a Lua error through toluaL_exception instead of escaping into native code.
 */
using System;
using LuaInterface;

public class FriendChatInfoMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FriendChatInfoMgr), typeof(System.Object));
		L.RegFunction("GetLocalChatLuaByteBufferData", new LuaCSFunction(GetLocalChatLuaByteBufferData));
		L.RegFunction("ConvertUnixTimeStamp", new LuaCSFunction(ConvertUnixTimeStamp));
		L.RegFunction("WriteProtoToLocalAndChangeLastLoginTime", new LuaCSFunction(WriteProtoToLocalAndChangeLastLoginTime));
		L.RegFunction("SaveLuaByteBuffer", new LuaCSFunction(SaveLuaByteBuffer));
		L.RegFunction("ReadProtoFromLocal", new LuaCSFunction(ReadProtoFromLocal));
		L.RegFunction("SendChatIsRead", new LuaCSFunction(SendChatIsRead));
		L.RegFunction("SendChatInfoSave", new LuaCSFunction(SendChatInfoSave));
		L.RegFunction("ClearOldChatInfo", new LuaCSFunction(ClearOldChatInfo));
		L.RegFunction("ClearOldChatInfoOtherSend", new LuaCSFunction(ClearOldChatInfoOtherSend));
		L.RegFunction("ClearOldChatInfoMySend", new LuaCSFunction(ClearOldChatInfoMySend));
		L.RegFunction("ClearOldChatInfoLastTenDayMsg", new LuaCSFunction(ClearOldChatInfoLastTenDayMsg));
		L.RegFunction("SaveChatInfo", new LuaCSFunction(SaveChatInfo));
		L.RegFunction("New", new LuaCSFunction(_CreateFriendChatInfoMgr));
		// ToLua's shared op_ToString lets tostring(obj) in a script show the managed object's
		// ToString text.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The setter is null, so scripts can read ins but cannot assign it.
		L.RegVar("ins", new LuaCSFunction(get_ins), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets Lua call this static method through a native function pointer on
	/// ahead-of-time compiled platforms.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateFriendChatInfoMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts no arguments. Any other count raises a Lua error instead of building an
			// object.
			if (count == 0)
			{
				FriendChatInfoMgr obj = new FriendChatInfoMgr();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that exactly one value, the new object, is on the stack.
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FriendChatInfoMgr.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLocalChatLuaByteBufferData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Calls are told apart by argument count. With two slots (instance and id) the flag is
			// false, and with three slots the script's boolean is used. For example,
			// mgr:GetLocalChatLuaByteBufferData(5) has count 2 and calls (5, false).
			if (count == 2)
			{
				FriendChatInfoMgr obj = (FriendChatInfoMgr)ToLua.CheckObject<FriendChatInfoMgr>(L, 1);
				// luaL_checknumber yields a double, and the cast drops any fraction, so 7.9
				// becomes 7.
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				LuaByteBuffer o = obj.GetLocalChatLuaByteBufferData(arg0, false);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				FriendChatInfoMgr obj = (FriendChatInfoMgr)ToLua.CheckObject<FriendChatInfoMgr>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				LuaByteBuffer o = obj.GetLocalChatLuaByteBufferData(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}

			// Reached for zero, one or four or more arguments.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: FriendChatInfoMgr.GetLocalChatLuaByteBufferData");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConvertUnixTimeStamp(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless exactly two values, the instance and the
			// date, are on the stack.
			ToLua.CheckArgsCount(L, 2);
			FriendChatInfoMgr obj = (FriendChatInfoMgr)ToLua.CheckObject<FriendChatInfoMgr>(L, 1);
			// StackTraits<DateTime>.Check converts slot 2 with ToLua's converter for DateTime and
			// raises a Lua error if the value does not fit.
			System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 2);
			long o = obj.ConvertUnixTimeStamp(arg0);
			// Pushed as a ToLua int64 rather than a Lua number, so the value keeps all 64 bits
			// instead of losing precision above 2^53 as a double.
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WriteProtoToLocalAndChangeLastLoginTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FriendChatInfoMgr obj = (FriendChatInfoMgr)ToLua.CheckObject<FriendChatInfoMgr>(L, 1);
			obj.WriteProtoToLocalAndChangeLastLoginTime();
			// Returning 0 means the script gets no result.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveLuaByteBuffer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FriendChatInfoMgr obj = (FriendChatInfoMgr)ToLua.CheckObject<FriendChatInfoMgr>(L, 1);
			// Slot 2 is read as a raw byte array and passed to the manager as is.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.SaveLuaByteBuffer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadProtoFromLocal(IntPtr L)
	{
		try
		{
			// The manager method returns nothing, so loading only changes state inside the
			// manager.
			ToLua.CheckArgsCount(L, 2);
			FriendChatInfoMgr obj = (FriendChatInfoMgr)ToLua.CheckObject<FriendChatInfoMgr>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.ReadProtoFromLocal(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendChatIsRead(IntPtr L)
	{
		try
		{
			// Three values are required: the instance, the chat id and the read flag.
			ToLua.CheckArgsCount(L, 3);
			FriendChatInfoMgr obj = (FriendChatInfoMgr)ToLua.CheckObject<FriendChatInfoMgr>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SendChatIsRead(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendChatInfoSave(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			FriendChatInfoMgr obj = (FriendChatInfoMgr)ToLua.CheckObject<FriendChatInfoMgr>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// tolua_checkuint64 reads slot 3 as a full 64-bit unsigned value, so large ids are not
			// rounded the way a double would round them.
			ulong arg1 = (ulong)LuaDLL.tolua_checkuint64(L, 3);
			// The bytes are wrapped in a LuaByteBuffer because this manager method takes that
			// type, while SaveLuaByteBuffer takes a plain byte[].
			LuaByteBuffer arg2 = new LuaByteBuffer(ToLua.CheckByteBuffer(L, 4));
			obj.SendChatInfoSave(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearOldChatInfo(IntPtr L)
	{
		try
		{
			// Every Clear wrapper has the same shape: the instance plus one uint and no return
			// value. Only the manager method called differs.
			ToLua.CheckArgsCount(L, 2);
			FriendChatInfoMgr obj = (FriendChatInfoMgr)ToLua.CheckObject<FriendChatInfoMgr>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.ClearOldChatInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearOldChatInfoOtherSend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FriendChatInfoMgr obj = (FriendChatInfoMgr)ToLua.CheckObject<FriendChatInfoMgr>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.ClearOldChatInfoOtherSend(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearOldChatInfoMySend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FriendChatInfoMgr obj = (FriendChatInfoMgr)ToLua.CheckObject<FriendChatInfoMgr>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.ClearOldChatInfoMySend(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearOldChatInfoLastTenDayMsg(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FriendChatInfoMgr obj = (FriendChatInfoMgr)ToLua.CheckObject<FriendChatInfoMgr>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.ClearOldChatInfoLastTenDayMsg(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveChatInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			FriendChatInfoMgr obj = (FriendChatInfoMgr)ToLua.CheckObject<FriendChatInfoMgr>(L, 1);
			// Raises a Lua error if slot 2 does not hold a ChatTaget object.
			com.galmerio.proto.ChatTaget arg0 = (com.galmerio.proto.ChatTaget)ToLua.CheckObject<com.galmerio.proto.ChatTaget>(L, 2);
			byte[] arg1 = ToLua.CheckByteBuffer(L, 3);
			obj.SaveChatInfo(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ins(IntPtr L)
	{
		try
		{
			// The stack is not checked, so any arguments are ignored and the current static value
			// is pushed.
			ToLua.PushObject(L, FriendChatInfoMgr.ins);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
