/*
 * Exposes a small config class and a static preferences library to Lua scripts. Each callback
 * reads its arguments from the raw Lua stack and checks their count and types. It then calls the
 * matching C# member, pushes any result, and returns how many values it pushed. Register on each
 * wrapper must run against a LuaState before scripts can reach these names. Every C# exception is
 * caught and turned into a Lua error, so a bad call fails inside the script and does not unwind
 * through native code.
 */
using System;
using LuaInterface;
using UnityEngine;
using System.Security.Cryptography;

using System.Text;
using Object = UnityEngine.Object;

/// <summary>
/// Binds LocalGameConfig as a Lua class whose base is System.Object, so scripts can create one with
/// New and call GetValue on it.
/// </summary>
public class LocalGameConfigWrap
{
    /// <summary>
    /// Functions are attached to the class table opened by BeginClass until EndClass closes it, so
    /// every RegFunction call has to sit between the two.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(LocalGameConfig), typeof(System.Object), null);
        L.RegFunction("GetValue", GetValue);
        L.RegFunction("New", _CreateLocalGameConfig);
        // __tostring uses ToLua's shared converter, so printing an instance in Lua shows its C#
        // string form.
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the method as a callback that native Lua code can invoke, which
    /// ahead-of-time compiled platforms need in order to call managed code.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateLocalGameConfig(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Only the no-argument form is accepted, so New(x) with any argument raises a Lua
            // error rather than ignoring the extra value.
            if (count == 0)
            {
                LocalGameConfig obj = new LocalGameConfig();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LocalGameConfig.New");
            }
        }
        catch (System.Exception e)
        {
            // Converts the caught C# exception into a Lua error raised in the calling script.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetValue(IntPtr L)
    {
        try
        {
            // Exactly one argument is required, and CheckString raises a Lua error if it is not a
            // string; GetValue's result goes back to Lua as a string.
            ToLua.CheckArgsCount(L, 1);
            System.String arg0 = ToLua.CheckString(L, 1);
            string o = LocalGameConfig.GetValue(arg0);
            LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

}

/// <summary>
/// Exposes LocalPrefs as a plain Lua table of static functions with no constructor and no instance,
/// so scripts call them directly, as in LocalPrefs.GetInt(key).
/// </summary>
public class LocalPrefsWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginStaticLibs("LocalPrefs");
        L.RegFunction("SetInt", SetInt);
        L.RegFunction("GetInt", GetInt);
        L.RegFunction("SetFloat", SetFloat);
        L.RegFunction("GetFloat", GetFloat);
        L.RegFunction("SetString", SetString);
        L.RegFunction("GetString", GetString);
        L.RegFunction("HasKey", HasKey);
        L.RegFunction("DeleteKey", DeleteKey);
        L.RegFunction("DeleteAll", DeleteAll);
        L.RegFunction("Save", Save);
        L.EndStaticLibs();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetInt(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            System.String arg0 = ToLua.CheckString(L, 1);
            // luaL_checknumber returns a double, and the C# cast truncates toward zero, so
            // SetInt("k", 3.7) passes 3 and SetInt("k", -2.9) passes -2.
            System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
            LocalPrefs.SetInt(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetInt(IntPtr L)
    {
        try
        {
            // The overload is chosen by argument count: GetInt(key) calls the one-argument form
            // and GetInt(key, 5) passes 5 as a second argument, while zero or three arguments
            // raise a Lua error.
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.Int32 o = LocalPrefs.GetInt(arg0);
                LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            else if (count == 2)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                // The second argument goes through the same truncating cast as in SetInt, so 5.8
                // arrives as 5.
                System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
                System.Int32 o = LocalPrefs.GetInt(arg0, arg1);
                LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: LocalPrefs.GetInt");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetFloat(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            System.String arg0 = ToLua.CheckString(L, 1);
            // The Lua number is a double narrowed to float, so digits beyond about seven
            // significant figures are lost before LocalPrefs sees the value.
            float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
            LocalPrefs.SetFloat(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetFloat(IntPtr L)
    {
        try
        {
            // Dispatches on argument count in the same way as GetInt.
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                float o = LocalPrefs.GetFloat(arg0);
                // The float result is widened back to a double when pushed as a Lua number.
                LuaDLL.lua_pushnumber(L, o);
                return 1;
            }
            else if (count == 2)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
                float o = LocalPrefs.GetFloat(arg0, arg1);
                LuaDLL.lua_pushnumber(L, o);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: LocalPrefs.GetFloat");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetString(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            System.String arg0 = ToLua.CheckString(L, 1);
            System.String arg1 = ToLua.CheckString(L, 2);
            LocalPrefs.SetString(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetString(IntPtr L)
    {
        try
        {
            // Dispatches on argument count in the same way as GetInt, with both arguments read as
            // strings.
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                string o = LocalPrefs.GetString(arg0);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            else if (count == 2)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                System.String arg1 = ToLua.CheckString(L, 2);
                string o = LocalPrefs.GetString(arg0, arg1);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: LocalPrefs.GetString");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int HasKey(IntPtr L)
    {
        try
        {
            // Takes only the key and returns a Lua boolean.
            ToLua.CheckArgsCount(L, 1);
            System.String arg0 = ToLua.CheckString(L, 1);
            bool o = LocalPrefs.HasKey(arg0);
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int DeleteKey(IntPtr L)
    {
        try
        {
            // This callback and the ones below push nothing and return 0, so these Lua calls yield
            // no values.
            ToLua.CheckArgsCount(L, 1);
            System.String arg0 = ToLua.CheckString(L, 1);
            LocalPrefs.DeleteKey(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int DeleteAll(IntPtr L)
    {
        try
        {
            // Checking for zero arguments makes DeleteAll(x) raise a Lua error instead of running.
            ToLua.CheckArgsCount(L, 0);
            LocalPrefs.DeleteAll();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Save(IntPtr L)
    {
        try
        {
            // Save is separate from the setters and likewise takes no arguments, so scripts decide
            // when LocalPrefs.Save runs.
            ToLua.CheckArgsCount(L, 0);
            LocalPrefs.Save();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
