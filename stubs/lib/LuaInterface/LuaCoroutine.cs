// Stands in for tolua#'s LuaCoroutine: Lua coroutines that wait on the Unity coroutines of a MonoBehaviour.
using System;
using System.Collections;
using UnityEngine;

namespace LuaInterface
{
    // WaitForSeconds(t), WaitForFixedUpdate(), WaitForEndOfFrame() and Yield(x) suspend the running
    // Lua coroutine; the behaviour resumes it when the wait is over. StartCoroutine(f, ...) runs f
    // as a Lua coroutine and StopCoroutine(co) keeps it from being resumed again.
    public static class LuaCoroutine
    {
        const string Script = @"
local wait = ...
local stopped = setmetatable({}, { __mode = 'k' })
local function suspend(kind, arg)
  local co, main = coroutine.running()
  if main then error('wait outside a coroutine', 3) end
  wait(kind, arg, co)
  return coroutine.yield()
end
function WaitForSeconds(t) return suspend(1, t) end
function WaitForFixedUpdate() return suspend(2) end
function WaitForEndOfFrame() return suspend(3) end
function Yield(o) return suspend(4, o) end
function StartCoroutine(f, ...)
  local co = coroutine.create(f)
  local ok, err = coroutine.resume(co, ...)
  if not ok then error(debug.traceback(co, err), 2) end
  return co
end
function StopCoroutine(co) stopped[co] = true end
return function(co)
  if stopped[co] or coroutine.status(co) ~= 'suspended' then return end
  local ok, err = coroutine.resume(co)
  if not ok then error(debug.traceback(co, err), 0) end
end";

        class ThreadRef : LuaBaseRef
        {
            public ThreadRef(int reference, LuaState state) : base(reference, state) { }
        }

        class Waiter
        {
            public MonoBehaviour behaviour;
            public LuaFunction resume;
        }

        public static void Register(LuaState state, MonoBehaviour behaviour)
        {
            Waiter waiter = new Waiter { behaviour = behaviour };
            int top = LuaDLL.lua_gettop(state.L);
            state.lua.LoadString(Script, "LuaCoroutine");
            ToLua.PushFunction(state.L, L => Wait(L, waiter));
            LuaDLL.lua_call(state.L, 1, 1);
            waiter.resume = ToLua.ToLuaFunction(state.L, -1);
            LuaDLL.lua_settop(state.L, top);
        }

        static int Wait(IntPtr L, Waiter waiter)
        {
            int kind = (int)LuaDLL.luaL_checknumber(L, 1);
            object arg = kind == 1 ? new WaitForSeconds((float)LuaDLL.luaL_checknumber(L, 2))
                : kind == 2 ? new WaitForFixedUpdate()
                : kind == 3 ? (object)new WaitForEndOfFrame()
                : ToLua.ToVarObject(L, 2);
            ToLua.GetLua(L).PushCopy(3);
            ThreadRef co = new ThreadRef(ToLua.GetLua(L).Ref(KeraLua.LuaRegistry.Index), LuaState.Get(L));
            waiter.behaviour.StartCoroutine(Resume(waiter, arg, co));
            return 0;
        }

        static IEnumerator Resume(Waiter waiter, object arg, ThreadRef co)
        {
            yield return arg;
            if (co.IsAlive && waiter.resume.IsAlive)
            {
                try
                {
                    waiter.resume.Call(co);
                }
                catch (LuaException e)
                {
                    Debug.LogError(e.Message);
                }
            }
            co.Dispose();
        }
    }
}
