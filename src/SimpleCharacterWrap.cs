/*
 * Binds SimpleCharacter to Lua as a subclass of BaseCharacter, so scripts reach the base members
 * through the parent class and the methods here directly. Each callback checks the receiver in
 * slot 1, reads the remaining arguments, calls into SimpleCharacter and pushes any result, picking
 * an overload by argument count where there are several. The container and avatarControl members
 * get getter and setter pairs, and __eq compares two characters with Unity's object equality.
 */
using System;
using LuaInterface;

public class SimpleCharacterWrap
{
	public static void Register(LuaState L)
	{
		// Naming BaseCharacter as the base lets lookups that miss in this class fall through to
		// BaseCharacter's registered members.
		L.BeginClass(typeof(SimpleCharacter), typeof(BaseCharacter));
		L.RegFunction("UpdateScale", UpdateScale);
		L.RegFunction("Play", Play);
		L.RegFunction("FindBone", FindBone);
		L.RegFunction("CreateModel", CreateModel);
		// Registering __eq replaces Lua's default identity test for these objects with Unity's
		// equality.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("container", get_container, set_container);
		L.RegVar("avatarControl", get_avatarControl, set_avatarControl);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateScale(IntPtr L)
	{
		try
		{
			// Two slots are required, receiver and scale; the Lua double is narrowed to float, so
			// 1.5 passes exactly while a very precise value loses digits.
			ToLua.CheckArgsCount(L, 2);
			SimpleCharacter obj = (SimpleCharacter)ToLua.CheckObject<SimpleCharacter>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.UpdateScale(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			// Two slots call Play(name) and three call Play(name, callback), where the third value
			// must be a Lua function that CheckDelegate wraps as an Action.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				SimpleCharacter obj = (SimpleCharacter)ToLua.CheckObject<SimpleCharacter>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.Play(arg0);
				return 0;
			}
			else if (count == 3)
			{
				SimpleCharacter obj = (SimpleCharacter)ToLua.CheckObject<SimpleCharacter>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				Action arg1 = (Action)ToLua.CheckDelegate<Action>(L, 3);
				obj.Play(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SimpleCharacter.Play");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindBone(IntPtr L)
	{
		try
		{
			// Exactly receiver plus bone name; the Transform that FindBone returns is handed back
			// to Lua as the single result.
			ToLua.CheckArgsCount(L, 2);
			SimpleCharacter obj = (SimpleCharacter)ToLua.CheckObject<SimpleCharacter>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.Transform o = obj.FindBone(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateModel(IntPtr L)
	{
		try
		{
			// Counts 2, 3 and 4 map to one, two or three arguments after the receiver; the
			// optional last value is truncated to int, so 2.9 passes 2.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				SimpleCharacter obj = (SimpleCharacter)ToLua.CheckObject<SimpleCharacter>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.CreateModel(arg0);
				return 0;
			}
			else if (count == 3)
			{
				SimpleCharacter obj = (SimpleCharacter)ToLua.CheckObject<SimpleCharacter>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				obj.CreateModel(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				SimpleCharacter obj = (SimpleCharacter)ToLua.CheckObject<SimpleCharacter>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.CreateModel(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SimpleCharacter.CreateModel");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject casts without a type check, so comparing a character with a value that is
			// not a Unity object throws InvalidCastException and becomes a Lua error rather than
			// false.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == overload is used, so a destroyed object compares equal to null even while
			// its C# reference is still held.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_container(IntPtr L)
	{
		object o = null;
		try
		{
			// No type check on the receiver; a nil self throws on the member read and is reported
			// as indexing a nil value.
			o = ToLua.ToObject(L, 1);
			SimpleCharacter obj = (SimpleCharacter)o;
			UnityEngine.GameObject ret = obj.container;
			// PushSealed fits GameObject, a sealed Unity type.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index container on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_avatarControl(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SimpleCharacter obj = (SimpleCharacter)o;
			AvatarControl ret = obj.avatarControl;
			// AvatarControl goes through PushObject rather than a sealed push.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index avatarControl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_container(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SimpleCharacter obj = (SimpleCharacter)o;
			// The value must be a GameObject; another type raises a Lua error before the member
			// changes.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.container = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index container on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_avatarControl(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SimpleCharacter obj = (SimpleCharacter)o;
			// CheckObject requires an AvatarControl in slot 2, so a wrong type is rejected before
			// the assignment.
			AvatarControl arg0 = (AvatarControl)ToLua.CheckObject<AvatarControl>(L, 2);
			obj.avatarControl = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index avatarControl on a nil value");
		}
	}
}
