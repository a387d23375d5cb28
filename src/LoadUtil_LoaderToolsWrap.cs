/*
 * Lets Lua scripts drive the asset loader, with Register binding every entry point under the
 * LoaderTools class, which Lua sees as a MonoBehaviour subclass. Each handler reads its arguments
 * from the Lua stack, calls the matching LoaderTools member, pushes any result and returns how
 * many values it pushed. Instance members expect the loader at stack index 1, as a colon call
 * gives, so their arguments start at index 2. A LoadDataItem returned by Load is the same kind of
 * handle StopLoad and the nowLoadData field take back. Any exception is caught and turned into a
 * Lua error rather than crossing the native boundary.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using LoadUtil;

public class LoadUtil_LoaderToolsWrap
{
    /// <summary>
    /// Every registration must sit between BeginClass and EndClass so it lands in the LoaderTools
    /// table. RegVar pairs a getter with a setter, and a null setter leaves isFull and progress
    /// read-only from Lua. The __eq and __tostring entries give Lua's == and tostring meaning for
    /// loader userdata.
    /// </summary>
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(LoaderTools), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("CreateLoader", new LuaCSFunction(CreateLoader));
        L.RegFunction("printLog", new LuaCSFunction(printLog));
        L.RegFunction("AddKeepMemBundleName", new LuaCSFunction(AddKeepMemBundleName));
        L.RegFunction("RemoveKeepMemBundleName", new LuaCSFunction(RemoveKeepMemBundleName));
        L.RegFunction("Load", new LuaCSFunction(Load));
        L.RegFunction("PauseLoad", new LuaCSFunction(PauseLoad));
        L.RegFunction("GetNowLoadUrls", new LuaCSFunction(GetNowLoadUrls));
        L.RegFunction("StopLoad", new LuaCSFunction(StopLoad));
        L.RegFunction("Update", new LuaCSFunction(Update));
        L.RegFunction("ConvertUrl", new LuaCSFunction(ConvertUrl));
        L.RegFunction("AddLoaders", new LuaCSFunction(AddLoaders));
        L.RegFunction("GetData_Obj", new LuaCSFunction(GetData_Obj));
        L.RegFunction("IsLoadedData", new LuaCSFunction(IsLoadedData));
        L.RegFunction("IsLoadedUrls", new LuaCSFunction(IsLoadedUrls));
        L.RegFunction("IsLoadedData_Fast", new LuaCSFunction(IsLoadedData_Fast));
        L.RegFunction("DisposeAllData", new LuaCSFunction(DisposeAllData));
        L.RegFunction("SafeClearData", new LuaCSFunction(SafeClearData));
        L.RegFunction("GetLoadedAllUrls", new LuaCSFunction(GetLoadedAllUrls));
        L.RegFunction("DisposeData", new LuaCSFunction(DisposeData));
        L.RegFunction("__eq", new LuaCSFunction(op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        L.RegVar("maxConnect", new LuaCSFunction(get_maxConnect), new LuaCSFunction(set_maxConnect));
        L.RegVar("curConnect", new LuaCSFunction(get_curConnect), new LuaCSFunction(set_curConnect));
        L.RegVar("BaseUrl", new LuaCSFunction(get_BaseUrl), new LuaCSFunction(set_BaseUrl));
        L.RegVar("isPauseLoad", new LuaCSFunction(get_isPauseLoad), new LuaCSFunction(set_isPauseLoad));
        L.RegVar("nowLoadData", new LuaCSFunction(get_nowLoadData), new LuaCSFunction(set_nowLoadData));
        L.RegVar("nameKey", new LuaCSFunction(get_nameKey), new LuaCSFunction(set_nameKey));
        L.RegVar("onLoadToolsHandle", new LuaCSFunction(get_onLoadToolsHandle), new LuaCSFunction(set_onLoadToolsHandle));
        L.RegVar("isFull", new LuaCSFunction(get_isFull), null);
        L.RegVar("progress", new LuaCSFunction(get_progress), null);
        L.RegFunction("OnLoadToolsHandle", new LuaCSFunction(LoadUtil_LoaderTools_OnLoadToolsHandle));
        L.EndClass();
    }

    /// <summary>
    /// Static factory. With no argument it passes null to LoaderTools.CreateLoader; with one
    /// argument it reads a type from index 1. Any other count raises a Lua error, and the new
    /// loader is pushed back as a Unity object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CreateLoader(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                LoaderTools loader = LoaderTools.CreateLoader(null);
                ToLua.Push(L, (UnityEngine.Object)loader);
                return 1;
            }

            if (count == 1)
            {
                LoaderTools loader = LoaderTools.CreateLoader(ToLua.CheckMonoType(L, 1));
                ToLua.Push(L, (UnityEngine.Object)loader);
                return 1;
            }

            return LuaDLL.luaL_throw(L, "invalid arguments to method: LoadUtil.LoaderTools.CreateLoader");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Static method, so there is no loader at index 1: exactly two arguments, a message string
    /// then a boolean, both checked strictly so a wrong type raises a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int printLog(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            string message = ToLua.CheckString(L, 1);
            bool flag = LuaDLL.luaL_checkboolean(L, 2);
            LoaderTools.printLog(message, flag);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Index 1 must be a LoaderTools and index 2 a string; exactly two stack slots are accepted,
    /// counting the loader itself.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddKeepMemBundleName(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            LoaderTools loader = (LoaderTools)ToLua.CheckObject<LoaderTools>(L, 1);
            string bundleName = ToLua.CheckString(L, 2);
            loader.AddKeepMemBundleName(bundleName);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Mirror of AddKeepMemBundleName, with the same two-slot signature.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RemoveKeepMemBundleName(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            LoaderTools loader = (LoaderTools)ToLua.CheckObject<LoaderTools>(L, 1);
            string bundleName = ToLua.CheckString(L, 2);
            loader.RemoveKeepMemBundleName(bundleName);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Checks whether the stack fits one Load signature, with TUrl as the type at index 2. Slot 1
    /// is not checked here; Load checks the loader afterwards. Each optional slot is only tested
    /// when the call is long enough to reach it. For example, a count of 5 tests slots 2 through 5
    /// and skips 6 to 9. Counts below 2 (no URL) or above 9 never match.
    /// </summary>
    static bool MatchesLoadArgs<TUrl>(IntPtr L, int count)
    {
        if (count < 2 || count > 9) return false;
        if (!TypeChecker.CheckType<TUrl>(L, 2)) return false;
        if (count >= 3 && !TypeChecker.CheckType<Action>(L, 3)) return false;
        if (count >= 4 && !TypeChecker.CheckType<Action<float>>(L, 4)) return false;
        if (count >= 5 && !TypeChecker.CheckType<Action>(L, 5)) return false;
        if (count >= 6 && !TypeChecker.CheckType<Action<List<string>>>(L, 6)) return false;
        if (count >= 7 && !TypeChecker.CheckType<int>(L, 7)) return false;
        if (count >= 8 && !TypeChecker.CheckType<int>(L, 8)) return false;
        if (count >= 9 && !TypeChecker.CheckType<bool>(L, 9)) return false;
        return true;
    }

    /// <summary>
    /// One Lua entry point for both Load overloads, chosen by the type at index 2. The string form
    /// is tried first, so a list is only matched when the single-URL test fails. Arguments left off
    /// the end fall back to null, 0 or false.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Load(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            bool singleUrl = MatchesLoadArgs<string>(L, count);

            // The error is raised only when neither the string nor the list form matches the whole
            // stack.
            if (!singleUrl && !MatchesLoadArgs<List<string>>(L, count))
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: LoadUtil.LoaderTools.Load");
            }

            LoaderTools loader = (LoaderTools)ToLua.CheckObject<LoaderTools>(L, 1);
            // Values are read with ToObject and lua_tonumber rather than checked again, because
            // MatchesLoadArgs already confirmed each type.
            Action firstCallback = count >= 3 ? (Action)ToLua.ToObject(L, 3) : null;
            Action<float> progressCallback = count >= 4 ? (Action<float>)ToLua.ToObject(L, 4) : null;
            Action secondCallback = count >= 5 ? (Action)ToLua.ToObject(L, 5) : null;
            Action<List<string>> listCallback = count >= 6 ? (Action<List<string>>)ToLua.ToObject(L, 6) : null;
            // The cast truncates toward zero, so 3.7 from Lua becomes 3.
            int firstNumber = count >= 7 ? (int)LuaDLL.lua_tonumber(L, 7) : 0;
            int secondNumber = count >= 8 ? (int)LuaDLL.lua_tonumber(L, 8) : 0;
            // The boolean is only read when a ninth argument exists; a shorter call leaves it
            // false.
            bool option = count >= 9 && LuaDLL.lua_toboolean(L, 9);

            LoadDataItem item;
            if (singleUrl)
            {
                string url = ToLua.ToString(L, 2);
                item = loader.Load(url, firstCallback, progressCallback, secondCallback, listCallback, firstNumber, secondNumber, option);
            }
            else
            {
                List<string> urls = (List<string>)ToLua.ToObject(L, 2);
                item = loader.Load(urls, firstCallback, progressCallback, secondCallback, listCallback, firstNumber, secondNumber, option);
            }

            // The returned item is the handle a script later passes to StopLoad.
            ToLua.PushObject(L, item);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The boolean is checked strictly, so passing nil instead of false raises a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PauseLoad(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            LoaderTools loader = (LoaderTools)ToLua.CheckObject<LoaderTools>(L, 1);
            bool pause = LuaDLL.luaL_checkboolean(L, 2);
            loader.PauseLoad(pause);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The dictionary returned by the loader is pushed as a userdata object, not converted to a Lua
    /// table.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetNowLoadUrls(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            LoaderTools loader = (LoaderTools)ToLua.CheckObject<LoaderTools>(L, 1);
            Dictionary<string, bool> urls = loader.GetNowLoadUrls();
            ToLua.PushSealed(L, urls);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Index 2 must hold a LoadDataItem, such as the one Load returned. The loader's boolean result
    /// is passed back to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int StopLoad(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            LoaderTools loader = (LoaderTools)ToLua.CheckObject<LoaderTools>(L, 1);
            LoadDataItem item = (LoadDataItem)ToLua.CheckObject<LoadDataItem>(L, 2);
            bool result = loader.StopLoad(item);
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Runs one update of the loader when a script calls it, taking nothing but the loader itself.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Update(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            LoaderTools loader = (LoaderTools)ToLua.CheckObject<LoaderTools>(L, 1);
            loader.Update();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Passes one string through the loader's ConvertUrl and returns the converted string to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ConvertUrl(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            LoaderTools loader = (LoaderTools)ToLua.CheckObject<LoaderTools>(L, 1);
            string url = ToLua.CheckString(L, 2);
            string result = loader.ConvertUrl(url);
            LuaDLL.lua_pushstring(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Variadic. After the loader and a type, every remaining stack slot is read as a name. For
    /// example, a call with the loader, a type and "a", "b" gives a count of 4, so 4 - 2 = 2
    /// strings are read starting at index 3. Called with only the loader and type, the length is 0
    /// and no names are read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddLoaders(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LoaderTools loader = (LoaderTools)ToLua.CheckObject<LoaderTools>(L, 1);
            Type loaderType = ToLua.CheckMonoType(L, 2);
            string[] names = ToLua.CheckParamsString(L, 3, count - 2);
            loader.AddLoaders(loaderType, names);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The fetched data is pushed through the general object Push, so its Lua form depends on its
    /// runtime type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetData_Obj(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            LoaderTools loader = (LoaderTools)ToLua.CheckObject<LoaderTools>(L, 1);
            string url = ToLua.CheckString(L, 2);
            object data = loader.GetData_Obj(url);
            ToLua.Push(L, data);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Exactly one URL string is accepted; the answer is pushed as a Lua boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IsLoadedData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            LoaderTools loader = (LoaderTools)ToLua.CheckObject<LoaderTools>(L, 1);
            string url = ToLua.CheckString(L, 2);
            bool result = loader.IsLoadedData(url);
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The list is checked as a List&lt;string&gt; userdata, so a plain Lua table is not accepted
    /// at index 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IsLoadedUrls(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            LoaderTools loader = (LoaderTools)ToLua.CheckObject<LoaderTools>(L, 1);
            List<string> urls = (List<string>)ToLua.CheckObject(L, 2, typeof(List<string>));
            bool result = loader.IsLoadedUrls(urls);
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same signature and result shape as IsLoadedData, routed to the loader's IsLoadedData_Fast.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IsLoadedData_Fast(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            LoaderTools loader = (LoaderTools)ToLua.CheckObject<LoaderTools>(L, 1);
            string url = ToLua.CheckString(L, 2);
            bool result = loader.IsLoadedData_Fast(url);
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The flag is optional: called with the loader alone it passes true, and with a second
    /// argument that boolean is used. Other counts raise a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DisposeAllData(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                LoaderTools loader = (LoaderTools)ToLua.CheckObject<LoaderTools>(L, 1);
                loader.DisposeAllData(true);
                return 0;
            }

            if (count == 2)
            {
                LoaderTools loader = (LoaderTools)ToLua.CheckObject<LoaderTools>(L, 1);
                bool flag = LuaDLL.luaL_checkboolean(L, 2);
                loader.DisposeAllData(flag);
                return 0;
            }

            return LuaDLL.luaL_throw(L, "invalid arguments to method: LoadUtil.LoaderTools.DisposeAllData");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// With only a URL the flag defaults to true, which is the opposite of DisposeData's default,
    /// so the two are not interchangeable when the flag is omitted.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SafeClearData(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                LoaderTools loader = (LoaderTools)ToLua.CheckObject<LoaderTools>(L, 1);
                string url = ToLua.CheckString(L, 2);
                bool result = loader.SafeClearData(url, true);
                LuaDLL.lua_pushboolean(L, result);
                return 1;
            }

            if (count == 3)
            {
                LoaderTools loader = (LoaderTools)ToLua.CheckObject<LoaderTools>(L, 1);
                string url = ToLua.CheckString(L, 2);
                bool flag = LuaDLL.luaL_checkboolean(L, 3);
                bool result = loader.SafeClearData(url, flag);
                LuaDLL.lua_pushboolean(L, result);
                return 1;
            }

            return LuaDLL.luaL_throw(L, "invalid arguments to method: LoadUtil.LoaderTools.SafeClearData");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The list of URLs is pushed as a userdata list; Lua code indexes it through the list binding,
    /// not as a table.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLoadedAllUrls(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            LoaderTools loader = (LoaderTools)ToLua.CheckObject<LoaderTools>(L, 1);
            List<string> urls = loader.GetLoadedAllUrls();
            ToLua.PushSealed(L, urls);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// With only a URL the flag defaults to false. A third argument must be a boolean, and any
    /// other count raises a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DisposeData(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                LoaderTools loader = (LoaderTools)ToLua.CheckObject<LoaderTools>(L, 1);
                string url = ToLua.CheckString(L, 2);
                bool result = loader.DisposeData(url, false);
                LuaDLL.lua_pushboolean(L, result);
                return 1;
            }

            if (count == 3)
            {
                LoaderTools loader = (LoaderTools)ToLua.CheckObject<LoaderTools>(L, 1);
                string url = ToLua.CheckString(L, 2);
                bool flag = LuaDLL.luaL_checkboolean(L, 3);
                bool result = loader.DisposeData(url, flag);
                LuaDLL.lua_pushboolean(L, result);
                return 1;
            }

            return LuaDLL.luaL_throw(L, "invalid arguments to method: LoadUtil.LoaderTools.DisposeData");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Compares through UnityEngine.Object's == operator rather than Lua identity, so Unity's own
    /// equality rules apply. A value at either index that is not a Unity object fails the cast and
    /// becomes a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
            bool result = left == right;
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Getter pattern shared by the instance fields. target is declared outside the try so the
    /// catch can pass the possibly-nil object and a message naming the field to the exception
    /// helper. A nil receiver casts to null, and the field read then throws.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_maxConnect(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            LoaderTools loader = (LoaderTools)target;
            int value = loader.maxConnect;
            LuaDLL.lua_pushinteger(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index maxConnect on a nil value");
        }
    }

    /// <summary>
    /// Same pattern as get_maxConnect, pushing the integer curConnect field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_curConnect(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            LoaderTools loader = (LoaderTools)target;
            int value = loader.curConnect;
            LuaDLL.lua_pushinteger(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index curConnect on a nil value");
        }
    }

    /// <summary>
    /// Pushes the loader's base address string using the same nil-target error pattern.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_BaseUrl(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            LoaderTools loader = (LoaderTools)target;
            string value = loader.BaseUrl;
            LuaDLL.lua_pushstring(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index BaseUrl on a nil value");
        }
    }

    /// <summary>
    /// Pushes the pause state as a Lua boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isPauseLoad(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            LoaderTools loader = (LoaderTools)target;
            bool value = loader.isPauseLoad;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index isPauseLoad on a nil value");
        }
    }

    /// <summary>
    /// The current item is pushed as an object, so Lua gets the same kind of handle Load returns.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_nowLoadData(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            LoaderTools loader = (LoaderTools)target;
            LoadDataItem value = loader.nowLoadData;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index nowLoadData on a nil value");
        }
    }

    /// <summary>
    /// nameKey is static, so the stack is not read; the value is shared by every loader.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_nameKey(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushstring(L, LoaderTools.nameKey);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Pushes the static handler as a delegate; it is shared by all loaders, not stored per
    /// instance.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onLoadToolsHandle(IntPtr L)
    {
        try
        {
            ToLua.Push(L, (Delegate)LoaderTools.onLoadToolsHandle);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Read-only: Register gives it no setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isFull(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            LoaderTools loader = (LoaderTools)target;
            bool value = loader.isFull;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index isFull on a nil value");
        }
    }

    /// <summary>
    /// Read-only. The float is widened to a Lua number when pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_progress(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            LoaderTools loader = (LoaderTools)target;
            float value = loader.progress;
            LuaDLL.lua_pushnumber(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index progress on a nil value");
        }
    }

    /// <summary>
    /// The number is checked, then truncated to int, so 4.9 sets maxConnect to 4.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_maxConnect(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            LoaderTools loader = (LoaderTools)target;
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            loader.maxConnect = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index maxConnect on a nil value");
        }
    }

    /// <summary>
    /// Same conversion as set_maxConnect: the number is checked, then truncated to int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_curConnect(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            LoaderTools loader = (LoaderTools)target;
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            loader.curConnect = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index curConnect on a nil value");
        }
    }

    /// <summary>
    /// CheckString makes a non-string value a Lua error before the field is touched.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_BaseUrl(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            LoaderTools loader = (LoaderTools)target;
            string value = ToLua.CheckString(L, 2);
            loader.BaseUrl = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index BaseUrl on a nil value");
        }
    }

    /// <summary>
    /// The value is checked strictly as a boolean, so nil raises an error instead of counting as
    /// false.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_isPauseLoad(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            LoaderTools loader = (LoaderTools)target;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            loader.isPauseLoad = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index isPauseLoad on a nil value");
        }
    }

    /// <summary>
    /// Index 2 must be a LoadDataItem, so the field cannot be set from an unrelated object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_nowLoadData(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            LoaderTools loader = (LoaderTools)target;
            LoadDataItem value = (LoadDataItem)ToLua.CheckObject<LoadDataItem>(L, 2);
            loader.nowLoadData = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index nowLoadData on a nil value");
        }
    }

    /// <summary>
    /// Static setter: index 1 is ignored, and the new value comes from index 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_nameKey(IntPtr L)
    {
        try
        {
            LoaderTools.nameKey = ToLua.CheckString(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Replaces the one static handler for every loader. The value at index 2 must convert to an
    /// OnLoadToolsHandle delegate.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onLoadToolsHandle(IntPtr L)
    {
        try
        {
            LoaderTools.onLoadToolsHandle = (LoaderTools.OnLoadToolsHandle)(object)ToLua.CheckDelegate<LoaderTools.OnLoadToolsHandle>(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Builds an OnLoadToolsHandle delegate from a Lua function so scripts can assign it to
    /// onLoadToolsHandle. With one argument the function is wrapped alone. With two or more, index
    /// 2 must be a table, which is bound as the self the function receives when the delegate fires.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadUtil_LoaderTools_OnLoadToolsHandle(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate handler = DelegateTraits<LoaderTools.OnLoadToolsHandle>.Create(func);
                ToLua.Push(L, handler);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate handler = DelegateTraits<LoaderTools.OnLoadToolsHandle>.Create(func, self);
                ToLua.Push(L, handler);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
