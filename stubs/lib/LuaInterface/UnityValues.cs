// Stands in for tolua#'s Unity value conversions: vectors, quaternions and colors travel as Lua tables, destroyed objects as nil.
using System;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    public static partial class ToLua
    {
        // A Unity value is a table of its fields; the scripts' class table of the same name
        // (Vector3, Color ...), when there is one, is its metatable.
        static readonly string[] Xyzw = { "x", "y", "z", "w" }, Rgba = { "r", "g", "b", "a" };
        static readonly string[] ValueNames = { "Vector3", "Vector2", "Vector4", "Quaternion", "Color" };
        static readonly Type[] ValueTypes = { typeof(Vector3), typeof(Vector2), typeof(Vector4), typeof(Quaternion), typeof(Color) };

        static void PushFields(IntPtr L, string name, string[] fields, params float[] values)
        {
            Lua lua = GetLua(L);
            lua.CreateTable(0, values.Length);
            for (int i = 0; i < values.Length; i++)
            {
                LuaDLL.lua_pushnumber(L, values[i]);
                lua.SetField(-2, fields[i]);
            }
            if (lua.GetGlobal(name) == LuaType.Table) lua.SetMetaTable(-2);
            else lua.Pop(1);
        }

        static float[] ReadFields(IntPtr L, int pos, string[] fields, int count)
        {
            Lua lua = GetLua(L);
            pos = lua.AbsIndex(pos);
            float[] values = new float[count];
            for (int i = 0; i < count; i++)
            {
                lua.PushString(fields[i]);
                lua.RawGet(pos);
                values[i] = (float)lua.ToNumber(-1);
                lua.Pop(1);
            }
            return values;
        }

        internal static bool IsNull(object obj)
        {
            return obj == null || obj is UnityEngine.Object o && o == null;
        }

        // Push of the Unity values and of destroyed objects; false for everything else.
        static bool PushUnityValue(IntPtr L, object obj)
        {
            switch (obj)
            {
                case Vector3 v: PushFields(L, "Vector3", Xyzw, v.x, v.y, v.z); return true;
                case Vector2 v: PushFields(L, "Vector2", Xyzw, v.x, v.y); return true;
                case Vector4 v: PushFields(L, "Vector4", Xyzw, v.x, v.y, v.z, v.w); return true;
                case Quaternion q: PushFields(L, "Quaternion", Xyzw, q.x, q.y, q.z, q.w); return true;
                case Color c: PushFields(L, "Color", Rgba, c.r, c.g, c.b, c.a); return true;
                case LayerMask m: PushLayerMask(L, m); return true;
                case UnityEngine.Object o when o == null: LuaDLL.lua_pushnil(L); return true;
            }
            return false;
        }

        public static void PushLayerMask(IntPtr L, LayerMask mask) { LuaDLL.lua_pushinteger(L, mask.value); }

        static object FromLua(IntPtr L, int pos, Type type)
        {
            if (LuaDLL.lua_type(L, pos) == LuaTypes.LUA_TUSERDATA) return ToObject(L, pos);
            if (type == typeof(LayerMask)) return (LayerMask)(int)LuaDLL.lua_tonumber(L, pos);
            if (!LuaDLL.lua_istable(L, pos)) return Activator.CreateInstance(type);
            if (type == typeof(Vector3)) { float[] f = ReadFields(L, pos, Xyzw, 3); return new Vector3(f[0], f[1], f[2]); }
            if (type == typeof(Vector2)) { float[] f = ReadFields(L, pos, Xyzw, 2); return new Vector2(f[0], f[1]); }
            if (type == typeof(Vector4)) { float[] f = ReadFields(L, pos, Xyzw, 4); return new Vector4(f[0], f[1], f[2], f[3]); }
            if (type == typeof(Quaternion)) { float[] f = ReadFields(L, pos, Xyzw, 4); return new Quaternion(f[0], f[1], f[2], f[3]); }
            float[] c = ReadFields(L, pos, Rgba, 4);
            return new Color(c[0], c[1], c[2], c[3]);
        }

        internal static bool IsUnityValue(Type type)
        {
            return Array.IndexOf(ValueTypes, type) >= 0 || type == typeof(LayerMask);
        }

        // The Unity value a table stands for, by its metatable; null for other tables.
        static object TableValue(IntPtr L, int pos)
        {
            Lua lua = GetLua(L);
            if (!lua.GetMetaTable(pos)) return null;
            for (int i = 0; i < ValueNames.Length; i++)
            {
                lua.GetGlobal(ValueNames[i]);
                bool same = lua.RawEqual(-1, -2);
                lua.Pop(1);
                if (same)
                {
                    lua.Pop(1);
                    return FromLua(L, pos, ValueTypes[i]);
                }
            }
            lua.Pop(1);
            return null;
        }

        public static Vector3 ToVector3(IntPtr L, int stackPos) { return (Vector3)FromLua(L, stackPos, typeof(Vector3)); }
        public static Vector2 ToVector2(IntPtr L, int stackPos) { return (Vector2)FromLua(L, stackPos, typeof(Vector2)); }
        public static Color ToColor(IntPtr L, int stackPos) { return (Color)FromLua(L, stackPos, typeof(Color)); }
        public static LayerMask ToLayerMask(IntPtr L, int stackPos) { return (LayerMask)FromLua(L, stackPos, typeof(LayerMask)); }
    }

    public partial class LuaObjectPool
    {
        public bool IsNullUnityObject(int index)
        {
            return TryGetValue(index) is UnityEngine.Object o && o == null;
        }
    }

    public partial class ObjectTranslator
    {
        // A destroyed object reads as nil from now on; its slot is freed when Lua collects the userdata.
        public void RemoveObjectByNullUnityObject(int index)
        {
            object obj = objects.TryGetValue(index);
            if (!(obj is UnityEngine.Object o) || o != null) return;
            if (objectsBackMap.TryGetValue(obj, out int i) && i == index) objectsBackMap.Remove(obj);
            objects.Replace(index, null);
        }
    }
}
