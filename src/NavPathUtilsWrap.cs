/*
 * Binds the static members of NavPathUtils into a Lua state, so scripts reach them by the names
 * given to RegFunction and RegVar. Register builds the class table once per state. Each callback
 * reads its arguments from the Lua stack by position and picks an overload by how many arguments
 * arrived; DrawNavMeshPath also checks their types. It then forwards the call to NavPathUtils,
 * pushes the results and returns how many values it pushed. Out and ref parameters come back to
 * Lua as extra return values after the main result, and C# exceptions are turned into Lua errors.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;

public class NavPathUtilsWrap
{
    /// <summary>
    /// Must run before any script touches NavPathUtils. Every RegFunction and RegVar call has to
    /// sit between BeginClass and EndClass, because they add entries to the class table that
    /// BeginClass opened and EndClass closes.
    /// </summary>
    public static void Register(LuaState L)
    {
        // The second argument makes System.Object the base type, and the third argument is null.
        L.BeginClass(typeof(NavPathUtils), typeof(System.Object), null);
        L.RegFunction("SampleNavPosition", new LuaCSFunction(SampleNavPosition));
        L.RegFunction("GetJumpPosition", new LuaCSFunction(GetJumpPosition));
        L.RegFunction("GetRandomPos", new LuaCSFunction(GetRandomPos));
        L.RegFunction("GetArea", new LuaCSFunction(GetArea));
        L.RegFunction("SampleNavRaycastFix", new LuaCSFunction(SampleNavRaycastFix));
        L.RegFunction("SampleNavRaycast", new LuaCSFunction(SampleNavRaycast));
        L.RegFunction("CopyToPathBuffer", new LuaCSFunction(CopyToPathBuffer));
        L.RegFunction("DrawNavMeshPath", new LuaCSFunction(DrawNavMeshPath));
        L.RegFunction("FindPathDis", new LuaCSFunction(FindPathDis));
        L.RegFunction("FindPath", new LuaCSFunction(FindPath));
        L.RegFunction("GetMaskAreaFrom2P", new LuaCSFunction(GetMaskAreaFrom2P));
        L.RegFunction("CalPathByTwoPoint", new LuaCSFunction(CalPathByTwoPoint));
        L.RegFunction("ClearArrowShowPathList", new LuaCSFunction(ClearArrowShowPathList));
        // Lua code builds an instance with NavPathUtils.New(). All other entries are static, so
        // scripts call them on the class table without an instance.
        L.RegFunction("New", new LuaCSFunction(_CreateNavPathUtils));
        // Gives instances a Lua string form through the __tostring metamethod, so print or
        // tostring on a NavPathUtils object does not fail.
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // Each RegVar pairs a getter with a setter. Reading or assigning NavPathUtils.areaMask,
        // helpsNavMeshPath or bufferV from Lua runs the matching get_ or set_ callback below.
        L.RegVar("areaMask", new LuaCSFunction(get_areaMask), new LuaCSFunction(set_areaMask));
        L.RegVar("helpsNavMeshPath", new LuaCSFunction(get_helpsNavMeshPath), new LuaCSFunction(set_helpsNavMeshPath));
        L.RegVar("bufferV", new LuaCSFunction(get_bufferV), new LuaCSFunction(set_bufferV));
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks a static method as a callback that native Lua code calls through a
    /// function pointer. Ahead-of-time compiled platforms need it for every method passed to
    /// LuaCSFunction.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateNavPathUtils(IntPtr L)
    {
        try
        {
            // lua_gettop returns the number of arguments Lua passed. This is what every overload
            // choice in this class is based on.
            int count = LuaDLL.lua_gettop(L);

            // Only the parameterless form is accepted. New(x) with any argument falls through to
            // the Lua error below.
            if (count == 0)
            {
                NavPathUtils obj = new NavPathUtils();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NavPathUtils.New");
            }
        }
        catch(Exception e)
        {
            // Converts the caught C# exception into a Lua error raised in the calling script, so
            // the callback never lets a managed exception cross back into native code.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SampleNavPosition(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // With two arguments, slot 2 is never read, because arg1 is an out value. A caller
            // must still pass a placeholder such as nil there to reach this branch, as in local
            // ok, pos = NavPathUtils.SampleNavPosition(p, nil).
            if (count == 2)
            {
                Vector3 arg0 = ToLua.ToVector3(L, 1);
                // Left unassigned here and filled by the callee through out. Its value is pushed
                // as the second Lua result.
                Vector3 arg1;
                bool o = NavPathUtils.SampleNavPosition(arg0, out arg1);
                LuaDLL.lua_pushboolean(L, o);
                ToLua.Push(L, arg1);
                // Returns two values to Lua: the boolean first, then the position.
                return 2;
            }
            else if (count == 3)
            {
                Vector3 arg0 = ToLua.ToVector3(L, 1);
                Vector3 arg1;
                // luaL_checknumber raises a Lua error if slot 3 is not a number. The cast to int
                // drops any fraction, so 3.7 becomes 3 and -1.5 becomes -1.
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
                bool o = NavPathUtils.SampleNavPosition(arg0, out arg1, arg2);
                LuaDLL.lua_pushboolean(L, o);
                ToLua.Push(L, arg1);
                return 2;
            }
            else if (count == 4)
            {
                Vector3 arg0 = ToLua.ToVector3(L, 1);
                Vector3 arg1;
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
                // The fourth slot, when present, is kept as a float rather than truncated.
                float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
                bool o = NavPathUtils.SampleNavPosition(arg0, out arg1, arg2, arg3);
                LuaDLL.lua_pushboolean(L, o);
                ToLua.Push(L, arg1);
                return 2;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: NavPathUtils.SampleNavPosition");
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetJumpPosition(IntPtr L)
    {
        try
        {
            // Raises a Lua error unless exactly three arguments were passed, so this method has a
            // single overload and no count branches.
            ToLua.CheckArgsCount(L, 3);
            Vector3 arg0 = ToLua.ToVector3(L, 1);
            Vector3 arg1 = ToLua.ToVector3(L, 2);
            float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
            // The result is a single Vector3, pushed as the only return value.
            Vector3 o = NavPathUtils.GetJumpPosition(arg0, arg1, arg2);
            ToLua.Push(L, o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetRandomPos(IntPtr L)
    {
        try
        {
            // Exactly two arguments: a position and a number.
            ToLua.CheckArgsCount(L, 2);
            Vector3 arg0 = ToLua.ToVector3(L, 1);
            float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
            Vector3 o = NavPathUtils.GetRandomPos(arg0, arg1);
            ToLua.Push(L, o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetArea(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Vector3 arg0 = ToLua.ToVector3(L, 1);
            int o = NavPathUtils.GetArea(arg0);
            // The area value goes back to Lua as an integer.
            LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SampleNavRaycastFix(IntPtr L)
    {
        try
        {
            // Only two or three arguments reach NavPathUtils. Any other count ends in the error
            // below.
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                Vector3 arg0 = ToLua.ToVector3(L, 1);
                Vector3 arg1 = ToLua.ToVector3(L, 2);
                // arg1 is passed by ref, so the callee reads the Vector3 Lua gave in slot 2 and
                // may change it. The value after the call, changed or not, is pushed as the second
                // result after the boolean.
                bool o = NavPathUtils.SampleNavRaycastFix(arg0, ref arg1);
                LuaDLL.lua_pushboolean(L, o);
                ToLua.Push(L, arg1);
                return 2;
            }
            else if (count == 3)
            {
                Vector3 arg0 = ToLua.ToVector3(L, 1);
                Vector3 arg1 = ToLua.ToVector3(L, 2);
                // The optional third argument is truncated to int the same way as elsewhere, so
                // 2.9 arrives as 2.
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
                bool o = NavPathUtils.SampleNavRaycastFix(arg0, ref arg1, arg2);
                LuaDLL.lua_pushboolean(L, o);
                ToLua.Push(L, arg1);
                return 2;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: NavPathUtils.SampleNavRaycastFix");
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SampleNavRaycast(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                Vector3 arg0 = ToLua.ToVector3(L, 1);
                Vector3 arg1 = ToLua.ToVector3(L, 2);
                // Unlike SampleNavRaycastFix, this form returns only the resulting Vector3, with
                // no success flag and one Lua result.
                Vector3 o = NavPathUtils.SampleNavRaycast(arg0, arg1);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 3)
            {
                Vector3 arg0 = ToLua.ToVector3(L, 1);
                Vector3 arg1 = ToLua.ToVector3(L, 2);
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
                Vector3 o = NavPathUtils.SampleNavRaycast(arg0, arg1, arg2);
                ToLua.Push(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: NavPathUtils.SampleNavRaycast");
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CopyToPathBuffer(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                // CheckObject raises a Lua error when slot 1 does not hold a NavMeshPath, and the
                // same check applies to the List<Vector3> in slot 2.
                UnityEngine.AI.NavMeshPath arg0 = (UnityEngine.AI.NavMeshPath)ToLua.CheckObject(L, 1, typeof(UnityEngine.AI.NavMeshPath));
                List<Vector3> arg1 = (List<Vector3>)ToLua.CheckObject(L, 2, typeof(List<Vector3>));
                // The integer the callee returns is the only value pushed back; the list object
                // Lua passed is handed straight to the callee.
                int o = NavPathUtils.CopyToPathBuffer(arg0, arg1);
                LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            else if (count == 3)
            {
                UnityEngine.AI.NavMeshPath arg0 = (UnityEngine.AI.NavMeshPath)ToLua.CheckObject(L, 1, typeof(UnityEngine.AI.NavMeshPath));
                List<Vector3> arg1 = (List<Vector3>)ToLua.CheckObject(L, 2, typeof(List<Vector3>));
                // Third and fourth arguments are optional integers. Passing four selects the
                // overload that takes both.
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
                int o = NavPathUtils.CopyToPathBuffer(arg0, arg1, arg2);
                LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            else if (count == 4)
            {
                UnityEngine.AI.NavMeshPath arg0 = (UnityEngine.AI.NavMeshPath)ToLua.CheckObject(L, 1, typeof(UnityEngine.AI.NavMeshPath));
                List<Vector3> arg1 = (List<Vector3>)ToLua.CheckObject(L, 2, typeof(List<Vector3>));
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
                int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
                int o = NavPathUtils.CopyToPathBuffer(arg0, arg1, arg2, arg3);
                LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: NavPathUtils.CopyToPathBuffer");
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DrawNavMeshPath(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Branches are tested in order and the first whose count and types match wins. For two
            // arguments, a Vector3[] is tried first, then List<Vector3>, then NavMeshPath, each
            // followed by a GameObject in slot 2.
            if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Vector3[],UnityEngine.GameObject>(L, 1))
            {
                // ToStructArray turns slot 1 into a Vector3[] now that CheckTypes has accepted it
                // as one.
                Vector3[] arg0 = ToLua.ToStructArray<Vector3>(L, 1);
                GameObject arg1 = (GameObject)ToLua.ToObject(L, 2);
                NavPathUtils.DrawNavMeshPath(arg0, arg1);
                return 0;
            }
            else if (count == 2 && TypeChecker.CheckTypes<List<UnityEngine.Vector3>,UnityEngine.GameObject>(L, 1))
            {
                // The types were already confirmed by CheckTypes, so the plain ToObject conversion
                // is used instead of CheckObject.
                List<Vector3> arg0 = (List<Vector3>)ToLua.ToObject(L, 1);
                GameObject arg1 = (GameObject)ToLua.ToObject(L, 2);
                NavPathUtils.DrawNavMeshPath(arg0, arg1);
                return 0;
            }
            else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.AI.NavMeshPath,UnityEngine.GameObject>(L, 1))
            {
                UnityEngine.AI.NavMeshPath arg0 = (UnityEngine.AI.NavMeshPath)ToLua.ToObject(L, 1);
                GameObject arg1 = (GameObject)ToLua.ToObject(L, 2);
                NavPathUtils.DrawNavMeshPath(arg0, arg1);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<List<UnityEngine.Vector3>,UnityEngine.GameObject,Color>(L, 1))
            {
                List<Vector3> arg0 = (List<Vector3>)ToLua.ToObject(L, 1);
                GameObject arg1 = (GameObject)ToLua.ToObject(L, 2);
                Color arg2 = ToLua.ToColor(L, 3);
                NavPathUtils.DrawNavMeshPath(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.AI.NavMeshPath,UnityEngine.GameObject,Color>(L, 1))
            {
                UnityEngine.AI.NavMeshPath arg0 = (UnityEngine.AI.NavMeshPath)ToLua.ToObject(L, 1);
                GameObject arg1 = (GameObject)ToLua.ToObject(L, 2);
                Color arg2 = ToLua.ToColor(L, 3);
                NavPathUtils.DrawNavMeshPath(arg0, arg1, arg2);
                return 0;
            }
            // Reached for any count other than two or three, or when no type combination matched.
            // DrawNavMeshPath returns nothing to Lua in every accepted branch.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: NavPathUtils.DrawNavMeshPath");
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int FindPathDis(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // As with SampleNavPosition, slot 3 belongs to the out parameter and is never read. A
            // caller wanting the four- or five-argument forms must still fill slot 3, for example
            // with nil.
            if (count == 3)
            {
                Vector3 arg0 = ToLua.ToVector3(L, 1);
                Vector3 arg1 = ToLua.ToVector3(L, 2);
                Vector3 arg2;
                float o = NavPathUtils.FindPathDis(arg0, arg1, out arg2);
                // The float result is pushed as a Lua number first. The Vector3 the callee wrote
                // to arg2 follows as the second result.
                LuaDLL.lua_pushnumber(L, o);
                ToLua.Push(L, arg2);
                return 2;
            }
            else if (count == 4)
            {
                Vector3 arg0 = ToLua.ToVector3(L, 1);
                Vector3 arg1 = ToLua.ToVector3(L, 2);
                Vector3 arg2;
                // The optional area argument sits in slot 4, not slot 3, because slot 3 is the
                // unused out placeholder.
                int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
                float o = NavPathUtils.FindPathDis(arg0, arg1, out arg2, arg3);
                LuaDLL.lua_pushnumber(L, o);
                ToLua.Push(L, arg2);
                return 2;
            }
            else if (count == 5)
            {
                Vector3 arg0 = ToLua.ToVector3(L, 1);
                Vector3 arg1 = ToLua.ToVector3(L, 2);
                Vector3 arg2;
                int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
                float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
                float o = NavPathUtils.FindPathDis(arg0, arg1, out arg2, arg3, arg4);
                LuaDLL.lua_pushnumber(L, o);
                ToLua.Push(L, arg2);
                return 2;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: NavPathUtils.FindPathDis");
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int FindPath(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                Vector3 arg0 = ToLua.ToVector3(L, 1);
                Vector3 arg1 = ToLua.ToVector3(L, 2);
                // The two-argument form passes no NavMeshPath and returns only the boolean.
                bool o = NavPathUtils.FindPath(arg0, arg1);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 3)
            {
                Vector3 arg0 = ToLua.ToVector3(L, 1);
                Vector3 arg1 = ToLua.ToVector3(L, 2);
                // With three or more arguments, slot 3 must hold a NavMeshPath object, which is
                // handed to the callee. CheckObject raises a Lua error for any other type.
                UnityEngine.AI.NavMeshPath arg2 = (UnityEngine.AI.NavMeshPath)ToLua.CheckObject(L, 3, typeof(UnityEngine.AI.NavMeshPath));
                bool o = NavPathUtils.FindPath(arg0, arg1, arg2);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 4)
            {
                Vector3 arg0 = ToLua.ToVector3(L, 1);
                Vector3 arg1 = ToLua.ToVector3(L, 2);
                UnityEngine.AI.NavMeshPath arg2 = (UnityEngine.AI.NavMeshPath)ToLua.CheckObject(L, 3, typeof(UnityEngine.AI.NavMeshPath));
                int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
                bool o = NavPathUtils.FindPath(arg0, arg1, arg2, arg3);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 5)
            {
                Vector3 arg0 = ToLua.ToVector3(L, 1);
                Vector3 arg1 = ToLua.ToVector3(L, 2);
                UnityEngine.AI.NavMeshPath arg2 = (UnityEngine.AI.NavMeshPath)ToLua.CheckObject(L, 3, typeof(UnityEngine.AI.NavMeshPath));
                int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
                // Slot 5 is read as a float and slot 4 is truncated to int, mirroring
                // FindPathDis's extra parameters.
                float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
                bool o = NavPathUtils.FindPath(arg0, arg1, arg2, arg3, arg4);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: NavPathUtils.FindPath");
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetMaskAreaFrom2P(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // The single argument is truncated to int before the call, so 4.0 and 4.9 both arrive
            // as 4.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
            int o = NavPathUtils.GetMaskAreaFrom2P(arg0);
            LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CalPathByTwoPoint(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Vector3 arg0 = ToLua.ToVector3(L, 1);
            Vector3 arg1 = ToLua.ToVector3(L, 2);
            List<Vector3> o = NavPathUtils.CalPathByTwoPoint(arg0, arg1);
            // PushSealed pushes the returned List<Vector3> as a C# object of that sealed type, not
            // as a plain Lua table.
            ToLua.PushSealed(L, o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClearArrowShowPathList(IntPtr L)
    {
        try
        {
            // Accepts no arguments at all. Calling it with any argument raises a Lua error before
            // NavPathUtils is touched.
            ToLua.CheckArgsCount(L, 0);
            NavPathUtils.ClearArrowShowPathList();
            // Returns 0 because nothing is pushed.
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_areaMask(IntPtr L)
    {
        try
        {
            // Getters read the static field directly and push its current value. They ignore the
            // stack contents, since a static field needs no receiver.
            LuaDLL.lua_pushinteger(L, NavPathUtils.areaMask);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_helpsNavMeshPath(IntPtr L)
    {
        try
        {
            // The NavMeshPath field is pushed as a C# object through PushSealed, matching how
            // CalPathByTwoPoint returns its list.
            ToLua.PushSealed(L, NavPathUtils.helpsNavMeshPath);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_bufferV(IntPtr L)
    {
        try
        {
            ToLua.Push(L, NavPathUtils.bufferV);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_areaMask(IntPtr L)
    {
        try
        {
            // For a field assignment the new value is in slot 2, because slot 1 holds the table
            // being assigned to. A fractional number is truncated, so 7.8 stores 7.
            NavPathUtils.areaMask = (int)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_helpsNavMeshPath(IntPtr L)
    {
        try
        {
            // CheckObject rejects any value in slot 2 that is not a NavMeshPath by raising a Lua
            // error, leaving the field unchanged.
            NavPathUtils.helpsNavMeshPath = (UnityEngine.AI.NavMeshPath)ToLua.CheckObject(L, 2, typeof(UnityEngine.AI.NavMeshPath));
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_bufferV(IntPtr L)
    {
        try
        {
            // CheckStructArray converts slot 2 into a Vector3[] that replaces the whole field.
            NavPathUtils.bufferV = ToLua.CheckStructArray<UnityEngine.Vector3>(L, 2);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
