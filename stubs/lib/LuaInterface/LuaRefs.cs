// Stands in for tolua#'s LuaBaseRef, LuaFunction, LuaTable and LuaByteBuffer: C# handles on Lua values.
using System;
using System.Collections;
using System.Collections.Generic;
using KeraLua;

namespace LuaInterface
{
    /// <summary>
    /// The constructor keeps the array itself and nothing more; tolua#'s LuaByteBuffer also carries
    /// a Length, which this stub lacks.
    /// </summary>
    public struct LuaByteBuffer
    {
        public byte[] buffer;

        public LuaByteBuffer(byte[] buf) { buffer = buf; }
    }

    // A Lua value held through a registry reference; Dispose (or the finalizer, via Collect) frees it.
    public abstract class LuaBaseRef : IDisposable
    {
        protected int reference = -1;
        protected LuaState luaState;
        protected int count = 1;

        protected LuaBaseRef(int reference, LuaState state)
        {
            this.reference = reference;
            luaState = state;
        }

        ~LuaBaseRef()
        {
            if (reference > 0 && luaState != null && luaState.L != IntPtr.Zero) luaState.DelayUnref(reference);
        }

        public bool IsAlive
        {
            get { return reference > 0 && luaState != null && luaState.L != IntPtr.Zero; }
        }

        public virtual void Dispose()
        {
            if (--count > 0) return;
            if (IsAlive) luaState.lua.Unref(LuaRegistry.Index, reference);
            reference = -1;
            GC.SuppressFinalize(this);
        }

        internal void PushRef(IntPtr L)
        {
            if (!IsAlive) throw new LuaException("attempt to use a disposed Lua reference");
            ToLua.GetLua(L).RawGetInteger(LuaRegistry.Index, reference);
        }

        internal Lua Lua { get { return luaState.lua; } }

        public override bool Equals(object o)
        {
            LuaBaseRef other = o as LuaBaseRef;
            if (other == null || !IsAlive || !other.IsAlive) return ReferenceEquals(this, o);
            Lua lua = Lua;
            PushRef(luaState.L);
            other.PushRef(luaState.L);
            bool same = lua.RawEqual(-1, -2);
            lua.Pop(2);
            return same;
        }

        public override int GetHashCode() { return reference; }
    }

    public class LuaFunction : LuaBaseRef
    {
        // The stack base of the call in progress (BeginPCall .. EndPCall) and the next result to read.
        int oldTop = -1, argPos;
        readonly Stack<int> tops = new Stack<int>();

        public LuaFunction(int reference, LuaState state) : base(reference, state) { }

        public void BeginPCall()
        {
            Lua lua = Lua;
            tops.Push(oldTop);
            oldTop = lua.GetTop();
            lua.RawGetInteger(LuaRegistry.Index, luaState.tbRef);
            PushRef(luaState.L);
        }

        public void Push(object o) { ToLua.Push(luaState.L, o); }

        public void PCall()
        {
            Lua lua = Lua;
            int nargs = lua.GetTop() - oldTop - 2;
            if (lua.PCall(nargs, -1, oldTop + 1) != LuaStatus.OK)
            {
                string msg = lua.ToString(-1, false);
                EndPCall();
                throw new LuaException(msg);
            }
            argPos = oldTop + 2;
        }

        public void EndPCall()
        {
            if (oldTop < 0) return;
            Lua.SetTop(oldTop);
            oldTop = tops.Pop();
        }

        public T CheckValue<T>() { return ToLua.CheckValue<T>(luaState.L, argPos++); }
        public double CheckNumber() { return LuaDLL.luaL_checknumber(luaState.L, argPos++); }
        public bool CheckBoolean() { return LuaDLL.luaL_checkboolean(luaState.L, argPos++); }
        public string CheckString() { return ToLua.CheckString(luaState.L, argPos++); }

        void Run(params object[] args)
        {
            BeginPCall();
            foreach (object o in args) Push(o);
            PCall();
            EndPCall();
        }

        R Ret<R>(params object[] args)
        {
            BeginPCall();
            foreach (object o in args) Push(o);
            PCall();
            R ret = CheckValue<R>();
            EndPCall();
            return ret;
        }

        public void Call() { Run(); }
        public void Call<T1>(T1 a1) { Run(a1); }
        public void Call<T1, T2>(T1 a1, T2 a2) { Run(a1, a2); }
        public void Call<T1, T2, T3>(T1 a1, T2 a2, T3 a3) { Run(a1, a2, a3); }

        public R Invoke<R>() { return Ret<R>(); }
        public R Invoke<T1, R>(T1 a1) { return Ret<R>(a1); }
        public R Invoke<T1, T2, R>(T1 a1, T2 a2) { return Ret<R>(a1, a2); }
        public R Invoke<T1, T2, T3, R>(T1 a1, T2 a2, T3 a3) { return Ret<R>(a1, a2, a3); }
        public R Invoke<T1, T2, T3, T4, T5, R>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5) { return Ret<R>(a1, a2, a3, a4, a5); }
        public R Invoke<T1, T2, T3, T4, T5, T6, R>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5, T6 a6) { return Ret<R>(a1, a2, a3, a4, a5, a6); }
        public R Invoke<T1, T2, T3, T4, T5, T6, T7, R>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5, T6 a6, T7 a7) { return Ret<R>(a1, a2, a3, a4, a5, a6, a7); }
    }

    public class LuaTable : LuaBaseRef
    {
        public LuaTable(int reference, LuaState state) : base(reference, state) { }

        // t[key] with metamethods, run protected.
        object Get(object key)
        {
            Lua lua = Lua;
            IntPtr L = luaState.L;
            int top = lua.GetTop();
            lua.RawGetInteger(LuaRegistry.Index, luaState.getRef);
            PushRef(L);
            ToLua.Push(L, key);
            LuaDLL.lua_call(L, 2, 1);
            object ret = ToLua.ToVarObject(L, -1);
            lua.SetTop(top);
            return ret;
        }

        void Set(object key, object value)
        {
            Lua lua = Lua;
            IntPtr L = luaState.L;
            int top = lua.GetTop();
            lua.RawGetInteger(LuaRegistry.Index, luaState.setRef);
            PushRef(L);
            ToLua.Push(L, key);
            ToLua.Push(L, value);
            LuaDLL.lua_call(L, 3, 0);
            lua.SetTop(top);
        }

        public object this[string key]
        {
            get { return Get(key); }
            set { Set(key, value); }
        }

        public object this[int key]
        {
            get { return Get(key); }
            set { Set(key, value); }
        }

        public int Length
        {
            get
            {
                PushRef(luaState.L);
                int n = Lua.RawLen(-1);
                Lua.Pop(1);
                return n;
            }
        }

        public T GetTable<T>(string key) { return ToLua.ChangeType<T>(Get(key)); }

        // t[key] as text, or null when the field is nil.
        public string GetStringField(string key)
        {
            object v = Get(key);
            return v == null ? null : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
        }

        public T RawGetIndex<T>(int index)
        {
            PushRef(luaState.L);
            Lua.RawGetInteger(-1, index);
            T ret = ToLua.CheckValue<T>(luaState.L, -1);
            Lua.Pop(2);
            return ret;
        }

        public LuaFunction GetLuaFunction(string name) { return Get(name) as LuaFunction; }

        public void Call<T1>(string func, T1 a1)
        {
            LuaFunction f = GetLuaFunction(func);
            if (f == null) throw new LuaException("Lua function " + func + " not exists");
            f.Call(a1);
            f.Dispose();
        }

        public object[] ToArray()
        {
            int n = Length;
            object[] list = new object[n];
            PushRef(luaState.L);
            for (int i = 0; i < n; i++)
            {
                Lua.RawGetInteger(-1, i + 1);
                list[i] = ToLua.ToVarObject(luaState.L, -1);
                Lua.Pop(1);
            }
            Lua.Pop(1);
            return list;
        }

        public LuaArrayTable ToArrayTable() { return new LuaArrayTable(ToArray()); }

        // Every key and value, in the order lua_next visits them.
        internal List<DictionaryEntry> Entries()
        {
            List<DictionaryEntry> list = new List<DictionaryEntry>();
            IntPtr L = luaState.L;
            PushRef(L);
            Lua.PushNil();
            while (Lua.Next(-2))
            {
                list.Add(new DictionaryEntry(ToLua.ToVarObject(L, -2), ToLua.ToVarObject(L, -1)));
                Lua.Pop(1);
            }
            Lua.Pop(1);
            return list;
        }

        public LuaDictTable ToDictTable() { return new LuaDictTable(Entries()); }
        public LuaDictTable<K, V> ToDictTable<K, V>() { return new LuaDictTable<K, V>(Entries()); }
    }

    // Snapshot of a table's array part, indexed from 1 as in Lua.
    public class LuaArrayTable : IEnumerable<object>
    {
        readonly object[] items;

        public LuaArrayTable(object[] items) { this.items = items; }

        public int Length { get { return items.Length; } }
        public object this[int index] { get { return items[index - 1]; } }

        public IEnumerator<object> GetEnumerator() { return ((IEnumerable<object>)items).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class LuaDictTable : IEnumerable<DictionaryEntry>
    {
        readonly List<DictionaryEntry> entries;

        public LuaDictTable(List<DictionaryEntry> entries) { this.entries = entries; }

        public IEnumerator<DictionaryEntry> GetEnumerator() { return entries.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return entries.GetEnumerator(); }
    }

    public struct LuaDictEntry<K, V>
    {
        public K Key;

        /// <summary>
        /// The value argument is dropped and the entry has no Value field here, unlike tolua#,
        /// whose LuaDictEntry keeps both Key and Value; a LuaDictTable&lt;K, V&gt; built by
        /// ToDictTable&lt;K, V&gt; still converts each value but then discards it.
        /// </summary>
        public LuaDictEntry(K key, V value)
        {
            Key = key;
        }
    }

    public class LuaDictTable<K, V> : IEnumerable<LuaDictEntry<K, V>>
    {
        readonly List<LuaDictEntry<K, V>> entries = new List<LuaDictEntry<K, V>>();

        public LuaDictTable(List<DictionaryEntry> list)
        {
            foreach (DictionaryEntry e in list) entries.Add(new LuaDictEntry<K, V>(ToLua.ChangeType<K>(e.Key), ToLua.ChangeType<V>(e.Value)));
        }

        public IEnumerator<LuaDictEntry<K, V>> GetEnumerator() { return entries.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return entries.GetEnumerator(); }
    }
}
