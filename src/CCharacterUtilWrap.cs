/*
 * Bridges Lua scripts to the static CCharacterUtil helpers: Register fills a Lua class table with
 * the static callbacks below, six integer constants, a no-argument constructor and a tostring
 * hook. Each callback reads its arguments from the Lua stack, picks an overload by counting them,
 * and converts each argument with a checking reader that raises a Lua error on a type mismatch. It
 * then calls the matching CCharacterUtil method and pushes the result back. Every callback returns
 * how many values it left on the stack: one for a result, zero for SyValueListData. Any C#
 * exception is caught and reported to the script as a Lua error rather than escaping into native
 * code.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Has only static members and keeps no state between calls; the Lua state passed to each callback
/// carries all inputs and outputs.
/// </summary>
public class CCharacterUtilWrap
{
    /// <summary>
    /// Must run on a Lua state before any script uses these names, since until then the
    /// CCharacterUtil table has none of the functions or constants below.
    /// </summary>
    public static void Register(LuaState L)
    {
        // BeginClass opens the CCharacterUtil table with object as its base type, and every
        // RegFunction and RegConstant that follows lands in it until EndClass closes it, so new
        // entries belong between those two calls.
        L.BeginClass(typeof(CCharacterUtil), typeof(object), null);
        // The string is the name scripts call, and it matches the C# name here; renaming the
        // string breaks every script using the old name, while renaming only the C# callback
        // changes nothing seen from Lua.
        L.RegFunction("CreateMainHero", new LuaCSFunction(CreateMainHero));
        L.RegFunction("CreateViewHero", new LuaCSFunction(CreateViewHero));
        L.RegFunction("CreateViewDummy", new LuaCSFunction(CreateViewDummy));
        L.RegFunction("CreateViewAoeSummon", new LuaCSFunction(CreateViewAoeSummon));
        L.RegFunction("ActiveMonster", new LuaCSFunction(ActiveMonster));
        L.RegFunction("CreateViewPet", new LuaCSFunction(CreateViewPet));
        L.RegFunction("CreateViewFightRole", new LuaCSFunction(CreateViewFightRole));
        L.RegFunction("CreateViewNpcRole", new LuaCSFunction(CreateViewNpcRole));
        L.RegFunction("CreateViewBuffObj", new LuaCSFunction(CreateViewBuffObj));
        L.RegFunction("GetCharacterEntrance", new LuaCSFunction(GetCharacterEntrance));
        L.RegFunction("CreateArrayViewPet", new LuaCSFunction(CreateArrayViewPet));
        L.RegFunction("GetCharacterJumpPos", new LuaCSFunction(GetCharacterJumpPos));
        L.RegFunction("CreateViewAoeThrow", new LuaCSFunction(CreateViewAoeThrow));
        L.RegFunction("GetCharacterByThineRole", new LuaCSFunction(GetCharacterByThineRole));
        L.RegFunction("heroTempId", new LuaCSFunction(heroTempId));
        L.RegFunction("SyValueListData", new LuaCSFunction(SyValueListData));
        // New points at the constructor wrapper below. The __tostring metamethod routes to tolua's
        // generic formatter, so printing an instance from Lua goes through that formatter rather
        // than leaving a bare userdata.
        L.RegFunction("New", new LuaCSFunction(_CreateCCharacterUtil));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // These are literal integers, so Lua reads exactly these numbers, for example
        // CCharacterUtil.EntranceStartId is 1000, no matter what any C# value of the same name
        // holds.
        L.RegConstant("EntranceStartId", 1000);
        L.RegConstant("JumpPosStartId", 2000);
        L.RegConstant("DeadCharacterId", 3000);
        L.RegConstant("PetClientStartId", 4000);
        L.RegConstant("AtmosphereAnimalStartId", 5000);
        L.RegConstant("NpcPhysicClientStartId", 6000);
        L.EndClass();
    }

    /// <summary>
    /// MonoPInvokeCallback marks the static method as callable from native Lua code through the
    /// LuaCSFunction delegate, which ahead-of-time builds need for such callbacks.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateCCharacterUtil(IntPtr L)
    {
        try
        {
            // At entry the callback's stack holds only the script's arguments, so lua_gettop gives
            // how many were passed.
            int count = LuaDLL.lua_gettop(L);

            // Only a call with no arguments builds an instance; CCharacterUtil.New(x) with any
            // argument is rejected rather than ignoring the extra value.
            if (count == 0)
            {
                CCharacterUtil obj = new CCharacterUtil();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                // luaL_throw raises a Lua error carrying this message, so the script sees the
                // failure at its call site.
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CCharacterUtil.New");
            }
        }
        catch (Exception e)
        {
            // Catching here stops a managed exception from unwinding into native Lua code;
            // toluaL_exception reports it to the script as a Lua error instead.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CreateMainHero(IntPtr L)
    {
        try
        {
            // CheckArgsCount raises a Lua error unless exactly one argument was passed, so this
            // entry has a single form.
            ToLua.CheckArgsCount(L, 1);
            // CheckObject reads stack slot 1 (Lua slots count from 1) and raises an error if the
            // value there is not a map.SelfEnter.
            map.SelfEnter arg0 = (map.SelfEnter)ToLua.CheckObject<map.SelfEnter>(L, 1);
            CCharacterInfo_Fight_Hero o = CCharacterUtil.CreateMainHero(arg0);
            // Returning 1 tells Lua that the one pushed value, the hero, is the call's result.
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CreateViewHero(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // The overload is chosen only by how many arguments came in, not by their types. With
            // two arguments the second must be a CCharacterInfo_Fight_Hero, and a wrong type
            // raises an error instead of falling back to the one-argument form.
            if (count == 1)
            {
                role.ThinRole arg0 = (role.ThinRole)ToLua.CheckObject<role.ThinRole>(L, 1);
                CCharacterInfo_Fight_Hero o = CCharacterUtil.CreateViewHero(arg0);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 2)
            {
                role.ThinRole arg0 = (role.ThinRole)ToLua.CheckObject<role.ThinRole>(L, 1);
                CCharacterInfo_Fight_Hero arg1 = (CCharacterInfo_Fight_Hero)ToLua.CheckObject<CCharacterInfo_Fight_Hero>(L, 2);
                CCharacterInfo_Fight_Hero o = CCharacterUtil.CreateViewHero(arg0, arg1);
                ToLua.PushObject(L, o);
                return 1;
            }
            else
            {
                // Any other count ends here; for example CreateViewHero() with none, or with three
                // values, both fail with this message.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: CCharacterUtil.CreateViewHero");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CreateViewDummy(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Same two forms as CreateViewHero, and both push back a CCharacterInfo_Fight_Hero.
            if (count == 1)
            {
                role.ThinRole arg0 = (role.ThinRole)ToLua.CheckObject<role.ThinRole>(L, 1);
                CCharacterInfo_Fight_Hero o = CCharacterUtil.CreateViewDummy(arg0);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 2)
            {
                role.ThinRole arg0 = (role.ThinRole)ToLua.CheckObject<role.ThinRole>(L, 1);
                CCharacterInfo_Fight_Hero arg1 = (CCharacterInfo_Fight_Hero)ToLua.CheckObject<CCharacterInfo_Fight_Hero>(L, 2);
                CCharacterInfo_Fight_Hero o = CCharacterUtil.CreateViewDummy(arg0, arg1);
                ToLua.PushObject(L, o);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: CCharacterUtil.CreateViewDummy");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CreateViewAoeSummon(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Unlike the hero forms, the optional second argument only needs to be a
            // CCharacterInfo, and the result is typed as that base class.
            if (count == 1)
            {
                role.ThinRole arg0 = (role.ThinRole)ToLua.CheckObject<role.ThinRole>(L, 1);
                CCharacterInfo o = CCharacterUtil.CreateViewAoeSummon(arg0);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 2)
            {
                role.ThinRole arg0 = (role.ThinRole)ToLua.CheckObject<role.ThinRole>(L, 1);
                CCharacterInfo arg1 = (CCharacterInfo)ToLua.CheckObject<CCharacterInfo>(L, 2);
                CCharacterInfo o = CCharacterUtil.CreateViewAoeSummon(arg0, arg1);
                ToLua.PushObject(L, o);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: CCharacterUtil.CreateViewAoeSummon");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ActiveMonster(IntPtr L)
    {
        try
        {
            // Takes an existing CCharacterInfo_Fight instead of a ThinRole and pushes back the
            // CCharacterInfo_Fight that CCharacterUtil.ActiveMonster returns.
            ToLua.CheckArgsCount(L, 1);
            CCharacterInfo_Fight arg0 = (CCharacterInfo_Fight)ToLua.CheckObject<CCharacterInfo_Fight>(L, 1);
            CCharacterInfo_Fight o = CCharacterUtil.ActiveMonster(arg0);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CreateViewPet(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // A ThinRole alone, or a ThinRole plus a CCharacterInfo_Fight; either way the result
            // is pushed as a CCharacterInfo_Fight.
            if (count == 1)
            {
                role.ThinRole arg0 = (role.ThinRole)ToLua.CheckObject<role.ThinRole>(L, 1);
                CCharacterInfo_Fight o = CCharacterUtil.CreateViewPet(arg0);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 2)
            {
                role.ThinRole arg0 = (role.ThinRole)ToLua.CheckObject<role.ThinRole>(L, 1);
                CCharacterInfo_Fight arg1 = (CCharacterInfo_Fight)ToLua.CheckObject<CCharacterInfo_Fight>(L, 2);
                CCharacterInfo_Fight o = CCharacterUtil.CreateViewPet(arg0, arg1);
                ToLua.PushObject(L, o);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: CCharacterUtil.CreateViewPet");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CreateViewFightRole(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Three forms told apart by count alone: a ThinRole; a ThinRole and a
            // CCharacterInfo_Fight; or both of those plus a boolean in slot 3.
            if (count == 1)
            {
                role.ThinRole arg0 = (role.ThinRole)ToLua.CheckObject<role.ThinRole>(L, 1);
                CCharacterInfo_Fight o = CCharacterUtil.CreateViewFightRole(arg0);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 2)
            {
                role.ThinRole arg0 = (role.ThinRole)ToLua.CheckObject<role.ThinRole>(L, 1);
                CCharacterInfo_Fight arg1 = (CCharacterInfo_Fight)ToLua.CheckObject<CCharacterInfo_Fight>(L, 2);
                CCharacterInfo_Fight o = CCharacterUtil.CreateViewFightRole(arg0, arg1);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                role.ThinRole arg0 = (role.ThinRole)ToLua.CheckObject<role.ThinRole>(L, 1);
                CCharacterInfo_Fight arg1 = (CCharacterInfo_Fight)ToLua.CheckObject<CCharacterInfo_Fight>(L, 2);
                // luaL_checkboolean requires a real Lua boolean in slot 3, so a script passing nil
                // or a number there gets an error rather than a false value.
                bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
                CCharacterInfo_Fight o = CCharacterUtil.CreateViewFightRole(arg0, arg1, arg2);
                ToLua.PushObject(L, o);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: CCharacterUtil.CreateViewFightRole");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CreateViewNpcRole(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // There is no one-argument form: the integer in slot 2 is always required, then an
            // optional CCharacterInfo, and only when that is present a second integer.
            if (count == 2)
            {
                role.ThinRole arg0 = (role.ThinRole)ToLua.CheckObject<role.ThinRole>(L, 1);
                // luaL_checknumber yields a double that the cast truncates toward zero, so a
                // script passing 2.9 reaches CreateViewNpcRole as 2.
                int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
                CCharacterInfo o = CCharacterUtil.CreateViewNpcRole(arg0, arg1);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                role.ThinRole arg0 = (role.ThinRole)ToLua.CheckObject<role.ThinRole>(L, 1);
                int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
                CCharacterInfo arg2 = (CCharacterInfo)ToLua.CheckObject<CCharacterInfo>(L, 3);
                CCharacterInfo o = CCharacterUtil.CreateViewNpcRole(arg0, arg1, arg2);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 4)
            {
                role.ThinRole arg0 = (role.ThinRole)ToLua.CheckObject<role.ThinRole>(L, 1);
                int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
                CCharacterInfo arg2 = (CCharacterInfo)ToLua.CheckObject<CCharacterInfo>(L, 3);
                // Slot 4 is read only in the four-argument form, so to pass this integer a script
                // must also supply the CCharacterInfo in slot 3.
                int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
                CCharacterInfo o = CCharacterUtil.CreateViewNpcRole(arg0, arg1, arg2, arg3);
                ToLua.PushObject(L, o);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: CCharacterUtil.CreateViewNpcRole");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CreateViewBuffObj(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // A ThinRole alone, or a ThinRole plus a CCharacterInfo_Fight, with a
            // CCharacterInfo_Fight pushed back in both cases.
            if (count == 1)
            {
                role.ThinRole arg0 = (role.ThinRole)ToLua.CheckObject<role.ThinRole>(L, 1);
                CCharacterInfo_Fight o = CCharacterUtil.CreateViewBuffObj(arg0);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 2)
            {
                role.ThinRole arg0 = (role.ThinRole)ToLua.CheckObject<role.ThinRole>(L, 1);
                CCharacterInfo_Fight arg1 = (CCharacterInfo_Fight)ToLua.CheckObject<CCharacterInfo_Fight>(L, 2);
                CCharacterInfo_Fight o = CCharacterUtil.CreateViewBuffObj(arg0, arg1);
                ToLua.PushObject(L, o);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: CCharacterUtil.CreateViewBuffObj");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCharacterEntrance(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Both forms need an EntranceItemData and a number; a third argument, which must be a
            // CCharacterInfo, selects the three-parameter overload.
            if (count == 2)
            {
                EntranceItemData arg0 = (EntranceItemData)ToLua.CheckObject<EntranceItemData>(L, 1);
                // The number is cast straight to uint, so a whole value such as 7 arrives as 7 and
                // a fraction such as 7.5 is cut to 7.
                uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
                CCharacterInfo o = CCharacterUtil.GetCharacterEntrance(arg0, arg1);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                EntranceItemData arg0 = (EntranceItemData)ToLua.CheckObject<EntranceItemData>(L, 1);
                uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
                CCharacterInfo arg2 = (CCharacterInfo)ToLua.CheckObject<CCharacterInfo>(L, 3);
                CCharacterInfo o = CCharacterUtil.GetCharacterEntrance(arg0, arg1, arg2);
                ToLua.PushObject(L, o);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: CCharacterUtil.GetCharacterEntrance");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CreateArrayViewPet(IntPtr L)
    {
        try
        {
            // Exactly four arguments are required, in this order: a number read as uint, a number
            // read as int, a Vector3, and another number read as int.
            ToLua.CheckArgsCount(L, 4);
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
            int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
            // Slot 3 is converted with ToVector3 rather than one of the Check readers used for the
            // other slots.
            Vector3 arg2 = ToLua.ToVector3(L, 3);
            int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
            CCharacterInfo o = CCharacterUtil.CreateArrayViewPet(arg0, arg1, arg2, arg3);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCharacterJumpPos(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Same shape as GetCharacterEntrance, but slot 1 must be a MapJumpItemData; the
            // optional third argument must be a CCharacterInfo.
            if (count == 2)
            {
                MapJumpItemData arg0 = (MapJumpItemData)ToLua.CheckObject<MapJumpItemData>(L, 1);
                uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
                CCharacterInfo o = CCharacterUtil.GetCharacterJumpPos(arg0, arg1);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                MapJumpItemData arg0 = (MapJumpItemData)ToLua.CheckObject<MapJumpItemData>(L, 1);
                uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
                CCharacterInfo arg2 = (CCharacterInfo)ToLua.CheckObject<CCharacterInfo>(L, 3);
                CCharacterInfo o = CCharacterUtil.GetCharacterJumpPos(arg0, arg1, arg2);
                ToLua.PushObject(L, o);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: CCharacterUtil.GetCharacterJumpPos");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CreateViewAoeThrow(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // A ThinRole alone, or a ThinRole plus a CCharacterInfo; the result is pushed as the
            // base CCharacterInfo.
            if (count == 1)
            {
                role.ThinRole arg0 = (role.ThinRole)ToLua.CheckObject<role.ThinRole>(L, 1);
                CCharacterInfo o = CCharacterUtil.CreateViewAoeThrow(arg0);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 2)
            {
                role.ThinRole arg0 = (role.ThinRole)ToLua.CheckObject<role.ThinRole>(L, 1);
                CCharacterInfo arg1 = (CCharacterInfo)ToLua.CheckObject<CCharacterInfo>(L, 2);
                CCharacterInfo o = CCharacterUtil.CreateViewAoeThrow(arg0, arg1);
                ToLua.PushObject(L, o);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: CCharacterUtil.CreateViewAoeThrow");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCharacterByThineRole(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // The name is spelled as the C# method is, so scripts must call it
            // GetCharacterByThineRole. The optional second argument must be a CCharacterInfo.
            if (count == 1)
            {
                role.ThinRole arg0 = (role.ThinRole)ToLua.CheckObject<role.ThinRole>(L, 1);
                CCharacterInfo o = CCharacterUtil.GetCharacterByThineRole(arg0);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 2)
            {
                role.ThinRole arg0 = (role.ThinRole)ToLua.CheckObject<role.ThinRole>(L, 1);
                CCharacterInfo arg1 = (CCharacterInfo)ToLua.CheckObject<CCharacterInfo>(L, 2);
                CCharacterInfo o = CCharacterUtil.GetCharacterByThineRole(arg0, arg1);
                ToLua.PushObject(L, o);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: CCharacterUtil.GetCharacterByThineRole");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int heroTempId(IntPtr L)
    {
        try
        {
            // Exactly one number in and one integer out; the input is truncated to int, so 12.0
            // arrives as 12 and 12.6 also as 12.
            ToLua.CheckArgsCount(L, 1);
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
            int o = CCharacterUtil.heroTempId(arg0);
            // The int result is pushed with lua_pushinteger as a plain Lua number, not wrapped as
            // an object like the other results here.
            LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SyValueListData(IntPtr L)
    {
        try
        {
            // Both arguments are required, in this order: a map.SyncValue in slot 1 and a
            // CCharacterInfo in slot 2.
            ToLua.CheckArgsCount(L, 2);
            map.SyncValue arg0 = (map.SyncValue)ToLua.CheckObject<map.SyncValue>(L, 1);
            CCharacterInfo arg1 = (CCharacterInfo)ToLua.CheckObject<CCharacterInfo>(L, 2);
            CCharacterUtil.SyValueListData(arg0, arg1);
            // Returns 0 because nothing was pushed, so the call yields no values to Lua and a
            // script that assigns its result gets nil.
            return 0;
        }
        catch (Exception e)
        {
            // As in every callback here, an exception thrown inside CCharacterUtil.SyValueListData
            // reaches the script as a Lua error instead of crashing the native caller.
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
