/*
 * Connects PhysicCharacter to Lua through ToLua. Register builds a Lua class table whose method
 * and field names route to the static callbacks below. Each callback reads its arguments off the
 * Lua stack, calls the matching member on the character, and pushes any result back. The character
 * always sits in stack slot 1, either as the receiver of a colon call or as the indexed object,
 * and each callback returns how many values it pushed. Method callbacks check argument count and
 * types up front, while field getters and setters read slot 1 unchecked and let the catch turn a
 * nil or wrong receiver into a Lua error.
 */
using System;
using LuaInterface;

public class PhysicCharacterWrap
{
    public static void Register(LuaState L)
    {
        // Naming BaseCharacter as the base lets Lua look up members not registered here in the
        // base class's bindings, so only PhysicCharacter's own members are listed. Every
        // RegFunction and RegVar below must come between this call and EndClass.
        L.BeginClass(typeof(PhysicCharacter), typeof(BaseCharacter), null);
        L.RegFunction("UpdatePhysics", new LuaCSFunction(UpdatePhysics));
        L.RegFunction("UpdateGoOnPhysics", new LuaCSFunction(UpdateGoOnPhysics));
        L.RegFunction("StopPhysicMove", new LuaCSFunction(StopPhysicMove));
        L.RegFunction("ClearAllMotion", new LuaCSFunction(ClearAllMotion));
        L.RegFunction("StartPhysicMove", new LuaCSFunction(StartPhysicMove));
        L.RegFunction("MoveAndApplyGravity", new LuaCSFunction(MoveAndApplyGravity));
        L.RegFunction("applyGravity", new LuaCSFunction(applyGravity));
        L.RegFunction("UpdatePosMove", new LuaCSFunction(UpdatePosMove));
        // Makes Lua's == on two characters run op_Equality's Unity object comparison instead of
        // plain userdata identity.
        L.RegFunction("__eq", new LuaCSFunction(op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // Each RegVar pairs a getter and a setter, so a read like c.curGravity and an assignment
        // like c.curGravity = v both go through the get_/set_ callbacks below.
        L.RegVar("curGravity", new LuaCSFunction(get_curGravity), new LuaCSFunction(set_curGravity));
        L.RegVar("physicMoveEndPos", new LuaCSFunction(get_physicMoveEndPos), new LuaCSFunction(set_physicMoveEndPos));
        L.RegVar("physicMoveSpeed", new LuaCSFunction(get_physicMoveSpeed), new LuaCSFunction(set_physicMoveSpeed));
        L.RegVar("isPhysicMoveDone", new LuaCSFunction(get_isPhysicMoveDone), new LuaCSFunction(set_isPhysicMoveDone));
        L.RegVar("isPhysicsMove", new LuaCSFunction(get_isPhysicsMove), new LuaCSFunction(set_isPhysicsMove));
        L.RegVar("enableAutoGravity", new LuaCSFunction(get_enableAutoGravity), new LuaCSFunction(set_enableAutoGravity));
        L.RegVar("motionUtils", new LuaCSFunction(get_motionUtils), new LuaCSFunction(set_motionUtils));
        // inAir gets a null setter, so Lua can read it but no assignment from Lua reaches
        // PhysicCharacter.
        L.RegVar("inAir", new LuaCSFunction(get_inAir), null);
        L.EndClass();
    }

    /// <summary>
    /// The attribute lets this static method be handed to native Lua as a callback under
    /// ahead-of-time compilation such as IL2CPP.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UpdatePhysics(IntPtr L)
    {
        try
        {
            // A count of 1 means only the receiver of c:UpdatePhysics(); any extra argument raises
            // a Lua error here before any physics runs.
            ToLua.CheckArgsCount(L, 1);
            PhysicCharacter obj = (PhysicCharacter)ToLua.CheckObject<PhysicCharacter>(L, 1);
            float o = obj.UpdatePhysics();
            // The float result reaches Lua as a number, and returning 1 tells Lua that one value
            // is on the stack.
            LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UpdateGoOnPhysics(IntPtr L)
    {
        try
        {
            // Two slots are expected, as in c:UpdateGoOnPhysics(0.5). luaL_checknumber raises a
            // Lua error if slot 2 is not a number, and the double it returns is narrowed to float.
            ToLua.CheckArgsCount(L, 2);
            PhysicCharacter obj = (PhysicCharacter)ToLua.CheckObject<PhysicCharacter>(L, 1);
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            float o = obj.UpdateGoOnPhysics(arg0);
            LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int StopPhysicMove(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            PhysicCharacter obj = (PhysicCharacter)ToLua.CheckObject<PhysicCharacter>(L, 1);
            obj.StopPhysicMove();
            // Returning 0 means the Lua call yields no values.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ClearAllMotion(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            PhysicCharacter obj = (PhysicCharacter)ToLua.CheckObject<PhysicCharacter>(L, 1);
            obj.ClearAllMotion();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int StartPhysicMove(IntPtr L)
    {
        try
        {
            // Expects c:StartPhysicMove(vec, n). Slot 2 becomes a Vector3, and slot 3 must be a
            // number that is narrowed to float. Both are passed to StartPhysicMove in that order.
            ToLua.CheckArgsCount(L, 3);
            PhysicCharacter obj = (PhysicCharacter)ToLua.CheckObject<PhysicCharacter>(L, 1);
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
            obj.StartPhysicMove(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int MoveAndApplyGravity(IntPtr L)
    {
        try
        {
            // Unlike StartPhysicMove, this takes only the vector, so passing a number as well
            // fails the count check.
            ToLua.CheckArgsCount(L, 2);
            PhysicCharacter obj = (PhysicCharacter)ToLua.CheckObject<PhysicCharacter>(L, 1);
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            obj.MoveAndApplyGravity(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int applyGravity(IntPtr L)
    {
        try
        {
            // Lua must call this by the lowercase name it was registered under.
            ToLua.CheckArgsCount(L, 1);
            PhysicCharacter obj = (PhysicCharacter)ToLua.CheckObject<PhysicCharacter>(L, 1);
            obj.applyGravity();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UpdatePosMove(IntPtr L)
    {
        try
        {
            // Lua has no C# overload resolution, so the overload is chosen by how many values are
            // on the stack. c:UpdatePosMove() gives 1 and selects the parameterless form, while
            // c:UpdatePosMove(0.5) gives 2 and selects the float form.
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                PhysicCharacter obj = (PhysicCharacter)ToLua.CheckObject<PhysicCharacter>(L, 1);
                float o = obj.UpdatePosMove();
                LuaDLL.lua_pushnumber(L, o);
                return 1;
            }
            else if (count == 2)
            {
                PhysicCharacter obj = (PhysicCharacter)ToLua.CheckObject<PhysicCharacter>(L, 1);
                float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                float o = obj.UpdatePosMove(arg0);
                LuaDLL.lua_pushnumber(L, o);
                return 1;
            }
            else
            {
                // Any other count, such as 0 from a dot call with no receiver or 3 from an extra
                // argument, raises a Lua error naming the method rather than picking an overload.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: PhysicCharacter.UpdatePosMove");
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
            // Both slots are cast to UnityEngine.Object, so Unity's overloaded == applies and a
            // destroyed object compares equal to null. A non-Unity value in either slot makes the
            // cast throw, which the catch turns into a Lua error.
            ToLua.CheckArgsCount(L, 2);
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

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_curGravity(IntPtr L)
    {
        // obj is declared outside the try so the catch can pass whatever was read from slot 1,
        // possibly null, to toluaL_exception along with the nil-index message.
        object obj = null;

        try
        {
            // Slot 1 is read without a type check. A nil receiver makes the member access below
            // throw, and a value of another type makes the cast throw.
            obj = ToLua.ToObject(L, 1);
            PhysicCharacter o = (PhysicCharacter)obj;
            UnityEngine.Vector3 ret = o.curGravity;
            // ret is a struct copy, and the Vector3 Lua receives is separate from the character.
            // Changing its x, y or z in Lua leaves curGravity unchanged until the vector is
            // assigned back through set_curGravity.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index curGravity on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_physicMoveEndPos(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            PhysicCharacter o = (PhysicCharacter)obj;
            UnityEngine.Vector3 ret = o.physicMoveEndPos;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index physicMoveEndPos on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_physicMoveSpeed(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            PhysicCharacter o = (PhysicCharacter)obj;
            float ret = o.physicMoveSpeed;
            // The float field is widened to a Lua number, so Lua sees the same value that was
            // stored.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index physicMoveSpeed on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_isPhysicMoveDone(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            PhysicCharacter o = (PhysicCharacter)obj;
            // Pushed as a real Lua boolean, so Lua code can test it directly in an if.
            bool ret = o.isPhysicMoveDone;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isPhysicMoveDone on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_isPhysicsMove(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            PhysicCharacter o = (PhysicCharacter)obj;
            bool ret = o.isPhysicsMove;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isPhysicsMove on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_enableAutoGravity(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            PhysicCharacter o = (PhysicCharacter)obj;
            bool ret = o.enableAutoGravity;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index enableAutoGravity on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_motionUtils(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            PhysicCharacter o = (PhysicCharacter)obj;
            MotionUtils ret = o.motionUtils;
            // PushObject wraps the MotionUtils value for Lua. It is the only getter here that
            // pushes a general object rather than a number, boolean or vector.
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index motionUtils on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_inAir(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            PhysicCharacter o = (PhysicCharacter)obj;
            // Only a getter exists for inAir, which matches its registration without a setter.
            bool ret = o.inAir;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index inAir on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_curGravity(IntPtr L)
    {
        object obj = null;

        try
        {
            // An assignment c.curGravity = v puts c in slot 1 and v in slot 2. The whole vector is
            // replaced in one step, so a partial change must be made on a copy and then assigned.
            obj = ToLua.ToObject(L, 1);
            PhysicCharacter o = (PhysicCharacter)obj;
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            o.curGravity = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index curGravity on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_physicMoveEndPos(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            PhysicCharacter o = (PhysicCharacter)obj;
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            // The new end position replaces the old one directly. Any movement already under way
            // sees it on its next update, not through StartPhysicMove.
            o.physicMoveEndPos = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index physicMoveEndPos on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_physicMoveSpeed(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            PhysicCharacter o = (PhysicCharacter)obj;
            // luaL_checknumber raises a Lua error on a non-number before the field is touched, so
            // a failed assignment leaves physicMoveSpeed unchanged.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            o.physicMoveSpeed = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index physicMoveSpeed on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_isPhysicMoveDone(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            PhysicCharacter o = (PhysicCharacter)obj;
            // luaL_checkboolean raises a Lua error for a non-boolean value, and the assignment
            // happens only after that check passes.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            o.isPhysicMoveDone = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isPhysicMoveDone on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_isPhysicsMove(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            PhysicCharacter o = (PhysicCharacter)obj;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            // This flag is written directly, without calling StartPhysicMove or StopPhysicMove, so
            // any other state those methods set up is not changed here.
            o.isPhysicsMove = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isPhysicsMove on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_enableAutoGravity(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            PhysicCharacter o = (PhysicCharacter)obj;
            // As with the other boolean setters, a failed type check leaves enableAutoGravity at
            // its previous value.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            o.enableAutoGravity = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index enableAutoGravity on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_motionUtils(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            PhysicCharacter o = (PhysicCharacter)obj;
            // Unlike the getter, this setter type-checks slot 2 with CheckObject before assigning.
            // A value of the wrong type becomes a Lua error, and the character keeps its previous
            // helper.
            MotionUtils arg0 = (MotionUtils)ToLua.CheckObject<MotionUtils>(L, 2);
            o.motionUtils = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index motionUtils on a nil value");
        }
    }
}
