// Stands in for tolua#'s ObjectTranslator and LuaObjectPool: the C# objects that Lua userdata hold.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace LuaInterface
{
    public partial class LuaObjectPool
    {
        readonly List<object> list = new List<object>();
        readonly Stack<int> free = new Stack<int>();

        /// <summary>
        /// Slots here start at 0, and freed slots are reused last-freed first. tolua#'s pool keeps
        /// slot 0 as the head of its free list, so no object gets index 0 there.
        /// </summary>
        public int Add(object obj)
        {
            if (free.Count > 0)
            {
                int index = free.Pop();
                list[index] = obj;
                return index;
            }
            list.Add(obj);
            return list.Count - 1;
        }

        public object TryGetValue(int index)
        {
            return index >= 0 && index < list.Count ? list[index] : null;
        }

        public object Remove(int index)
        {
            object obj = list[index];
            list[index] = null;
            free.Push(index);
            return obj;
        }

        public void Replace(int index, object obj) { list[index] = obj; }

        public int GetCount() { return list.Count; }
    }

    public partial class ObjectTranslator
    {
        // Same object, same slot: references by identity; enum values by value, so equal enum
        // values share one userdata and compare equal in Lua.
        sealed class Identity : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y) { return x is Enum ? x.Equals(y) : ReferenceEquals(x, y); }
            public int GetHashCode(object obj) { return obj is Enum ? obj.GetHashCode() : RuntimeHelpers.GetHashCode(obj); }
        }

        public bool LogGC = false;
        public readonly LuaObjectPool objects = new LuaObjectPool();
        public readonly Dictionary<object, int> objectsBackMap = new Dictionary<object, int>(new Identity());

        public int AddObject(object obj)
        {
            int index = objects.Add(obj);
            objectsBackMap[obj] = index;
            return index;
        }

        public object GetObject(int index) { return objects.TryGetValue(index); }

        public void RemoveObject(int index)
        {
            object obj = objects.Remove(index);
            if (obj != null && objectsBackMap.TryGetValue(obj, out int i) && i == index) objectsBackMap.Remove(obj);
            if (LogGC) Debugger.Log("gc object " + obj + ", index " + index);
        }
    }
}
