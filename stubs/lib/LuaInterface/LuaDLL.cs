// Stands in for tolua#'s LuaDLL: the Lua C API calls the bindings make, over KeraLua.
using System;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public static class LuaDLL
    {
        static Lua S(IntPtr L) { return ToLua.GetLua(L); }

        public static int lua_gettop(IntPtr L) { return S(L).GetTop(); }
        public static void lua_settop(IntPtr L, int top) { S(L).SetTop(top); }
        public static void lua_pop(IntPtr L, int n) { S(L).Pop(n); }
        public static void lua_pushvalue(IntPtr L, int index) { S(L).PushCopy(index); }
        public static int lua_checkstack(IntPtr L, int n) { return S(L).CheckStack(n) ? 1 : 0; }
        public static LuaTypes lua_type(IntPtr L, int index) { return (LuaTypes)(int)S(L).Type(index); }
        public static bool lua_istable(IntPtr L, int index) { return S(L).Type(index) == LuaType.Table; }
        public static bool lua_isnil(IntPtr L, int index) { return S(L).Type(index) == LuaType.Nil; }

        public static void lua_pushnil(IntPtr L) { S(L).PushNil(); }
        public static void lua_pushboolean(IntPtr L, bool b) { S(L).PushBoolean(b); }
        public static void lua_pushinteger(IntPtr L, long n) { S(L).PushInteger(n); }

        // The scripts were written for tolua's Lua 5.1, where every number is a double and 3.0
        // prints as "3": whole numbers go in as Lua integers so that they print the same way.
        public static void lua_pushnumber(IntPtr L, double n)
        {
            if (n == Math.Floor(n) && Math.Abs(n) < 9007199254740992.0) S(L).PushInteger((long)n);
            else S(L).PushNumber(n);
        }

        public static void lua_pushstring(IntPtr L, string s)
        {
            if (s == null) S(L).PushNil();
            else S(L).PushBuffer(Encoding.UTF8.GetBytes(s));
        }

        public static void lua_pushlstring(IntPtr L, byte[] str, int size)
        {
            byte[] bytes = str;
            if (size != str.Length)
            {
                bytes = new byte[size];
                Array.Copy(str, bytes, size);
            }
            S(L).PushBuffer(bytes);
        }

        public static void tolua_pushlstring(IntPtr L, byte[] str, int size) { lua_pushlstring(L, str, size); }
        public static void tolua_pushint64(IntPtr L, long n) { S(L).PushInteger(n); }

        public static double lua_tonumber(IntPtr L, int index) { return S(L).ToNumber(index); }
        public static bool lua_toboolean(IntPtr L, int index) { return S(L).ToBoolean(index); }

        public static string lua_tostring(IntPtr L, int index)
        {
            Lua lua = S(L);
            switch (lua.Type(index))
            {
                case LuaType.String: return Encoding.UTF8.GetString(lua.ToBuffer(index, false));
                // The value is formatted without touching the stack, whereas the C lua_tostring
                // turns a number on the stack into a string in place. Doubles use the round-trip
                // format, so 0.1 + 0.2 gives 0.30000000000000004, where Lua 5.1's %.14g gives 0.3.
                case LuaType.Number: return lua.IsInteger(index) ? lua.ToInteger(index).ToString() : lua.ToNumber(index).ToString("R");
                default: return null;
            }
        }

        public static void lua_newtable(IntPtr L) { S(L).NewTable(); }
        public static void lua_createtable(IntPtr L, int narr, int nrec) { S(L).CreateTable(narr, nrec); }
        public static void lua_rawget(IntPtr L, int index) { S(L).RawGet(index); }
        public static void lua_rawset(IntPtr L, int index) { S(L).RawSet(index); }
        public static int lua_next(IntPtr L, int index) { return S(L).Next(index) ? 1 : 0; }
        public static void lua_getglobal(IntPtr L, string name) { S(L).GetGlobal(name); }

        public static int lua_gc(IntPtr L, LuaGCOptions what, int data)
        {
            return S(L).GarbageCollector((LuaGC)(int)what, data);
        }

        // Called from inside C# callbacks, so it runs protected and a Lua error comes back as a LuaException.
        public static void lua_call(IntPtr L, int nargs, int nresults)
        {
            Lua lua = S(L);
            if (lua.PCall(nargs, nresults, 0) != LuaStatus.OK)
            {
                string msg = lua.ToString(-1, false);
                lua.Pop(1);
                throw new LuaException(msg);
            }
        }

        public static double luaL_checknumber(IntPtr L, int stackPos)
        {
            double? d = S(L).ToNumberX(stackPos);
            // A bad argument throws a LuaException through C# here rather than raising a Lua
            // error. ArgError's message also leaves out the function name that luaL_argerror would
            // add.
            if (d == null) throw ArgError(L, stackPos, "number");
            return d.Value;
        }

        public static bool luaL_checkboolean(IntPtr L, int stackPos)
        {
            if (S(L).Type(stackPos) != LuaType.Boolean) throw ArgError(L, stackPos, "boolean");
            return S(L).ToBoolean(stackPos);
        }

        public static long tolua_checkint64(IntPtr L, int stackPos)
        {
            Lua lua = S(L);
            long? n = lua.ToIntegerX(stackPos);
            if (n != null) return n.Value;
            return (long)luaL_checknumber(L, stackPos);
        }

        public static ulong tolua_checkuint64(IntPtr L, int stackPos)
        {
            return unchecked((ulong)tolua_checkint64(L, stackPos));
        }

        internal static LuaException ArgError(IntPtr L, int stackPos, string expected)
        {
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", stackPos, expected, ToLua.TypeName(L, stackPos)));
        }

        // tolua's error raisers. The error is raised when the callback returns to Lua (see
        // LuaState: a Lua error must not unwind through C#); the callback's own return is ignored.
        public static int luaL_throw(IntPtr L, string message)
        {
            ToLua.SetError(message);
            return 0;
        }

        public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
        {
            string message = o == null && msg != null && e is NullReferenceException ? msg : e.Message;
            if (!(e is LuaException) && e.StackTrace != null) message += "\n" + e.StackTrace;
            return luaL_throw(L, message);
        }

        // The native modules tolua opens are not served: each one is an empty module table.
        static int EmptyModule(IntPtr L, string name)
        {
            Lua lua = S(L);
            lua.NewTable();
            lua.GetGlobal("package");
            lua.GetField(-1, "loaded");
            lua.PushCopy(-3);
            lua.SetField(-2, name);
            lua.Pop(2);
            return 1;
        }

        public static int luaopen_pb(IntPtr L) { return EmptyModule(L, "pb"); }
        public static int luaopen_struct(IntPtr L) { return EmptyModule(L, "struct"); }
        public static int luaopen_lpeg(IntPtr L) { return EmptyModule(L, "lpeg"); }
        public static int luaopen_protobuf_c(IntPtr L) { return EmptyModule(L, "protobuf.c"); }
        public static int luaopen_socket_core(IntPtr L) { return EmptyModule(L, "socket.core"); }
        public static int luaopen_cjson(IntPtr L) { return EmptyModule(L, "cjson"); }
        public static int luaopen_cjson_safe(IntPtr L) { return EmptyModule(L, "cjson.safe"); }
    }
}
