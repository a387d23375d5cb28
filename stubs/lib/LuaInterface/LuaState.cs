// Stands in for tolua#'s LuaState: a real Lua 5.4 state (KeraLua) with tolua's class registration.
using System;
using System.Collections.Generic;
using System.Text;
using KeraLua;

// tolua's NoToLua is also named outside LuaInterface (AutoFightRobot).
[AttributeUsage(AttributeTargets.All)]
public sealed class NoToLuaAttribute : Attribute { }

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr L);

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class NoToLuaAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class LuaByteBufferAttribute : Attribute { }

    public static class LuaIndexes
    {
        /// <summary>
        /// Taken from KeraLua's Lua 5.4 registry pseudo-index, so it differs from the Lua 5.1 value
        /// in tolua#, and this stub defines no globals index beside it.
        /// </summary>
        public const int LUA_REGISTRYINDEX = (int)LuaRegistry.Index;
    }

    public static class LuaConst
    {
        public static bool openLuaSocket = false;
    }

    public enum LuaTypes
    {
        /// <summary>
        /// Only part of Lua's type tags are listed; light userdata and thread, which tolua#
        /// includes, are absent.
        /// </summary>
        LUA_TNONE = -1, LUA_TNIL = 0, LUA_TBOOLEAN = 1, LUA_TNUMBER = 3,
        LUA_TSTRING = 4, LUA_TTABLE = 5, LUA_TFUNCTION = 6, LUA_TUSERDATA = 7,
    }

    public enum LuaGCOptions
    {
        LUA_GCCOLLECT = 2, LUA_GCCOUNT = 3,
    }

    public class LuaException : Exception
    {
        public LuaException(string msg) : base(msg) { }
    }

    public static class Debugger
    {
        /// <summary>
        /// Writes to the console and stderr; tolua#'s Debugger logs through Unity's Debug log
        /// instead.
        /// </summary>
        public static void Log(string msg) { Console.WriteLine(msg); }
        public static void LogWarning(string msg) { Console.WriteLine("Warning: " + msg); }
        public static void LogError(string msg) { Console.Error.WriteLine("Error: " + msg); }
    }

    public class LuaState : IDisposable
    {
        public IntPtr L;
        public ObjectTranslator translator = new ObjectTranslator();
        internal Lua lua;
        // Registry references to the runtime helpers of Boot (below).
        internal int errRef, wrapRef, uboxRef, tbRef, getRef, setRef, newClassRef;
        static LuaState mainState;
        static readonly Dictionary<IntPtr, LuaState> stateMap = new Dictionary<IntPtr, LuaState>();
        readonly Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
        readonly Dictionary<Type, Type> baseTypes = new Dictionary<Type, Type>();
        readonly Dictionary<Type, int> metaCache = new Dictionary<Type, int>();
        readonly Stack<string> names = new Stack<string>();
        readonly Queue<int> deadRefs = new Queue<int>();

        // The runtime every bound class shares. C# callbacks never raise Lua errors themselves (a
        // longjmp across managed frames is fatal): ToLua's dispatcher returns the ERR marker and
        // the message, and `wrap` raises the error on the Lua side. A class table is the metatable of its
        // instances; its own metatable `static` serves static members.
        const string Boot = @"
local cs, ERR = {}, {}
local rawget, rawset, rawequal, getmetatable, setmetatable, error, tostring, type, select =
      rawget, rawset, rawequal, getmetatable, setmetatable, error, tostring, type, select
local function pass(...)
  if rawequal((...), ERR) then error(select(2, ...), 2) end
  return ...
end
local function find(c, k)
  while c do
    local v = rawget(c, k)
    if v ~= nil then return v end
    v = rawget(c, '.get')[k]
    if v then return nil, v end
    c = rawget(c, '.base')
  end
end
local function setter(c, k)
  while c do
    local s = rawget(c, '.set')[k]
    if s then return s end
    c = rawget(c, '.base')
  end
end
local function index(o, k)
  local v, g = find(getmetatable(o), k)
  if v ~= nil then return v end
  if g then return g(o) end
  if type(k) == 'number' then return cs.geti(o, k) end
  error('field or property ' .. tostring(k) .. ' does not exist', 2)
end
local function newindex(o, k, val)
  local s = setter(getmetatable(o), k)
  if s then return s(o, val) end
  if type(k) == 'number' then return cs.seti(o, k, val) end
  error('field or property ' .. tostring(k) .. ' does not exist', 2)
end
local static = {
  __index = function(c, k) local v, g = find(c, k) if g then return g(c) end return v end,
  __newindex = function(c, k, val) local s = setter(c, k) if s then return s(c, val) end rawset(c, k, val) end,
}
cs.err = ERR
cs.wrap = function(f) return function(...) return pass(f(...)) end end
cs.ubox = setmetatable({}, { __mode = 'v' })
cs.tb = function(m) return debug.traceback(tostring(m), 2) end
cs.get = function(t, k) return t[k] end
cs.set = function(t, k, v) t[k] = v end
cs.newclass = function(name, gc, tostr)
  return setmetatable({ ['.name'] = name, ['.get'] = {}, ['.set'] = {}, __name = name,
    __index = index, __newindex = newindex, __gc = gc, __tostring = tostr }, static)
end
function typeof(c) return rawget(c, '.type') end
function print(...)
  local t = table.pack(...)
  for i = 1, t.n do t[i] = tostring(t[i]) end
  cs.log(table.concat(t, '\t'))
end
return cs";

        public LuaState()
        {
            lua = new Lua();
            lua.Encoding = Encoding.UTF8;
            L = lua.Handle;
            stateMap[L] = this;
            if (mainState == null) mainState = this;
            if (lua.LoadString(Boot, "tolua") != LuaStatus.OK || lua.PCall(0, 1, 0) != LuaStatus.OK)
                throw new LuaException(lua.ToString(-1, false));
            errRef = Field("err"); wrapRef = Field("wrap"); uboxRef = Field("ubox"); tbRef = Field("tb");
            getRef = Field("get"); setRef = Field("set"); newClassRef = Field("newclass");
            ToLua.PushFunction(L, ToLua.IndexArray); lua.SetField(-2, "geti");
            ToLua.PushFunction(L, ToLua.NewIndexArray); lua.SetField(-2, "seti");
            ToLua.PushFunction(L, Log); lua.SetField(-2, "log");
            lua.Pop(1);
            // The file loader: require finds modules through LuaFileUtils after package.preload.
            lua.GetGlobal("table"); lua.GetField(-1, "insert"); lua.GetGlobal("package"); lua.GetField(-1, "searchers");
            lua.Remove(-2); lua.PushInteger(2); ToLua.PushFunction(L, Loader); lua.Call(3, 0); lua.Pop(1);
            NewClass(typeof(object), "System.Object");
            NewClass(typeof(Array), "System.Array");
            lua.GetField(-1, ".get"); ToLua.PushFunction(L, ArrayLength); lua.SetField(-2, "Length");
            lua.SetTop(0);
        }

        int Field(string name)
        {
            lua.GetField(-1, name);
            return lua.Ref(LuaRegistry.Index);
        }

        public static LuaState Get(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero) return mainState;
            LuaState state;
            if (stateMap.TryGetValue(ptr, out state)) return state;
            stateMap.TryGetValue(Lua.FromIntPtr(ptr).MainThread.Handle, out state);
            return state;
        }


        public void Start()
        {
            // Here Start only links class tables to their registered bases, whereas tolua#'s Start
            // also opens its base Lua libraries.
            LinkBases();
        }

        public void OpenLibs(LuaCSFunction open)
        {
            ToLua.PushFunction(L, open, false);
            Call(0, 1);
        }

        public void BeginPreLoad()
        {
            lua.GetGlobal("package");
            lua.GetField(-1, "preload");
            lua.Remove(-2);
        }

        public void EndPreLoad() { lua.Pop(1); }

        public void LuaGetField(int index, string key) { lua.GetField(index, key); }
        public void LuaSetField(int index, string key) { lua.SetField(index, key); }
        public void LuaSetTop(int top) { lua.SetTop(top); }

        // Runs the function on top of the stack with its arguments, protected; errors become LuaException.
        void Call(int nargs, int nresults)
        {
            int errPos = lua.GetTop() - nargs;
            lua.RawGetInteger(LuaRegistry.Index, tbRef);
            lua.Insert(errPos);
            LuaStatus status = lua.PCall(nargs, nresults, errPos);
            lua.Remove(errPos);
            if (status != LuaStatus.OK)
            {
                string msg = lua.ToString(-1, false);
                lua.Pop(1);
                throw new LuaException(msg);
            }
        }

        void LoadChunk(byte[] bytes, string chunkName)
        {
            if (lua.LoadBuffer(bytes, chunkName) != LuaStatus.OK)
            {
                string msg = lua.ToString(-1, false);
                lua.Pop(1);
                throw new LuaException(msg);
            }
        }

        public void DoString(string chunk, string chunkName = "LuaState.cs")
        {
            int top = lua.GetTop();
            LoadChunk(Encoding.UTF8.GetBytes(chunk), chunkName);
            Call(0, 0);
            lua.SetTop(top);
        }

        public void DoFile(string fileName)
        {
            byte[] bytes = LuaFileUtils.Instance.ReadFile(fileName);
            if (bytes == null) throw new LuaException(LuaFileUtils.Instance.FindFileError(fileName));
            int top = lua.GetTop();
            LoadChunk(bytes, "@" + fileName);
            Call(0, 0);
            lua.SetTop(top);
        }


        public T Require<T>(string fileName)
        {
            int top = lua.GetTop();
            RequirePush(fileName);
            T ret = ToLua.CheckValue<T>(L, -1);
            lua.SetTop(top);
            return ret;
        }

        void RequirePush(string fileName)
        {
            lua.GetGlobal("require");
            lua.PushString(fileName);
            Call(1, 1);
        }

        // package.searchers entry: "a.b" is read as "a/b" through LuaFileUtils.
        static int Loader(IntPtr L)
        {
            string name = ToLua.CheckString(L, 1);
            byte[] bytes = LuaFileUtils.Instance.ReadFile(name.Replace('.', '/'));
            Lua lua = ToLua.GetLua(L);
            if (bytes == null)
            {
                lua.PushString("\n\t" + LuaFileUtils.Instance.FindFileError(name));
                return 1;
            }
            if (lua.LoadBuffer(bytes, "@" + name) != LuaStatus.OK) return LuaDLL.luaL_throw(L, lua.ToString(-1, false));
            return 1;
        }

        // Walks a dotted global path ("Main.Start") and pushes what it names, or nil.
        void PushPath(string name)
        {
            int top = lua.GetTop();
            lua.PushGlobalTable();
            foreach (string part in name.Split('.'))
            {
                if (lua.Type(-1) != LuaType.Table && lua.Type(-1) != LuaType.UserData)
                {
                    lua.SetTop(top);
                    lua.PushNil();
                    return;
                }
                lua.RawGetInteger(LuaRegistry.Index, getRef);
                lua.Insert(-2);
                lua.PushString(part);
                Call(2, 1);
            }
        }

        public LuaFunction GetFunction(string name, bool beLogMiss = true)
        {
            PushPath(name);
            LuaFunction func = ToLua.ToLuaFunction(L, -1);
            lua.Pop(1);
            if (func == null && beLogMiss) Debugger.LogWarning("Lua function " + name + " not exists");
            return func;
        }

        public LuaTable GetTable(string name, bool beLogMiss = true)
        {
            PushPath(name);
            LuaTable table = ToLua.ToLuaTable(L, -1);
            lua.Pop(1);
            if (table == null && beLogMiss) Debugger.LogWarning("Lua table " + name + " not exists");
            return table;
        }

        // References dropped by LuaBaseRef finalizers wait here until Collect releases them on this thread.
        internal void DelayUnref(int reference)
        {
            lock (deadRefs) deadRefs.Enqueue(reference);
        }

        public void Collect()
        {
            lock (deadRefs)
            {
                while (deadRefs.Count > 0) lua.Unref(LuaRegistry.Index, deadRefs.Dequeue());
            }
        }

        public static void Collect(IntPtr L)
        {
            LuaState state = Get(L);
            if (state != null) state.Collect();
        }


        public void Dispose()
        {
            if (lua == null) return;
            lua.Close();
            stateMap.Remove(L);
            if (mainState == this) mainState = null;
            lua = null;
            L = IntPtr.Zero;
            translator = new ObjectTranslator();
            ToLua.ForgetLua();
        }

        // ---- class registration: the table being filled is kept on top of the Lua stack ----

        public void BeginModule(string name)
        {
            if (name == null)
            {
                lua.PushGlobalTable();
                names.Push("");
                return;
            }
            lua.GetField(-1, name);
            if (lua.Type(-1) != LuaType.Table)
            {
                lua.Pop(1);
                lua.NewTable();
                lua.PushCopy(-1);
                lua.SetField(-3, name);
            }
            names.Push(FullName(name));
        }

        public void EndModule()
        {
            names.Pop();
            lua.Pop(1);
        }

        string FullName(string name)
        {
            string parent = names.Count > 0 ? names.Peek() : "";
            return parent.Length == 0 ? name : parent + "." + name;
        }

        // Creates (or finds) the class table of t and leaves it on top of the stack.
        int NewClass(Type t, string fullName)
        {
            int reference;
            if (classRefs.TryGetValue(t, out reference))
            {
                lua.RawGetInteger(LuaRegistry.Index, reference);
                return reference;
            }
            lua.RawGetInteger(LuaRegistry.Index, newClassRef);
            lua.PushString(fullName);
            ToLua.PushFunction(L, GcObject);
            ToLua.PushFunction(L, ToLua.op_ToString);
            lua.Call(3, 1);
            lua.PushCopy(-1);
            reference = lua.Ref(LuaRegistry.Index);
            classRefs[t] = reference;
            metaCache.Clear();
            ToLua.PushObject(L, t);
            lua.SetField(-2, ".type");
            return reference;
        }

        // The Wraps pass nothing, null or (System.Type)null after the base type: the class table takes t's name.
        public int BeginClass(Type t, Type baseType, Type unused = null)
        {
            string name = t.Name;
            int tick = name.IndexOf('`');
            if (tick >= 0) name = name.Substring(0, tick);
            string full = FullName(name);
            int reference = NewClass(t, full);
            lua.PushCopy(-1);
            lua.SetField(-3, name);
            if (baseType != null) baseTypes[t] = baseType;
            names.Push(full);
            return reference;
        }

        public void EndClass()
        {
            names.Pop();
            lua.Pop(1);
            LinkBases();
        }

        public int BeginEnum(Type t)
        {
            return BeginClass(t, null);
        }

        public void EndEnum() { EndClass(); }

        public void BeginStaticLibs(string name) { BeginModule(name); }

        public void EndStaticLibs() { EndModule(); }

        public void RegFunction(string name, LuaCSFunction func)
        {
            ToLua.PushFunction(L, func);
            lua.SetField(-2, name);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            if (get != null) RegAccessor(".get", name, get);
            if (set != null) RegAccessor(".set", name, set);
        }

        void RegAccessor(string kind, string name, LuaCSFunction func)
        {
            lua.GetField(-1, kind);
            ToLua.PushFunction(L, func);
            lua.SetField(-2, name);
            lua.Pop(1);
        }

        public void RegConstant(string name, double d)
        {
            lua.PushString(name);
            LuaDLL.lua_pushnumber(L, d);
            lua.RawSet(-3);
        }

        // Every class table reads missing members from the nearest registered class up its C# base chain.
        void LinkBases()
        {
            foreach (KeyValuePair<Type, Type> pair in baseTypes)
            {
                int baseRef = -1;
                for (Type b = pair.Value; b != null && baseRef < 0; b = b.BaseType)
                {
                    if (b != pair.Key && classRefs.TryGetValue(b, out int r)) baseRef = r;
                }
                if (baseRef < 0) continue;
                lua.RawGetInteger(LuaRegistry.Index, classRefs[pair.Key]);
                lua.RawGetInteger(LuaRegistry.Index, baseRef);
                lua.SetField(-2, ".base");
                lua.Pop(1);
            }
        }

        // Registry reference of the metatable for objects of type t: the nearest registered class.
        internal int GetMetaRef(Type t)
        {
            int reference;
            if (metaCache.TryGetValue(t, out reference)) return reference;
            for (Type b = t; b != null; b = b.BaseType)
            {
                if (classRefs.TryGetValue(b, out reference)) break;
            }
            if (reference == 0) reference = classRefs[typeof(object)];
            metaCache[t] = reference;
            return reference;
        }

        // __gc of every userdata: the object leaves the pool unless it was pushed again meanwhile.
        static int GcObject(IntPtr L)
        {
            int index = ToLua.GetUdataIndex(L, 1);
            LuaState state = Get(L);
            if (index < 0 || state == null) return 0;
            Lua lua = ToLua.GetLua(L);
            lua.RawGetInteger(LuaRegistry.Index, state.uboxRef);
            LuaType type = lua.RawGetInteger(-1, index);
            lua.Pop(2);
            if (type == LuaType.Nil) state.translator.RemoveObject(index);
            return 0;
        }

        // print, as in tolua: to the console through Debugger.Log, in order with the C# side's output.
        static int Log(IntPtr L)
        {
            Debugger.Log(ToLua.CheckString(L, 1));
            return 0;
        }

        static int ArrayLength(IntPtr L)
        {
            Array array = ToLua.ToObject(L, 1) as Array;
            LuaDLL.lua_pushinteger(L, array == null ? 0 : array.Length);
            return 1;
        }
    }
}
