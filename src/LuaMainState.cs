/*
 * Extends tolua's LuaState with a static accessor for the main state, start and stop helpers for a
 * Lua-side profiler, and access to the native state pointer. instance is whatever LuaState.Get
 * returns for IntPtr.Zero, cast with as, so it is null when that state is not a LuaMainState.
 */
using System;
using LuaInterface;

public class LuaMainState : LuaState
{
    public static LuaMainState instance
    {
        get
        {
            return LuaState.Get(IntPtr.Zero) as LuaMainState;
        }
    }

    public void AttachProfiler()
    {
        // The profiler module is required and started only when none is held, so repeated calls do
        // not start a second one.
        if (this.profiler == null)
        {
            this.profiler = this.Require<LuaTable>("UnityEngine.Profiler");
            this.profiler.Call<LuaTable>("start", this.profiler);
        }
    }

    public void DetachProfiler()
    {
        if (this.profiler != null)
        {
            this.profiler.Call<LuaTable>("stop", this.profiler);
            this.profiler.Dispose();
            this.profiler = null;
        }
    }

    public new void Destroy()
    {
        // Hides the base Destroy; calling it through this type disposes the state.
        this.Dispose();
    }

    public LuaFunction GetLuaFunction(string name)
    {
        return this.GetFunction(name, false);
    }

    public IntPtr GetIntPtr()
    {
        // Raw native pointer for code that calls the Lua C API directly.
        return this.L;
    }

    private LuaTable profiler;
}
