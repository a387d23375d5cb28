/*
 * Binds the LODMaterial component to Lua, so scripts can call its level-switching methods and read
 * or write its per-level material fields. Register opens a class table whose base is
 * MonoBehaviour, so lookups that miss here fall through to the MonoBehaviour binding. The static
 * functions and four collection fields act on class-wide state. The integer, flag and material
 * fields belong to each instance and need the object in the first stack slot. Getters push one
 * value, and setters take the new value from stack index 2 and push nothing. Exceptions become Lua
 * errors, and for instance fields the error names the field, so a nil object is reported clearly.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class LODMaterialWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        // LODMaterial is registered with MonoBehaviour as its base so that inherited component
        // members stay reachable from Lua.
        L.BeginClass(typeof(LODMaterial), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("SetLOD", SetLOD);
        L.RegFunction("SplitLODDic", SplitLODDic);
        L.RegFunction("SetSelfLOD", SetSelfLOD);
        L.RegFunction("GetLowMaterial", GetLowMaterial);
        // With __eq installed, Lua's == between two of these objects runs op_Equality below and
        // does not just compare the userdata identities.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // RegVar pairs a getter and a setter for each name, so reading obj.type runs get_type and
        // obj.type = 2 runs set_type; the static fields are registered the same way but ignore the
        // instance.
        L.RegVar("dicSetting", get_dicSetting, set_dicSetting);
        L.RegVar("dicMaterials", get_dicMaterials, set_dicMaterials);
        L.RegVar("helpList", get_helpList, set_helpList);
        L.RegVar("helpMaterial", get_helpMaterial, set_helpMaterial);
        L.RegVar("type", get_type, set_type);
        L.RegVar("islist", get_islist, set_islist);
        L.RegVar("low_Materials", get_low_Materials, set_low_Materials);
        L.RegVar("medium_Materials", get_medium_Materials, set_medium_Materials);
        L.RegVar("high_Materials", get_high_Materials, set_high_Materials);
        L.RegVar("veryHigh_Materials", get_veryHigh_Materials, set_veryHigh_Materials);
        L.RegVar("low_Material", get_low_Material, set_low_Material);
        L.RegVar("medium_Material", get_medium_Material, set_medium_Material);
        L.RegVar("high_Material", get_high_Material, set_high_Material);
        L.RegVar("veryHigh_Material", get_veryHigh_Material, set_veryHigh_Material);
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetLOD(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // Static call with no self, as in LODMaterial.SetLOD(n, level): the first argument is
            // a Lua number cast to Int32 with truncation, and the second must be a
            // LODMaterial_Level or CheckObject raises a Lua error.
            System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
            LODMaterial_Level arg1 = (LODMaterial_Level)ToLua.CheckObject(L, 2, typeof(LODMaterial_Level));
            LODMaterial.SetLOD(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SplitLODDic(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // Called as obj:SplitLODDic(); colon syntax puts obj at index 1, which is why the
            // count is exactly 1 with no further arguments.
            LODMaterial obj = (LODMaterial)ToLua.CheckObject<LODMaterial>(L, 1);
            obj.SplitLODDic();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetSelfLOD(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // Called as obj:SetSelfLOD(level), so the count of 2 includes self at index 1 and the
            // level at index 2, which must be a LODMaterial_Level.
            LODMaterial obj = (LODMaterial)ToLua.CheckObject<LODMaterial>(L, 1);
            LODMaterial_Level arg0 = (LODMaterial_Level)ToLua.CheckObject(L, 2, typeof(LODMaterial_Level));
            obj.SetSelfLOD(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetLowMaterial(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // Static call taking one Material; the result is pushed through the UnityEngine.Object
            // overload, the push path ToLua uses for Unity objects.
            UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
            UnityEngine.Material o = LODMaterial.GetLowMaterial(arg0);
            ToLua.Push(L, (UnityEngine.Object)o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // ToObject does no type check, so a non-Unity value in either slot makes the cast
            // throw, and the catch turns that into a Lua error. The comparison uses
            // UnityEngine.Object's overloaded ==, under which a destroyed object compares equal to
            // null.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            bool o = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_dicSetting(IntPtr L)
    {
        try
        {
            // Static field getters read no instance, so the dictionary pushed is the single
            // class-wide one whichever object the script indexed.
            ToLua.PushSealed(L, LODMaterial.dicSetting);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_dicMaterials(IntPtr L)
    {
        try
        {
            // Pushes the class-wide dictionary of LODMaterial keys, shared by every instance in
            // the same way as dicSetting.
            ToLua.PushSealed(L, LODMaterial.dicMaterials);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_helpList(IntPtr L)
    {
        try
        {
            // Pushes the class-wide list of Material arrays, not any instance's own arrays.
            ToLua.PushSealed(L, LODMaterial.helpList);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_helpMaterial(IntPtr L)
    {
        try
        {
            // Pushes the class-wide list of single materials.
            ToLua.PushSealed(L, LODMaterial.helpMaterial);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_type(IntPtr L)
    {
        // o is declared before the try so the catch can pass it to toluaL_exception; if self is
        // nil, o stays null, reading obj.type throws, and the script sees the message naming the
        // type field.
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LODMaterial obj = (LODMaterial)o;
            // The int field is pushed as a Lua integer.
            int ret = obj.type;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_islist(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LODMaterial obj = (LODMaterial)o;
            // The field goes back to Lua as a boolean.
            bool ret = obj.islist;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index islist on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_low_Materials(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LODMaterial obj = (LODMaterial)o;
            UnityEngine.Material[] ret = obj.low_Materials;
            // The cast to System.Array selects ToLua's array push overload for the Material[]
            // field.
            ToLua.Push(L, (System.Array)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index low_Materials on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_medium_Materials(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LODMaterial obj = (LODMaterial)o;
            UnityEngine.Material[] ret = obj.medium_Materials;
            // Same array push as low_Materials, for the medium field.
            ToLua.Push(L, (System.Array)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index medium_Materials on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_high_Materials(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LODMaterial obj = (LODMaterial)o;
            UnityEngine.Material[] ret = obj.high_Materials;
            ToLua.Push(L, (System.Array)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index high_Materials on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_veryHigh_Materials(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LODMaterial obj = (LODMaterial)o;
            UnityEngine.Material[] ret = obj.veryHigh_Materials;
            ToLua.Push(L, (System.Array)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index veryHigh_Materials on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_low_Material(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LODMaterial obj = (LODMaterial)o;
            UnityEngine.Material ret = obj.low_Material;
            // The cast to UnityEngine.Object selects the Unity object push path for the
            // single-material field.
            ToLua.Push(L, (UnityEngine.Object)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index low_Material on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_medium_Material(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LODMaterial obj = (LODMaterial)o;
            UnityEngine.Material ret = obj.medium_Material;
            // Same Unity object push as low_Material, for the medium field.
            ToLua.Push(L, (UnityEngine.Object)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index medium_Material on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_high_Material(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LODMaterial obj = (LODMaterial)o;
            UnityEngine.Material ret = obj.high_Material;
            ToLua.Push(L, (UnityEngine.Object)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index high_Material on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_veryHigh_Material(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LODMaterial obj = (LODMaterial)o;
            UnityEngine.Material ret = obj.veryHigh_Material;
            ToLua.Push(L, (UnityEngine.Object)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index veryHigh_Material on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_dicSetting(IntPtr L)
    {
        try
        {
            // For a static setter the new value sits at index 2, after the table the assignment
            // went through. CheckObject rejects anything not of this dictionary type with a Lua
            // error. On success the shared dictionary is replaced for every LODMaterial at once.
            Dictionary<int, LODMaterial_Level> arg0 = (Dictionary<int, LODMaterial_Level>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, LODMaterial_Level>));
            LODMaterial.dicSetting = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_dicMaterials(IntPtr L)
    {
        try
        {
            // Replaces the shared LODMaterial-to-bool dictionary for all instances; any other type
            // at index 2 raises a Lua error.
            Dictionary<LODMaterial, bool> arg0 = (Dictionary<LODMaterial, bool>)ToLua.CheckObject(L, 2, typeof(Dictionary<LODMaterial, bool>));
            LODMaterial.dicMaterials = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_helpList(IntPtr L)
    {
        try
        {
            // Replaces the shared list of Material arrays; the value must be a List of Material[]
            // or CheckObject raises.
            List<UnityEngine.Material[]> arg0 = (List<UnityEngine.Material[]>)ToLua.CheckObject(L, 2, typeof(List<UnityEngine.Material[]>));
            LODMaterial.helpList = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_helpMaterial(IntPtr L)
    {
        try
        {
            // Replaces the shared list of materials for all instances.
            List<UnityEngine.Material> arg0 = (List<UnityEngine.Material>)ToLua.CheckObject(L, 2, typeof(List<UnityEngine.Material>));
            LODMaterial.helpMaterial = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_type(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LODMaterial obj = (LODMaterial)o;
            // The Lua number is truncated to int, so obj.type = 2.9 stores 2.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.type = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_islist(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LODMaterial obj = (LODMaterial)o;
            // Reads the new flag from index 2 with luaL_checkboolean.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.islist = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index islist on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_low_Materials(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LODMaterial obj = (LODMaterial)o;
            // CheckObjectArray turns the Lua value at index 2 into a Material array, and that
            // array replaces the field wholesale.
            UnityEngine.Material[] arg0 = ToLua.CheckObjectArray<UnityEngine.Material>(L, 2);
            obj.low_Materials = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index low_Materials on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_medium_Materials(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LODMaterial obj = (LODMaterial)o;
            // Same conversion and wholesale replacement as low_Materials, applied to the medium
            // field.
            UnityEngine.Material[] arg0 = ToLua.CheckObjectArray<UnityEngine.Material>(L, 2);
            obj.medium_Materials = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index medium_Materials on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_high_Materials(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LODMaterial obj = (LODMaterial)o;
            UnityEngine.Material[] arg0 = ToLua.CheckObjectArray<UnityEngine.Material>(L, 2);
            obj.high_Materials = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index high_Materials on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_veryHigh_Materials(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LODMaterial obj = (LODMaterial)o;
            UnityEngine.Material[] arg0 = ToLua.CheckObjectArray<UnityEngine.Material>(L, 2);
            obj.veryHigh_Materials = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index veryHigh_Materials on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_low_Material(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LODMaterial obj = (LODMaterial)o;
            // CheckObject<Material> raises a Lua error unless index 2 holds a Material.
            UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
            obj.low_Material = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index low_Material on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_medium_Material(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LODMaterial obj = (LODMaterial)o;
            // Same type check as low_Material, applied to the medium field.
            UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
            obj.medium_Material = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index medium_Material on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_high_Material(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LODMaterial obj = (LODMaterial)o;
            UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
            obj.high_Material = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index high_Material on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_veryHigh_Material(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            LODMaterial obj = (LODMaterial)o;
            UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
            obj.veryHigh_Material = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index veryHigh_Material on a nil value");
        }
    }
}
