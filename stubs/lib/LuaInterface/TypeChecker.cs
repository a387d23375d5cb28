// Stands in for tolua#'s TypeChecker and the TypeTraits/StackTraits/DelegateTraits slots.
using System;
using KeraLua;

namespace LuaInterface
{
    // Filled by the generated code (DelegateFactory, enum wraps) per type.
    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check = null;

        public static void Init(Func<IntPtr, int, bool> check) { Check = check; }
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = null;
        // Reads a value of T (a struct pushed as userdata): Check raises on a wrong type, To reads a slot already checked.
        public static Func<IntPtr, int, T> Check = ToLua.CheckObject<T>;
        public static Func<IntPtr, int, T> To = ToLua.CheckValue<T>;
    }

    public static class DelegateTraits<T>
    {
        static Func<LuaFunction, LuaTable, bool, T> create = null;

        public static void Init(Func<LuaFunction, LuaTable, bool, T> func) { create = func; }

        public static T Create(LuaFunction func)
        {
            if (create == null) throw new LuaException("Delegate " + typeof(T).FullName + " not register");
            return create(func, null, false);
        }

        public static T Create(LuaFunction func, LuaTable self)
        {
            if (create == null) throw new LuaException("Delegate " + typeof(T).FullName + " not register");
            return create(func, self, true);
        }
    }

    // Whether the Lua value at a stack slot can be passed as a given C# type (overload selection).
    public static class TypeChecker
    {
        public static bool CheckType(Type t, IntPtr L, int pos)
        {
            Lua lua = ToLua.GetLua(L);
            switch (lua.Type(pos))
            {
                case LuaType.Nil:
                case LuaType.None: return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
                case LuaType.Number:
                    Type n = Nullable.GetUnderlyingType(t) ?? t;
                    return t == typeof(object) || (n.IsPrimitive && n != typeof(bool) && n != typeof(IntPtr)) || n == typeof(decimal) || n == typeof(UnityEngine.LayerMask);
                case LuaType.String: return t == typeof(string) || t == typeof(object) || t == typeof(byte[]) || t == typeof(LuaByteBuffer);
                case LuaType.Boolean: return t == typeof(bool) || t == typeof(bool?) || t == typeof(object);
                case LuaType.Table: return t == typeof(LuaTable) || t == typeof(object) || t.IsArray || ToLua.IsUnityValue(Nullable.GetUnderlyingType(t) ?? t);
                case LuaType.Function: return t == typeof(LuaFunction) || t == typeof(object) || typeof(Delegate).IsAssignableFrom(t);
                case LuaType.LightUserData: return t == typeof(IntPtr) || t == typeof(object);
                case LuaType.UserData:
                    object obj = ToLua.ToObject(L, pos);
                    return obj == null ? !t.IsValueType : t.IsInstanceOfType(obj);
            }
            return false;
        }

        public static bool CheckType<T>(IntPtr L, int pos)
        {
            Func<IntPtr, int, bool> check = TypeTraits<T>.Check;
            return check != null ? check(L, pos) : CheckType(typeof(T), L, pos);
        }

        public static bool CheckTypes<T1>(IntPtr L, int pos) { return CheckType<T1>(L, pos); }
        public static bool CheckTypes<T1, T2>(IntPtr L, int pos) { return CheckType<T1>(L, pos) && CheckType<T2>(L, pos + 1); }
        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos) { return CheckTypes<T1, T2>(L, pos) && CheckType<T3>(L, pos + 2); }
        public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int pos) { return CheckTypes<T1, T2, T3>(L, pos) && CheckType<T4>(L, pos + 3); }

        public static bool CheckDelegateType(Type t, IntPtr L, int pos)
        {
            LuaTypes type = LuaDLL.lua_type(L, pos);
            if (type == LuaTypes.LUA_TNIL || type == LuaTypes.LUA_TFUNCTION) return true;
            return type == LuaTypes.LUA_TUSERDATA && t.IsInstanceOfType(ToLua.ToObject(L, pos));
        }

        public static bool CheckEnumType(Type t, IntPtr L, int pos)
        {
            return LuaDLL.lua_type(L, pos) == LuaTypes.LUA_TUSERDATA && t.IsInstanceOfType(ToLua.ToObject(L, pos));
        }
    }
}
