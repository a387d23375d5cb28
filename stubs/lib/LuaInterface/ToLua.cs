// Stands in for tolua#'s ToLua: moving C# values onto and off the Lua stack (KeraLua underneath).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
    public static partial class ToLua
    {
        // A C# object in Lua is a userdata of 8 bytes: this tag, then its slot in ObjectTranslator.
        const int UdataTag = 0x746f6c75;

        [ThreadStatic] static IntPtr lastL;
        [ThreadStatic] static Lua lastLua;

        internal static Lua GetLua(IntPtr L)
        {
            if (lastLua == null || lastL != L || lastLua.Handle != L)
            {
                lastLua = Lua.FromIntPtr(L);
                lastL = L;
            }
            return lastLua;
        }

        internal static void ForgetLua() { lastLua = null; }

        // Every C# function reaches Lua through one native entry point, Dispatch, which finds the
        // delegate by the id in its upvalue; the delegates stay referenced here for native code.
        static readonly List<LuaCSFunction> funcs = new List<LuaCSFunction>();
        static readonly Dictionary<LuaCSFunction, int> funcIds = new Dictionary<LuaCSFunction, int>();
        static readonly KeraLua.LuaFunction dispatch = Dispatch;

        // The error a callback reported through luaL_throw/toluaL_exception, raised when it returns.
        [ThreadStatic] static string pendingError;

        internal static void SetError(string message) { pendingError = message; }

        static int Dispatch(IntPtr L)
        {
            LuaCSFunction func;
            lock (funcs) func = funcs[(int)GetLua(L).ToInteger(Lua.UpValueIndex(1))];
            string outer = pendingError;
            pendingError = null;
            int n = 0;
            try
            {
                n = func(L);
            }
            catch (Exception e)
            {
                LuaDLL.toluaL_exception(L, e);
            }
            string error = pendingError;
            pendingError = outer;
            if (error == null) return n;
            GetLua(L).RawGetInteger(LuaRegistry.Index, LuaState.Get(L).errRef);
            LuaDLL.lua_pushstring(L, error);
            return 2;
        }

        // wrap: go through the Lua-side wrapper that raises the errors callbacks report.
        internal static void PushFunction(IntPtr L, LuaCSFunction func, bool wrap = true)
        {
            int id;
            lock (funcs)
            {
                if (!funcIds.TryGetValue(func, out id))
                {
                    id = funcs.Count;
                    funcs.Add(func);
                    funcIds[func] = id;
                }
            }
            Lua lua = GetLua(L);
            if (wrap) lua.RawGetInteger(LuaRegistry.Index, LuaState.Get(L).wrapRef);
            lua.PushInteger(id);
            lua.PushCClosure(dispatch, 1);
            if (wrap) lua.Call(1, 1);
        }

        internal static int GetUdataIndex(IntPtr L, int pos)
        {
            Lua lua = GetLua(L);
            if (lua.Type(pos) != LuaType.UserData || lua.RawLen(pos) != 8) return -1;
            IntPtr p = lua.ToUserData(pos);
            return Marshal.ReadInt32(p) == UdataTag ? Marshal.ReadInt32(p, 4) : -1;
        }

        // ---- push ----

        public static void Push(IntPtr L, object obj)
        {
            switch (obj)
            {
                case null: LuaDLL.lua_pushnil(L); return;
                case string s: LuaDLL.lua_pushstring(L, s); return;
                case bool b: LuaDLL.lua_pushboolean(L, b); return;
                case int i: LuaDLL.lua_pushinteger(L, i); return;
                case uint u: LuaDLL.lua_pushinteger(L, u); return;
                // Both values go in as plain Lua integers, and a ulong above long.MaxValue wraps
                // negative (ulong.MaxValue reads -1 in Lua); tolua# pushes them as its int64 and
                // uint64 userdata instead.
                case long l: LuaDLL.lua_pushinteger(L, l); return;
                case ulong ul: LuaDLL.lua_pushinteger(L, unchecked((long)ul)); return;
                case short sh: LuaDLL.lua_pushinteger(L, sh); return;
                case ushort us: LuaDLL.lua_pushinteger(L, us); return;
                case byte by: LuaDLL.lua_pushinteger(L, by); return;
                case sbyte sb: LuaDLL.lua_pushinteger(L, sb); return;
                case char c: LuaDLL.lua_pushinteger(L, c); return;
                case float f: LuaDLL.lua_pushnumber(L, f); return;
                case double d: LuaDLL.lua_pushnumber(L, d); return;
                case decimal m: LuaDLL.lua_pushnumber(L, (double)m); return;
                case IntPtr p: GetLua(L).PushLightUserData(p); return;
                case LuaBaseRef r: r.PushRef(L); return;
                case LuaByteBuffer buffer: PushByteBuffer(L, buffer.buffer); return;
                case LuaCSFunction func: PushFunction(L, func); return;
            }
            if (!PushUnityValue(L, obj)) PushObject(L, obj);
        }

        static void PushByteBuffer(IntPtr L, byte[] bytes)
        {
            if (bytes == null) LuaDLL.lua_pushnil(L);
            else GetLua(L).PushBuffer(bytes);
        }

        // Pushes obj as userdata, the same userdata every time while Lua still holds it.
        public static void PushObject(IntPtr L, object obj)
        {
            if (IsNull(obj))
            {
                LuaDLL.lua_pushnil(L);
                return;
            }
            LuaState state = LuaState.Get(L);
            ObjectTranslator translator = state.translator;
            Lua lua = GetLua(L);
            lua.RawGetInteger(LuaRegistry.Index, state.uboxRef);
            int index;
            if (translator.objectsBackMap.TryGetValue(obj, out index))
            {
                if (lua.RawGetInteger(-1, index) == LuaType.UserData)
                {
                    lua.Remove(-2);
                    return;
                }
                lua.Pop(1);
            }
            // A collected userdata whose __gc is still pending keeps its slot until then: a new one.
            index = translator.AddObject(obj);
            IntPtr p = lua.NewUserData(8);
            Marshal.WriteInt32(p, UdataTag);
            Marshal.WriteInt32(p, 4, index);
            lua.RawGetInteger(LuaRegistry.Index, state.GetMetaRef(obj.GetType()));
            lua.SetMetaTable(-2);
            lua.PushCopy(-1);
            lua.RawSetInteger(-3, index);
            lua.Remove(-2);
        }

        public static void PushSealed<T>(IntPtr L, T o) { Push(L, o); }
        public static void PushValue<T>(IntPtr L, T o) where T : struct { Push(L, o); }

        public static void PusNullable<T>(IntPtr L, T? o) where T : struct
        {
            if (o == null) LuaDLL.lua_pushnil(L);
            else Push(L, o.Value);
        }

        // __tostring of bound classes.
        public static int op_ToString(IntPtr L)
        {
            object obj = ToObject(L, 1);
            LuaDLL.lua_pushstring(L, obj != null ? obj.ToString() : "null");
            return 1;
        }

        // ---- read ----

        public static object ToObject(IntPtr L, int stackPos)
        {
            int index = GetUdataIndex(L, stackPos);
            if (index < 0) return null;
            object obj = LuaState.Get(L).translator.GetObject(index);
            return IsNull(obj) ? null : obj;
        }

        // Any Lua value as C#: numbers come back as double, as in tolua.
        public static object ToVarObject(IntPtr L, int stackPos)
        {
            Lua lua = GetLua(L);
            switch (lua.Type(stackPos))
            {
                case LuaType.Number: return lua.ToNumber(stackPos);
                case LuaType.String: return LuaDLL.lua_tostring(L, stackPos);
                case LuaType.Boolean: return lua.ToBoolean(stackPos);
                case LuaType.Table: return TableValue(L, stackPos) ?? ToLuaTable(L, stackPos);
                case LuaType.Function: return ToLuaFunction(L, stackPos);
                case LuaType.UserData: return ToObject(L, stackPos);
                case LuaType.LightUserData: return lua.ToUserData(stackPos);
                default: return null;
            }
        }

        public static string TypeName(IntPtr L, int stackPos)
        {
            object obj = ToObject(L, stackPos);
            return obj != null ? obj.GetType().FullName : GetLua(L).TypeName(stackPos);
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int top = LuaDLL.lua_gettop(L);
            if (top != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments", top));
        }

        public static object CheckObject(IntPtr L, int stackPos, Type type)
        {
            Lua lua = GetLua(L);
            LuaType luaType = lua.Type(stackPos);
            if (luaType == LuaType.Nil || luaType == LuaType.None) return null;
            if (luaType == LuaType.UserData)
            {
                object obj = ToObject(L, stackPos);
                if (obj == null || type.IsInstanceOfType(obj)) return obj;
            }
            else if (luaType == LuaType.Number && type.IsEnum)
            {
                return Enum.ToObject(type, (long)lua.ToNumber(stackPos));
            }
            throw LuaDLL.ArgError(L, stackPos, type.FullName);
        }

        public static T CheckObject<T>(IntPtr L, int stackPos)
        {
            object obj = CheckObject(L, stackPos, typeof(T));
            return obj == null ? default(T) : (T)obj;
        }

        public static string ToString(IntPtr L, int stackPos)
        {
            if (LuaDLL.lua_type(L, stackPos) == LuaTypes.LUA_TUSERDATA)
            {
                object obj = ToObject(L, stackPos);
                return obj != null ? obj.ToString() : null;
            }
            return LuaDLL.lua_tostring(L, stackPos);
        }

        public static string CheckString(IntPtr L, int stackPos)
        {
            switch (LuaDLL.lua_type(L, stackPos))
            {
                case LuaTypes.LUA_TNIL:
                case LuaTypes.LUA_TNONE: return null;
                case LuaTypes.LUA_TSTRING:
                case LuaTypes.LUA_TNUMBER: return LuaDLL.lua_tostring(L, stackPos);
                case LuaTypes.LUA_TUSERDATA:
                    object obj = ToObject(L, stackPos);
                    if (obj == null || obj is string) return (string)obj;
                    break;
            }
            throw LuaDLL.ArgError(L, stackPos, "string");
        }

        public static string[] CheckParamsString(IntPtr L, int stackPos, int count)
        {
            string[] list = new string[Math.Max(count, 0)];
            for (int i = 0; i < list.Length; i++) list[i] = CheckString(L, stackPos + i);
            return list;
        }

        static int NewRef(IntPtr L, int stackPos)
        {
            Lua lua = GetLua(L);
            lua.PushCopy(stackPos);
            return lua.Ref(LuaRegistry.Index);
        }

        public static LuaFunction ToLuaFunction(IntPtr L, int stackPos)
        {
            if (LuaDLL.lua_type(L, stackPos) != LuaTypes.LUA_TFUNCTION) return null;
            return new LuaFunction(NewRef(L, stackPos), LuaState.Get(L));
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int stackPos)
        {
            LuaTypes type = LuaDLL.lua_type(L, stackPos);
            if (type == LuaTypes.LUA_TNIL || type == LuaTypes.LUA_TNONE) return null;
            if (type != LuaTypes.LUA_TFUNCTION) throw LuaDLL.ArgError(L, stackPos, "function");
            return ToLuaFunction(L, stackPos);
        }

        public static LuaTable ToLuaTable(IntPtr L, int stackPos)
        {
            if (LuaDLL.lua_type(L, stackPos) != LuaTypes.LUA_TTABLE) return null;
            return new LuaTable(NewRef(L, stackPos), LuaState.Get(L));
        }

        public static LuaTable CheckLuaTable(IntPtr L, int stackPos)
        {
            LuaTypes type = LuaDLL.lua_type(L, stackPos);
            if (type == LuaTypes.LUA_TNIL || type == LuaTypes.LUA_TNONE) return null;
            if (type != LuaTypes.LUA_TTABLE) throw LuaDLL.ArgError(L, stackPos, "table");
            return ToLuaTable(L, stackPos);
        }

        // A Lua function becomes the delegate DelegateFactory registered for T.
        public static T CheckDelegate<T>(IntPtr L, int stackPos) where T : class
        {
            switch (LuaDLL.lua_type(L, stackPos))
            {
                case LuaTypes.LUA_TNIL:
                case LuaTypes.LUA_TNONE: return null;
                case LuaTypes.LUA_TFUNCTION: return DelegateTraits<T>.Create(ToLuaFunction(L, stackPos));
                case LuaTypes.LUA_TUSERDATA:
                    object obj = ToObject(L, stackPos);
                    if (obj == null || obj is T) return (T)obj;
                    break;
            }
            throw LuaDLL.ArgError(L, stackPos, typeof(T).FullName);
        }

        public static byte[] CheckByteBuffer(IntPtr L, int stackPos)
        {
            switch (LuaDLL.lua_type(L, stackPos))
            {
                case LuaTypes.LUA_TNIL:
                case LuaTypes.LUA_TNONE: return null;
                case LuaTypes.LUA_TSTRING: return GetLua(L).ToBuffer(stackPos, false);
                case LuaTypes.LUA_TUSERDATA:
                    object obj = ToObject(L, stackPos);
                    if (obj is LuaByteBuffer buffer) return buffer.buffer;
                    if (obj == null || obj is byte[]) return (byte[])obj;
                    break;
            }
            throw LuaDLL.ArgError(L, stackPos, "string");
        }

        // A System.Type userdata, or a class table (its typeof).
        public static Type CheckMonoType(IntPtr L, int stackPos)
        {
            Lua lua = GetLua(L);
            if (lua.Type(stackPos) == LuaType.Table)
            {
                lua.GetField(stackPos, ".type");
                object t = ToObject(L, -1);
                lua.Pop(1);
                if (t is Type) return (Type)t;
            }
            return (Type)CheckObject(L, stackPos, typeof(Type));
        }

        public static T? CheckNullable<T>(IntPtr L, int stackPos) where T : struct
        {
            if (LuaDLL.lua_isnil(L, stackPos)) return null;
            return CheckValue<T>(L, stackPos);
        }

        // The value at stackPos as T, converted the way tolua's generic checks do.
        public static T CheckValue<T>(IntPtr L, int stackPos)
        {
            object o = ToValue(L, stackPos, typeof(T));
            return o == null ? default(T) : (T)o;
        }

        internal static object ToValue(IntPtr L, int stackPos, Type type)
        {
            switch (LuaDLL.lua_type(L, stackPos))
            {
                case LuaTypes.LUA_TFUNCTION:
                    if (!typeof(Delegate).IsAssignableFrom(type)) break;
                    Type traits = typeof(DelegateTraits<>).MakeGenericType(type);
                    try
                    {
                        return traits.GetMethod("Create", new Type[] { typeof(LuaFunction) }).Invoke(null, new object[] { ToLuaFunction(L, stackPos) });
                    }
                    catch (System.Reflection.TargetInvocationException e)
                    {
                        throw e.InnerException;
                    }
                case LuaTypes.LUA_TTABLE:
                    if (type.IsArray) return ArrayFromTable(L, stackPos, type.GetElementType());
                    if (IsUnityValue(type)) return FromLua(L, stackPos, type);
                    break;
                case LuaTypes.LUA_TNUMBER:
                    if (type == typeof(UnityEngine.LayerMask)) return ToLayerMask(L, stackPos);
                    break;
            }
            return ChangeType(ToVarObject(L, stackPos), type);
        }

        internal static T ChangeType<T>(object o)
        {
            if (o is T t) return t;
            if (o == null) return default(T);
            return (T)ChangeType(o, typeof(T));
        }

        internal static object ChangeType(object o, Type type)
        {
            if (o == null || type.IsInstanceOfType(o)) return o;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum) return Enum.ToObject(type, Convert.ToInt64(o));
            if (o is double d && type != typeof(float) && type != typeof(decimal)) o = Math.Truncate(d);
            return Convert.ChangeType(o, type);
        }

        static Array ArrayFromTable(IntPtr L, int stackPos, Type elementType)
        {
            Lua lua = GetLua(L);
            stackPos = lua.AbsIndex(stackPos);
            int count = lua.RawLen(stackPos);
            Array array = Array.CreateInstance(elementType, count);
            for (int i = 0; i < count; i++)
            {
                lua.RawGetInteger(stackPos, i + 1);
                array.SetValue(ToValue(L, -1, elementType), i);
                lua.Pop(1);
            }
            return array;
        }

        // An array argument: the C# array itself, or a Lua table of its elements.
        static T[] CheckArray<T>(IntPtr L, int stackPos)
        {
            switch (LuaDLL.lua_type(L, stackPos))
            {
                case LuaTypes.LUA_TNIL:
                case LuaTypes.LUA_TNONE: return null;
                case LuaTypes.LUA_TTABLE: return (T[])ArrayFromTable(L, stackPos, typeof(T));
                case LuaTypes.LUA_TUSERDATA:
                    object obj = ToObject(L, stackPos);
                    if (obj == null || obj is T[]) return (T[])obj;
                    break;
            }
            throw LuaDLL.ArgError(L, stackPos, typeof(T[]).FullName);
        }

        public static object[] CheckObjectArray(IntPtr L, int stackPos) { return CheckArray<object>(L, stackPos); }
        public static T[] CheckObjectArray<T>(IntPtr L, int stackPos) { return CheckArray<T>(L, stackPos); }
        public static T[] ToObjectArray<T>(IntPtr L, int stackPos) { return CheckArray<T>(L, stackPos); }
        public static T[] CheckNumberArray<T>(IntPtr L, int stackPos) { return CheckArray<T>(L, stackPos); }
        public static T[] CheckStructArray<T>(IntPtr L, int stackPos) { return CheckArray<T>(L, stackPos); }
        public static T[] ToStructArray<T>(IntPtr L, int stackPos) { return CheckArray<T>(L, stackPos); }

        // arr[i] from Lua on a C# list or array (0-based, as in C#).
        internal static int IndexArray(IntPtr L)
        {
            IList list = (IList)CheckObject(L, 1, typeof(IList));
            Push(L, list[(int)LuaDLL.luaL_checknumber(L, 2)]);
            return 1;
        }

        internal static int NewIndexArray(IntPtr L)
        {
            IList list = (IList)CheckObject(L, 1, typeof(IList));
            Type type = list.GetType().IsArray ? list.GetType().GetElementType() : typeof(object);
            list[(int)LuaDLL.luaL_checknumber(L, 2)] = ToValue(L, 3, type);
            return 0;
        }
    }
}
