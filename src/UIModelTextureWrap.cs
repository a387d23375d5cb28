/*
 * Lets Lua scripts drive a UIModelTexture by binding its methods and fields to static callbacks
 * that the Lua runtime calls with a raw state pointer. Register builds the class table once, and
 * every callback then follows the same path: it reads the widget from stack slot 1, reads the
 * remaining arguments from the following slots, calls the matching instance member and returns the
 * count of values it pushed back to Lua. The overloaded Render methods choose a C# call by
 * counting stack arguments and fill any omitted trailing parameters with fixed defaults. Every
 * callback catches C# exceptions and turns them into Lua errors, so a bad call from a script never
 * leaves an exception crossing into native code. The class keeps no state of its own; everything
 * it reads or writes lives on the widget instance passed in from Lua.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds only static callbacks and the registration routine; each callback is independent and
/// shares nothing with the others except the Lua state it is handed.
/// </summary>
public class UIModelTextureWrap
{
    /// <summary>
    /// Must run against the given LuaState before any script uses these names; every RegFunction
    /// and RegVar call has to sit between BeginClass and EndClass so that they land in the
    /// UIModelTexture class table rather than some other one.
    /// </summary>
    public static void Register(LuaState L)
    {
        // UITexture is passed as the base type, so a script can still reach members bound for the
        // base class through this table.
        L.BeginClass(typeof(UIModelTexture), typeof(UITexture), null);
        L.RegFunction("ResetBG", new LuaCSFunction(UIModelTextureWrap.ResetBG));
        L.RegFunction("ClearModel", new LuaCSFunction(UIModelTextureWrap.ClearModel));
        L.RegFunction("SetDragState", new LuaCSFunction(UIModelTextureWrap.SetDragState));
        L.RegFunction("SetScale", new LuaCSFunction(UIModelTextureWrap.SetScale));
        L.RegFunction("SetRotation", new LuaCSFunction(UIModelTextureWrap.SetRotation));
        L.RegFunction("SetLocalPosition", new LuaCSFunction(UIModelTextureWrap.SetLocalPosition));
        L.RegFunction("PlayAction", new LuaCSFunction(UIModelTextureWrap.PlayAction));
        L.RegFunction("PlayDefaultAction", new LuaCSFunction(UIModelTextureWrap.PlayDefaultAction));
        L.RegFunction("RenderEffect", new LuaCSFunction(UIModelTextureWrap.RenderEffect));
        L.RegFunction("RenderEffectById", new LuaCSFunction(UIModelTextureWrap.RenderEffectById));
        L.RegFunction("RenderNpc", new LuaCSFunction(UIModelTextureWrap.RenderNpc));
        L.RegFunction("RenderEquip", new LuaCSFunction(UIModelTextureWrap.RenderEquip));
        L.RegFunction("RenderPlayer", new LuaCSFunction(UIModelTextureWrap.RenderPlayer));
        // Lua's == operator on two wrapped widgets goes to op_Equality below, and tostring uses
        // ToLua's shared converter rather than anything specific to this class.
        L.RegFunction("__eq", new LuaCSFunction(UIModelTextureWrap.op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // Each field gets a getter and a setter callback pair, so scripts can both read and assign
        // these six fields with plain field syntax.
        L.RegVar("m_data", new LuaCSFunction(UIModelTextureWrap.get_m_data), new LuaCSFunction(UIModelTextureWrap.set_m_data));
        L.RegVar("m_renderInfo", new LuaCSFunction(UIModelTextureWrap.get_m_renderInfo), new LuaCSFunction(UIModelTextureWrap.set_m_renderInfo));
        L.RegVar("clickAction", new LuaCSFunction(UIModelTextureWrap.get_clickAction), new LuaCSFunction(UIModelTextureWrap.set_clickAction));
        L.RegVar("m_blendSprite", new LuaCSFunction(UIModelTextureWrap.get_m_blendSprite), new LuaCSFunction(UIModelTextureWrap.set_m_blendSprite));
        L.RegVar("m_refBlendTexture", new LuaCSFunction(UIModelTextureWrap.get_m_refBlendTexture), new LuaCSFunction(UIModelTextureWrap.set_m_refBlendTexture));
        L.RegVar("angle", new LuaCSFunction(UIModelTextureWrap.get_angle), new LuaCSFunction(UIModelTextureWrap.set_angle));
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the static method as callable from native Lua code when the build is
    /// compiled ahead of time; every callback below carries it for the same reason.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ResetBG(IntPtr L)
    {
        // The returned int is the number of values pushed onto the Lua stack for the script; zero
        // means the Lua call yields nothing.
        int result;
        try
        {
            // Exactly one stack slot is required, the widget itself, so passing any extra argument
            // raises a Lua error before anything is reset.
            ToLua.CheckArgsCount(L, 1);
            // Raises a Lua error when slot 1 is not a UIModelTexture, which is what happens if a
            // script calls with a dot instead of a colon and so passes no self.
            UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
            uimodelTexture.ResetBG();
            result = 0;
        }
        catch (Exception e)
        {
            // Converts the caught C# exception into a Lua error; its return value is handed
            // straight back to the runtime, so it must be returned and not discarded.
            result = LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ClearModel(IntPtr L)
    {
        int result;
        try
        {
            // Like ResetBG, only the self argument is allowed here.
            ToLua.CheckArgsCount(L, 1);
            UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
            uimodelTexture.ClearModel();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetDragState(IntPtr L)
    {
        int result;
        try
        {
            // Two slots are required, self and the new state; luaL_checkboolean rejects a slot
            // that is not a boolean.
            ToLua.CheckArgsCount(L, 2);
            UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
            bool state = LuaDLL.luaL_checkboolean(L, 2);
            uimodelTexture.SetDragState(state);
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetScale(IntPtr L)
    {
        int result;
        try
        {
            // Two slots are expected: the widget, then one number for the scale.
            ToLua.CheckArgsCount(L, 2);
            UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
            // Lua numbers arrive as double and are narrowed to float, so a value such as 1.5
            // passes unchanged, while very precise decimals lose digits.
            float scale = (float)LuaDLL.luaL_checknumber(L, 2);
            uimodelTexture.SetScale(scale);
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetRotation(IntPtr L)
    {
        int result;
        try
        {
            // Takes self plus a single Vector3 of angles; the vector is read from slot 2 by
            // ToLua's Vector3 conversion.
            ToLua.CheckArgsCount(L, 2);
            UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
            Vector3 angle = ToLua.ToVector3(L, 2);
            uimodelTexture.SetRotation(angle);
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetLocalPosition(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 2);
            UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
            // Reads the new local position as a Vector3 from slot 2, in the same way SetRotation
            // reads its angles.
            Vector3 pos = ToLua.ToVector3(L, 2);
            uimodelTexture.SetLocalPosition(pos);
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int PlayAction(IntPtr L)
    {
        int result;
        try
        {
            // The action name must be a string in slot 2; CheckString raises a Lua error for other
            // types.
            ToLua.CheckArgsCount(L, 2);
            UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
            string action = ToLua.CheckString(L, 2);
            uimodelTexture.PlayAction(action);
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int PlayDefaultAction(IntPtr L)
    {
        int result;
        try
        {
            // Same argument shape as PlayAction, self then one string, but it forwards to
            // PlayDefaultAction instead.
            ToLua.CheckArgsCount(L, 2);
            UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
            string action = ToLua.CheckString(L, 2);
            uimodelTexture.PlayDefaultAction(action);
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RenderEffect(IntPtr L)
    {
        int result;
        try
        {
            // lua_gettop counts every argument including self, so a script call such as
            // w:RenderEffect("fx") gives 2, and w:RenderEffect("fx", 2) gives 3.
            int count = LuaDLL.lua_gettop(L);
            if (count == 2)
            {
                UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
                string effectName = ToLua.CheckString(L, 2);
                // With no speed given, 0f is passed as the default speed.
                uimodelTexture.RenderEffect(effectName, 0f);
                result = 0;
            }
            else if (count == 3)
            {
                UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
                string effectName = ToLua.CheckString(L, 2);
                float speed = (float)LuaDLL.luaL_checknumber(L, 3);
                uimodelTexture.RenderEffect(effectName, speed);
                result = 0;
            }
            else
            {
                // Any other argument count, for example a bare call with only self (1) or one with
                // two extra values (4), is rejected with a Lua error naming the method.
                result = LuaDLL.luaL_throw(L, "invalid arguments to method: UIModelTexture.RenderEffect");
            }
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RenderEffectById(IntPtr L)
    {
        int result;
        try
        {
            int count = LuaDLL.lua_gettop(L);
            if (count == 2)
            {
                UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
                // The double-to-int cast truncates toward zero, so an id passed as 3.9 becomes 3.
                int id = (int)LuaDLL.luaL_checknumber(L, 2);
                // Like RenderEffect, an omitted speed becomes 0f.
                uimodelTexture.RenderEffectById(id, 0f);
                result = 0;
            }
            else if (count == 3)
            {
                UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
                int id = (int)LuaDLL.luaL_checknumber(L, 2);
                float speed = (float)LuaDLL.luaL_checknumber(L, 3);
                uimodelTexture.RenderEffectById(id, speed);
                result = 0;
            }
            else
            {
                result = LuaDLL.luaL_throw(L, "invalid arguments to method: UIModelTexture.RenderEffectById");
            }
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RenderNpc(IntPtr L)
    {
        int result;
        try
        {
            // Three overloads share this entry point: 2 arguments use angle 0f and action "Stand",
            // 3 supply the angle, and 4 also supply the action name.
            int count = LuaDLL.lua_gettop(L);
            if (count == 2)
            {
                UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
                int npcId = (int)LuaDLL.luaL_checknumber(L, 2);
                // Defaults for the omitted trailing parameters are fixed here and must match the
                // 3- and 4-argument branches below if they change.
                uimodelTexture.RenderNpc(npcId, 0f, "Stand");
                result = 0;
            }
            else if (count == 3)
            {
                UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
                int npcId = (int)LuaDLL.luaL_checknumber(L, 2);
                float addAngle = (float)LuaDLL.luaL_checknumber(L, 3);
                uimodelTexture.RenderNpc(npcId, addAngle, "Stand");
                result = 0;
            }
            else if (count == 4)
            {
                UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
                int npcId = (int)LuaDLL.luaL_checknumber(L, 2);
                float addAngle = (float)LuaDLL.luaL_checknumber(L, 3);
                string action = ToLua.CheckString(L, 4);
                uimodelTexture.RenderNpc(npcId, addAngle, action);
                result = 0;
            }
            else
            {
                // A call with only self, or with more than four arguments, lands here and raises a
                // Lua error.
                result = LuaDLL.luaL_throw(L, "invalid arguments to method: UIModelTexture.RenderNpc");
            }
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RenderEquip(IntPtr L)
    {
        int result;
        try
        {
            // Dispatches the same way as RenderNpc, with equipment ids in place of npc ids: 2
            // arguments use angle 0f and "Stand", 3 add the angle, and 4 add the action.
            int count = LuaDLL.lua_gettop(L);
            if (count == 2)
            {
                UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
                int equipId = (int)LuaDLL.luaL_checknumber(L, 2);
                uimodelTexture.RenderEquip(equipId, 0f, "Stand");
                result = 0;
            }
            else if (count == 3)
            {
                UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
                int equipId = (int)LuaDLL.luaL_checknumber(L, 2);
                float addAngle = (float)LuaDLL.luaL_checknumber(L, 3);
                uimodelTexture.RenderEquip(equipId, addAngle, "Stand");
                result = 0;
            }
            else if (count == 4)
            {
                UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
                int equipId = (int)LuaDLL.luaL_checknumber(L, 2);
                float addAngle = (float)LuaDLL.luaL_checknumber(L, 3);
                string action = ToLua.CheckString(L, 4);
                uimodelTexture.RenderEquip(equipId, addAngle, action);
                result = 0;
            }
            else
            {
                result = LuaDLL.luaL_throw(L, "invalid arguments to method: UIModelTexture.RenderEquip");
            }
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RenderPlayer(IntPtr L)
    {
        int result;
        try
        {
            // Accepts 3 to 10 arguments, and each extra argument fills one more trailing parameter
            // in order; for example w:RenderPlayer(c, g, suit, weapon) gives a count of 5, so
            // wingId, magicSecretBookId and magicLevel become 0, addAngle becomes 0f and the
            // action is "Stand".
            int count = LuaDLL.lua_gettop(L);
            if (count == 3)
            {
                UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
                int career = (int)LuaDLL.luaL_checknumber(L, 2);
                int gender = (int)LuaDLL.luaL_checknumber(L, 3);
                // Only career and gender are given here; every outfit, weapon, wing and magic
                // value is passed as 0.
                uimodelTexture.RenderPlayer(career, gender, 0, 0, 0, 0, 0, 0f, "Stand");
                result = 0;
            }
            else if (count == 4)
            {
                UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
                int career = (int)LuaDLL.luaL_checknumber(L, 2);
                int gender = (int)LuaDLL.luaL_checknumber(L, 3);
                int fashionSuitId = (int)LuaDLL.luaL_checknumber(L, 4);
                uimodelTexture.RenderPlayer(career, gender, fashionSuitId, 0, 0, 0, 0, 0f, "Stand");
                result = 0;
            }
            else if (count == 5)
            {
                UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
                int career = (int)LuaDLL.luaL_checknumber(L, 2);
                int gender = (int)LuaDLL.luaL_checknumber(L, 3);
                int fashionSuitId = (int)LuaDLL.luaL_checknumber(L, 4);
                int weaponId = (int)LuaDLL.luaL_checknumber(L, 5);
                uimodelTexture.RenderPlayer(career, gender, fashionSuitId, weaponId, 0, 0, 0, 0f, "Stand");
                result = 0;
            }
            else if (count == 6)
            {
                UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
                int career = (int)LuaDLL.luaL_checknumber(L, 2);
                int gender = (int)LuaDLL.luaL_checknumber(L, 3);
                int fashionSuitId = (int)LuaDLL.luaL_checknumber(L, 4);
                int weaponId = (int)LuaDLL.luaL_checknumber(L, 5);
                int wingId = (int)LuaDLL.luaL_checknumber(L, 6);
                uimodelTexture.RenderPlayer(career, gender, fashionSuitId, weaponId, wingId, 0, 0, 0f, "Stand");
                result = 0;
            }
            else if (count == 7)
            {
                UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
                int career = (int)LuaDLL.luaL_checknumber(L, 2);
                int gender = (int)LuaDLL.luaL_checknumber(L, 3);
                int fashionSuitId = (int)LuaDLL.luaL_checknumber(L, 4);
                int weaponId = (int)LuaDLL.luaL_checknumber(L, 5);
                int wingId = (int)LuaDLL.luaL_checknumber(L, 6);
                int magicSecretBookId = (int)LuaDLL.luaL_checknumber(L, 7);
                uimodelTexture.RenderPlayer(career, gender, fashionSuitId, weaponId, wingId, magicSecretBookId, 0, 0f, "Stand");
                result = 0;
            }
            else if (count == 8)
            {
                UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
                int career = (int)LuaDLL.luaL_checknumber(L, 2);
                int gender = (int)LuaDLL.luaL_checknumber(L, 3);
                int fashionSuitId = (int)LuaDLL.luaL_checknumber(L, 4);
                int weaponId = (int)LuaDLL.luaL_checknumber(L, 5);
                int wingId = (int)LuaDLL.luaL_checknumber(L, 6);
                int magicSecretBookId = (int)LuaDLL.luaL_checknumber(L, 7);
                int magicLevel = (int)LuaDLL.luaL_checknumber(L, 8);
                uimodelTexture.RenderPlayer(career, gender, fashionSuitId, weaponId, wingId, magicSecretBookId, magicLevel, 0f, "Stand");
                result = 0;
            }
            else if (count == 9)
            {
                UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
                int career = (int)LuaDLL.luaL_checknumber(L, 2);
                int gender = (int)LuaDLL.luaL_checknumber(L, 3);
                int fashionSuitId = (int)LuaDLL.luaL_checknumber(L, 4);
                int weaponId = (int)LuaDLL.luaL_checknumber(L, 5);
                int wingId = (int)LuaDLL.luaL_checknumber(L, 6);
                int magicSecretBookId = (int)LuaDLL.luaL_checknumber(L, 7);
                int magicLevel = (int)LuaDLL.luaL_checknumber(L, 8);
                float addAngle = (float)LuaDLL.luaL_checknumber(L, 9);
                uimodelTexture.RenderPlayer(career, gender, fashionSuitId, weaponId, wingId, magicSecretBookId, magicLevel, addAngle, "Stand");
                result = 0;
            }
            else if (count == 10)
            {
                UIModelTexture uimodelTexture = (UIModelTexture)ToLua.CheckObject<UIModelTexture>(L, 1);
                int career = (int)LuaDLL.luaL_checknumber(L, 2);
                int gender = (int)LuaDLL.luaL_checknumber(L, 3);
                int fashionSuitId = (int)LuaDLL.luaL_checknumber(L, 4);
                int weaponId = (int)LuaDLL.luaL_checknumber(L, 5);
                int wingId = (int)LuaDLL.luaL_checknumber(L, 6);
                int magicSecretBookId = (int)LuaDLL.luaL_checknumber(L, 7);
                int magicLevel = (int)LuaDLL.luaL_checknumber(L, 8);
                float addAngle = (float)LuaDLL.luaL_checknumber(L, 9);
                // Only the full ten-argument form lets the script choose an action other than
                // "Stand".
                string action = ToLua.CheckString(L, 10);
                uimodelTexture.RenderPlayer(career, gender, fashionSuitId, weaponId, wingId, magicSecretBookId, magicLevel, addAngle, action);
                result = 0;
            }
            else
            {
                // Two arguments (career without gender) or more than ten are rejected here with a
                // Lua error.
                result = LuaDLL.luaL_throw(L, "invalid arguments to method: UIModelTexture.RenderPlayer");
            }
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    /// <summary>
    /// Backs Lua's == for wrapped widgets; it pushes one boolean and so returns 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // ToObject does no type check; if a slot holds something that is not a
            // UnityEngine.Object, the cast throws and the catch below turns that into a Lua error.
            UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // This uses UnityEngine.Object's == operator, so the comparison follows Unity's rules
            // instead of plain reference equality.
            bool flag = x == y;
            LuaDLL.lua_pushboolean(L, flag);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    /// <summary>
    /// Getter pattern shared by all six fields: obj is declared outside the try so the catch can
    /// pass it to toluaL_exception, which can then report the nil-index message when slot 1 held
    /// nil.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_data(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            // If slot 1 is nil, the cast yields null and the field access throws, which ends in
            // the "attempt to index m_data on a nil value" error.
            UIModelData o = ((UIModelTexture)obj).m_data;
            // PushObject is used because UIModelData is pushed as a general object rather than
            // through a Unity-specific Push overload.
            ToLua.PushObject(L, o);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_data on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_renderInfo(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            RenderInfo o = ((UIModelTexture)obj).m_renderInfo;
            // RenderInfo is pushed through the same general object path as m_data.
            ToLua.PushObject(L, o);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_renderInfo on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_clickAction(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            string s = ((UIModelTexture)obj).clickAction;
            // The click action is returned to Lua as a plain string value.
            LuaDLL.lua_pushstring(L, s);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index clickAction on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_blendSprite(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            UISprite uisprite = ((UIModelTexture)obj).m_blendSprite;
            // The cast picks the UnityEngine.Object overload of Push so the sprite goes through
            // ToLua's Unity-object handling.
            ToLua.Push(L, (UnityEngine.Object)uisprite);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_blendSprite on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_refBlendTexture(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            UITexture uitexture = ((UIModelTexture)obj).m_refBlendTexture;
            // As with m_blendSprite, the cast selects the UnityEngine.Object overload of Push.
            ToLua.Push(L, (UnityEngine.Object)uitexture);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_refBlendTexture on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_angle(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            // Vector3 is a struct, so a copy is pushed; changing the returned vector in Lua does
            // not rotate the widget until it is assigned back through the angle setter.
            Vector3 angle = ((UIModelTexture)obj).angle;
            ToLua.Push(L, angle);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index angle on a nil value");
        }
        return result;
    }

    /// <summary>
    /// Setter pattern shared by the six fields: slot 1 is the widget and slot 2 is the new value,
    /// with nothing pushed back, so it returns 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_data(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            UIModelTexture uimodelTexture = (UIModelTexture)obj;
            // CheckObject raises a Lua error when slot 2 is not a UIModelData, so the field is
            // left unchanged on a type mismatch.
            UIModelData m_data = (UIModelData)ToLua.CheckObject<UIModelData>(L, 2);
            uimodelTexture.m_data = m_data;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_data on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_renderInfo(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            UIModelTexture uimodelTexture = (UIModelTexture)obj;
            // Slot 2 must hold a RenderInfo; any other type is rejected before the assignment.
            RenderInfo m_renderInfo = (RenderInfo)ToLua.CheckObject<RenderInfo>(L, 2);
            uimodelTexture.m_renderInfo = m_renderInfo;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_renderInfo on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_clickAction(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            UIModelTexture uimodelTexture = (UIModelTexture)obj;
            // A non-string value in slot 2 raises a Lua error before the field is touched.
            string clickAction = ToLua.CheckString(L, 2);
            uimodelTexture.clickAction = clickAction;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index clickAction on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_blendSprite(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            UIModelTexture uimodelTexture = (UIModelTexture)obj;
            // The new sprite is type-checked as a UISprite before it replaces the current one.
            UISprite m_blendSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
            uimodelTexture.m_blendSprite = m_blendSprite;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_blendSprite on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_refBlendTexture(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            UIModelTexture uimodelTexture = (UIModelTexture)obj;
            // The value must be a UITexture; a UIModelTexture would also pass because it derives
            // from UITexture.
            UITexture m_refBlendTexture = (UITexture)ToLua.CheckObject<UITexture>(L, 2);
            uimodelTexture.m_refBlendTexture = m_refBlendTexture;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_refBlendTexture on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_angle(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            UIModelTexture uimodelTexture = (UIModelTexture)obj;
            // The new angle is read as a Vector3 and copied into the field; later changes to the
            // Lua vector do not affect the widget.
            Vector3 angle = ToLua.ToVector3(L, 2);
            uimodelTexture.angle = angle;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index angle on a nil value");
        }
        return result;
    }
}
