/*
 * Binds ResourceCharacter into ToLua as a subclass of SimpleCharacter. Lua calls IsValid, SetAlpha
 * and ShowEffect on an instance passed as the first argument, and reads or writes the static
 * resourceCount as a class variable. Equality between wrapped objects goes through Unity's object
 * comparison, and each callback converts thrown exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class ResourceCharacterWrap
{
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(ResourceCharacter), typeof(SimpleCharacter), null);
        L.RegFunction("IsValid", new LuaCSFunction(IsValid));
        L.RegFunction("SetAlpha", new LuaCSFunction(SetAlpha));
        L.RegFunction("ShowEffect", new LuaCSFunction(ShowEffect));
        L.RegFunction("__eq", new LuaCSFunction(op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // RegVar pairs a getter and a setter, so reading and assigning resourceCount from Lua both
        // go straight to the static field shared by every instance.
        L.RegVar("resourceCount", new LuaCSFunction(get_resourceCount), new LuaCSFunction(set_resourceCount));
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IsValid(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // Slot 1 is the instance, so a call written obj:IsValid() passes exactly one argument.
            ResourceCharacter obj = (ResourceCharacter)ToLua.CheckObject<ResourceCharacter>(L, 1);
            bool result = obj.IsValid();
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetAlpha(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ResourceCharacter obj = (ResourceCharacter)ToLua.CheckObject<ResourceCharacter>(L, 1);
            // The alpha is narrowed from double to float, and no range is enforced here or in
            // SetAlpha.
            float alpha = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.SetAlpha(alpha);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ShowEffect(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Two arguments call ShowEffect with the default flag of 0, and three pass the flag
            // truncated to an int.
            if (count == 2)
            {
                ResourceCharacter obj = (ResourceCharacter)ToLua.CheckObject<ResourceCharacter>(L, 1);
                bool show = LuaDLL.luaL_checkboolean(L, 2);
                obj.ShowEffect(show);
                return 0;
            }
            else if (count == 3)
            {
                ResourceCharacter obj = (ResourceCharacter)ToLua.CheckObject<ResourceCharacter>(L, 1);
                bool show = LuaDLL.luaL_checkboolean(L, 2);
                int flag = (int)LuaDLL.luaL_checknumber(L, 3);
                obj.ShowEffect(show, flag);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ResourceCharacter.ShowEffect");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // ToObject, unlike CheckObject, lets either side be nil. Comparing as
            // UnityEngine.Object means a destroyed character compares equal to nil.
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

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_resourceCount(IntPtr L)
    {
        try
        {
            // Pushes the current count as a Lua integer.
            LuaDLL.lua_pushinteger(L, ResourceCharacter.resourceCount);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_resourceCount(IntPtr L)
    {
        try
        {
            // The assigned value is read from slot 2 and truncated to int, and slot 1 is not read.
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            ResourceCharacter.resourceCount = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
