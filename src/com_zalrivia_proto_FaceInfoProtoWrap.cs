/*
 * Exposes the emoticon record to Lua as a class with a zero-argument New, a __tostring and six
 * readable, writable fields. Register builds the class table once, and every callback then works
 * on the Lua stack: slot 1 holds the record and slot 2 holds the new value on writes. Reads push
 * one result and return 1, and writes push nothing and return 0. Any exception, such as a null or
 * wrongly typed record, is caught and raised as a Lua error so it never escapes the native
 * callback.
 */
using System;
using LuaInterface;

public class com_zalrivia_proto_FaceInfoProtoWrap
{
	/// <summary>
	/// Register has to run on a LuaState before any script touches FaceInfoProto. BeginClass opens
	/// the class table with System.Object as its base, and EndClass closes it, so every RegFunction
	/// and RegVar call has to sit between them. Each RegVar pairs a getter with a setter, so all
	/// six fields can be both read and assigned from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(com.zalrivia.proto.FaceInfoProto), typeof(System.Object));
		L.RegFunction("New", _Createcom_zalrivia_proto_FaceInfoProto);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("face_key", get_face_key, set_face_key);
		L.RegVar("face_name", get_face_name, set_face_name);
		L.RegVar("face_rate", get_face_rate, set_face_rate);
		L.RegVar("face_width", get_face_width, set_face_width);
		L.RegVar("face_height", get_face_height, set_face_height);
		L.RegVar("isNotConvertIconByHand", get_isNotConvertIconByHand, set_isNotConvertIconByHand);
		L.EndClass();
	}

	/// <summary>
	/// This is the entry Lua reaches through New. lua_gettop counts the values passed, so New()
	/// gives 0 and creates the record, while New(x) gives 1 and raises the ctor error instead. It
	/// returns 1 because exactly one value, the new record, is left on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createcom_zalrivia_proto_FaceInfoProto(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				com.zalrivia.proto.FaceInfoProto obj = new com.zalrivia.proto.FaceInfoProto();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: com.zalrivia.proto.FaceInfoProto.New");
			}
		}
		catch(Exception e)
		{
			// A failure inside the constructor becomes a Lua error here rather than an exception
			// crossing into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Every getter follows the same pattern: take the record from slot 1, cast it, read one field
	/// and push it. A value of another type throws InvalidCastException at the cast, and a null
	/// record throws when its field is read. Both cases land in the catch, whose message is phrased
	/// for the nil case.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_face_key(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            com.zalrivia.proto.FaceInfoProto obj = (com.zalrivia.proto.FaceInfoProto)o;
			string ret = obj.face_key;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index face_key on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_face_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            com.zalrivia.proto.FaceInfoProto obj = (com.zalrivia.proto.FaceInfoProto)o;
			string ret = obj.face_name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index face_name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_face_rate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            com.zalrivia.proto.FaceInfoProto obj = (com.zalrivia.proto.FaceInfoProto)o;
			// face_rate, face_width and face_height are C# ints, so they go to Lua as integers
			// rather than floats.
			int ret = obj.face_rate;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index face_rate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_face_width(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            com.zalrivia.proto.FaceInfoProto obj = (com.zalrivia.proto.FaceInfoProto)o;
			int ret = obj.face_width;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index face_width on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_face_height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            com.zalrivia.proto.FaceInfoProto obj = (com.zalrivia.proto.FaceInfoProto)o;
			int ret = obj.face_height;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index face_height on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isNotConvertIconByHand(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            com.zalrivia.proto.FaceInfoProto obj = (com.zalrivia.proto.FaceInfoProto)o;
			bool ret = obj.isNotConvertIconByHand;
			// The flag reaches Lua as a real boolean, so scripts can test it directly.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isNotConvertIconByHand on a nil value");
		}
	}

	/// <summary>
	/// Every setter matches the Lua assignment record.field = value: the record is in slot 1 and
	/// the value is in slot 2. CheckString raises a Lua error when slot 2 cannot be read as a
	/// string. The setter returns 0 because it pushes nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_face_key(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.zalrivia.proto.FaceInfoProto obj = (com.zalrivia.proto.FaceInfoProto)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.face_key = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index face_key on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_face_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.zalrivia.proto.FaceInfoProto obj = (com.zalrivia.proto.FaceInfoProto)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.face_name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index face_name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_face_rate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.zalrivia.proto.FaceInfoProto obj = (com.zalrivia.proto.FaceInfoProto)o;
			// luaL_checknumber rejects anything that is not a number. The cast to int then drops
			// the fraction toward zero, so 2.9 stores 2 and -2.9 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.face_rate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index face_rate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_face_width(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.zalrivia.proto.FaceInfoProto obj = (com.zalrivia.proto.FaceInfoProto)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.face_width = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index face_width on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_face_height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.zalrivia.proto.FaceInfoProto obj = (com.zalrivia.proto.FaceInfoProto)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.face_height = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index face_height on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isNotConvertIconByHand(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			com.zalrivia.proto.FaceInfoProto obj = (com.zalrivia.proto.FaceInfoProto)o;
			// luaL_checkboolean demands an actual Lua boolean in slot 2, so scripts must pass true
			// or false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isNotConvertIconByHand = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isNotConvertIconByHand on a nil value");
		}
	}
}
