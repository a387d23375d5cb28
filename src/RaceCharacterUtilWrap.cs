/*
 * Binds the static RaceCharacterUtil calls and id constants into a ToLua state so scripts can call
 * them as RaceCharacterUtil.Name(...). Register must run while the state is open for class
 * registration. After that, each callback receives the Lua stack, reads its arguments by 1-based
 * position, calls the matching static method, pushes any result and returns how many values it
 * pushed. Overloads with an optional parent are told apart purely by argument count, and any
 * thrown exception is turned into a Lua error instead of escaping into native code.
 */
using System;
using LuaInterface;

public class RaceCharacterUtilWrap
{
    public static void Register(LuaState L)
    {
        // The class is registered with System.Object as its base and no outer table, so it appears
        // as a top-level Lua class. Every RegFunction and RegConstant must sit between BeginClass
        // and EndClass.
        L.BeginClass(typeof(RaceCharacterUtil), typeof(System.Object), null);
        L.RegFunction("CreateRaceRole", new LuaCSFunction(CreateRaceRole));
        L.RegFunction("CreateRaceMonster", new LuaCSFunction(CreateRaceMonster));
        L.RegFunction("CreatePet", new LuaCSFunction(CreatePet));
        L.RegFunction("OnUpdateUITexture", new LuaCSFunction(OnUpdateUITexture));
        L.RegFunction("UpdateColor", new LuaCSFunction(UpdateColor));
        L.RegFunction("OnCreateHeroNetRole", new LuaCSFunction(OnCreateHeroNetRole));
        L.RegFunction("CreateMainHero", new LuaCSFunction(CreateMainHero));
        L.RegFunction("OnCreateNetRole", new LuaCSFunction(OnCreateNetRole));
        L.RegFunction("OnAddRaceAutoFightControl", new LuaCSFunction(OnAddRaceAutoFightControl));
        L.RegFunction("OnSetReCreateMonsterInfo", new LuaCSFunction(OnSetReCreateMonsterInfo));
        L.RegFunction("OnClearAll", new LuaCSFunction(OnClearAll));
        L.RegFunction("OnInitRaceMirrorFightDamageTips", new LuaCSFunction(OnInitRaceMirrorFightDamageTips));
        L.RegFunction("OnOpenRaceMirrorFightModule", new LuaCSFunction(OnOpenRaceMirrorFightModule));
        L.RegFunction("OnCloseRaceMirrorFightModule", new LuaCSFunction(OnCloseRaceMirrorFightModule));
        L.RegFunction("OnInitArea", new LuaCSFunction(OnInitArea));
        L.RegFunction("RecoverAllCoinTip", new LuaCSFunction(RecoverAllCoinTip));
        L.RegFunction("OnIsShowTip", new LuaCSFunction(OnIsShowTip));
        // New is exposed even though every other member is static, so scripts can build an
        // instance. __tostring uses ToLua's shared formatter.
        L.RegFunction("New", new LuaCSFunction(_CreateRaceCharacterUtil));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // Constants are pushed as plain numbers at registration, so Lua holds the values as they
        // are when Register runs.
        L.RegConstant("MainRaceIdStart", RaceCharacterUtil.MainRaceIdStart);
        L.RegConstant("MainRaceIdEnd", RaceCharacterUtil.MainRaceIdEnd);
        L.RegConstant("MonsterIdStart", RaceCharacterUtil.MonsterIdStart);
        L.RegConstant("MonsterIdEnd", RaceCharacterUtil.MonsterIdEnd);
        L.RegConstant("PetIdStart", RaceCharacterUtil.PetIdStart);
        L.RegConstant("PetIdEnd", RaceCharacterUtil.PetIdEnd);
        L.RegConstant("MainPlayIdStart", RaceCharacterUtil.MainPlayIdStart);
        L.RegConstant("MainPlayIdEnd", RaceCharacterUtil.MainPlayIdEnd);
        L.EndClass();
    }

    /// <summary>
    /// This attribute lets native Lua code invoke the callback on ahead-of-time compiled platforms,
    /// and every callback in this class carries it.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateRaceCharacterUtil(IntPtr L)
    {
        try
        {
            // Only a call with no arguments builds an instance. Passing any argument at all raises
            // a Lua error naming the ctor.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                RaceCharacterUtil obj = new RaceCharacterUtil();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: RaceCharacterUtil.New");
            }
        }
        catch (Exception e)
        {
            // Any C# exception thrown while reading arguments or running the call becomes a Lua
            // error through toluaL_exception, and the other callbacks end the same way.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CreateRaceRole(IntPtr L)
    {
        try
        {
            // Argument count selects the overload: two values call without a parent and three pass
            // a parent. Any other count is rejected with a Lua error.
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                // luaL_checknumber yields a double and the cast truncates toward zero, so an id of
                // 1000000.9 becomes 1000000. A non-number raises a Lua error.
                int id = (int)LuaDLL.luaL_checknumber(L, 1);
                UnityEngine.Vector3 pos = ToLua.ToVector3(L, 2);
                CCharacterInfo_Fight result = RaceCharacterUtil.CreateRaceRole(id, pos);
                // Returning 1 tells Lua that exactly one result was pushed.
                ToLua.PushObject(L, result);
                return 1;
            }
            else if (count == 3)
            {
                int id = (int)LuaDLL.luaL_checknumber(L, 1);
                UnityEngine.Vector3 pos = ToLua.ToVector3(L, 2);
                // CheckObject raises a Lua error when slot 3 holds an object of another type, so a
                // wrongly typed parent never reaches CharacterComponent.
                CCharacterInfo_Fight parent = (CCharacterInfo_Fight)ToLua.CheckObject<CCharacterInfo_Fight>(L, 3);
                CCharacterInfo_Fight result = RaceCharacterUtil.CreateRaceRole(id, pos, parent);
                ToLua.PushObject(L, result);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: RaceCharacterUtil.CreateRaceRole");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CreateRaceMonster(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Mirrors CreateRaceRole: two arguments call without a parent and three add one, and
            // the id is cast from a Lua number by truncation.
            if (count == 2)
            {
                int id = (int)LuaDLL.luaL_checknumber(L, 1);
                UnityEngine.Vector3 pos = ToLua.ToVector3(L, 2);
                CCharacterInfo_Fight result = RaceCharacterUtil.CreateRaceMonster(id, pos);
                ToLua.PushObject(L, result);
                return 1;
            }
            else if (count == 3)
            {
                int id = (int)LuaDLL.luaL_checknumber(L, 1);
                UnityEngine.Vector3 pos = ToLua.ToVector3(L, 2);
                CCharacterInfo_Fight parent = (CCharacterInfo_Fight)ToLua.CheckObject<CCharacterInfo_Fight>(L, 3);
                CCharacterInfo_Fight result = RaceCharacterUtil.CreateRaceMonster(id, pos, parent);
                ToLua.PushObject(L, result);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: RaceCharacterUtil.CreateRaceMonster");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CreatePet(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Four arguments are owner id, pet id, goods id and position, and a fifth adds the
            // parent. All three ids go through the same truncating double-to-int cast.
            if (count == 4)
            {
                int ownId = (int)LuaDLL.luaL_checknumber(L, 1);
                int id = (int)LuaDLL.luaL_checknumber(L, 2);
                int goodsId = (int)LuaDLL.luaL_checknumber(L, 3);
                UnityEngine.Vector3 pos = ToLua.ToVector3(L, 4);
                CCharacterInfo_Fight result = RaceCharacterUtil.CreatePet(ownId, id, goodsId, pos);
                ToLua.PushObject(L, result);
                return 1;
            }
            else if (count == 5)
            {
                int ownId = (int)LuaDLL.luaL_checknumber(L, 1);
                int id = (int)LuaDLL.luaL_checknumber(L, 2);
                int goodsId = (int)LuaDLL.luaL_checknumber(L, 3);
                UnityEngine.Vector3 pos = ToLua.ToVector3(L, 4);
                CCharacterInfo_Fight parent = (CCharacterInfo_Fight)ToLua.CheckObject<CCharacterInfo_Fight>(L, 5);
                CCharacterInfo_Fight result = RaceCharacterUtil.CreatePet(ownId, id, goodsId, pos, parent);
                ToLua.PushObject(L, result);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: RaceCharacterUtil.CreatePet");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnUpdateUITexture(IntPtr L)
    {
        try
        {
            // CheckArgsCount raises a Lua error unless exactly one argument is passed, so extra
            // trailing values are rejected instead of ignored.
            ToLua.CheckArgsCount(L, 1);
            UITexture texture = (UITexture)ToLua.CheckObject<UITexture>(L, 1);
            RaceCharacterUtil.OnUpdateUITexture(texture);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UpdateColor(IntPtr L)
    {
        try
        {
            // Elapsed time arrives as a double and is narrowed to float before reaching
            // UpdateColor.
            ToLua.CheckArgsCount(L, 2);
            UITexture texture = (UITexture)ToLua.CheckObject<UITexture>(L, 1);
            float elapsedTime = (float)LuaDLL.luaL_checknumber(L, 2);
            RaceCharacterUtil.UpdateColor(texture, elapsedTime);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnCreateHeroNetRole(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            CCharacterInfo_Fight data = (CCharacterInfo_Fight)ToLua.CheckObject<CCharacterInfo_Fight>(L, 1);
            // Slot 2 is read as a boolean and becomes the success flag passed to the component.
            bool success = LuaDLL.luaL_checkboolean(L, 2);
            DummyCharacter result = RaceCharacterUtil.OnCreateHeroNetRole(data, success);
            // The DummyCharacter is pushed through the UnityEngine.Object overload, so Lua
            // receives it as a Unity object handle. OnCreateNetRole and OnAddRaceAutoFightControl
            // push their results the same way.
            ToLua.Push(L, (UnityEngine.Object)result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CreateMainHero(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // Only the position is read, and the hero comes back typed as
            // CCharacterInfo_Fight_Hero.
            UnityEngine.Vector3 pos = ToLua.ToVector3(L, 1);
            CCharacterInfo_Fight_Hero result = RaceCharacterUtil.CreateMainHero(pos);
            ToLua.PushObject(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnCreateNetRole(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            CCharacterInfo_Fight data = (CCharacterInfo_Fight)ToLua.CheckObject<CCharacterInfo_Fight>(L, 1);
            DummyCharacter result = RaceCharacterUtil.OnCreateNetRole(data);
            ToLua.Push(L, (UnityEngine.Object)result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnAddRaceAutoFightControl(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DummyCharacter character = (DummyCharacter)ToLua.CheckObject<DummyCharacter>(L, 1);
            // Slot 2 must be a Lua table, and it reaches the component as a LuaTable wrapper over
            // that table.
            LuaTable table = ToLua.CheckLuaTable(L, 2);
            RaceAutoFightControl result = RaceCharacterUtil.OnAddRaceAutoFightControl(character, table);
            ToLua.Push(L, (UnityEngine.Object)result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnSetReCreateMonsterInfo(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // Both ids are truncated from Lua numbers. The call pushes no values, so the function
            // returns 0.
            int monsterId = (int)LuaDLL.luaL_checknumber(L, 1);
            int logicShapeId = (int)LuaDLL.luaL_checknumber(L, 2);
            RaceCharacterUtil.OnSetReCreateMonsterInfo(monsterId, logicShapeId);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnClearAll(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // The end flag is read as a boolean and passed straight to OnClearAll.
            bool isEnd = LuaDLL.luaL_checkboolean(L, 1);
            RaceCharacterUtil.OnClearAll(isEnd);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnInitRaceMirrorFightDamageTips(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            // Root and character are checked against UnityEngine.GameObject by runtime type, and
            // the offset in slot 3 is read as a Vector3.
            UnityEngine.GameObject root = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            UnityEngine.GameObject character = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            UnityEngine.Vector3 offset = ToLua.ToVector3(L, 3);
            RaceCharacterUtil.OnInitRaceMirrorFightDamageTips(root, character, offset);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnOpenRaceMirrorFightModule(IntPtr L)
    {
        try
        {
            // Open and close take no arguments, and CheckArgsCount(L, 0) turns any passed value
            // into a Lua error.
            ToLua.CheckArgsCount(L, 0);
            RaceCharacterUtil.OnOpenRaceMirrorFightModule();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnCloseRaceMirrorFightModule(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 0);
            RaceCharacterUtil.OnCloseRaceMirrorFightModule();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnInitArea(IntPtr L)
    {
        try
        {
            // Takes five arguments in fixed order: x range minimum, x range maximum, offset, base
            // width and base height. The numbers are narrowed from double to float, and nothing
            // here checks that the minimum is below the maximum.
            ToLua.CheckArgsCount(L, 5);
            float minRangeX = (float)LuaDLL.luaL_checknumber(L, 1);
            float maxRangeX = (float)LuaDLL.luaL_checknumber(L, 2);
            UnityEngine.Vector3 offset = ToLua.ToVector3(L, 3);
            float baseWidth = (float)LuaDLL.luaL_checknumber(L, 4);
            float baseHeight = (float)LuaDLL.luaL_checknumber(L, 5);
            RaceCharacterUtil.OnInitArea(minRangeX, maxRangeX, offset, baseWidth, baseHeight);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int RecoverAllCoinTip(IntPtr L)
    {
        try
        {
            // Takes no arguments and pushes nothing back.
            ToLua.CheckArgsCount(L, 0);
            RaceCharacterUtil.RecoverAllCoinTip();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnIsShowTip(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // The show flag is read as a boolean and forwarded unchanged.
            bool isShow = LuaDLL.luaL_checkboolean(L, 1);
            RaceCharacterUtil.OnIsShowTip(isShow);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
