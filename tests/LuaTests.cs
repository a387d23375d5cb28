/*
 * Checks single bindings on a small state instead of the full LuaBinder set: NewState registers
 * only LuaIteration and EnumState, and tests add the bits functions of LuaTablePackWrap or the
 * CameraAutoGyro and AppFacade wraps as they need them. The cases cover walking C# lists and
 * dictionaries from Lua, argument errors raised as catchable Lua errors, enum values crossing both
 * ways, bits packing nested tables and refusing what it cannot handle, and reading and assigning
 * fields of a component. Each state is disposed by its using.
 */
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using Xunit;

// The Lua bindings run through the tolua# stand-in over a real Lua 5.4 state.
[Collection("Engine")]
public class LuaTests
{
    /// <summary>
    /// LuaIteration is registered outside any module block, while EnumState goes into the global
    /// module opened by BeginModule(null); Start comes after both registrations.
    /// </summary>
    static LuaState NewState()
    {
        LuaState state = new LuaState();
        LuaIterationWrap.Register(state);
        state.BeginModule(null);
        EnumStateWrap.Register(state);
        state.EndModule();
        state.Start();
        return state;
    }

    [Fact]
    public void ScriptWalksCSharpCollectionsThroughLuaIteration()
    {
        using LuaState state = NewState();
        state.DoString(@"
            function walk(list)
                local it, out = LuaIteration.CreateIteration(list), {}
                while true do
                    local ok, a, b = LuaIteration.MoveNext(it)
                    if not ok then break end
                    out[#out + 1] = b and (a .. '=' .. b) or a
                end
                return table.concat(out, ',')
            end");
        LuaFunction walk = state.GetFunction("walk");
        // A list yields only a value each step, giving a,b; a dictionary yields key and value,
        // joined as k=7.
        Assert.Equal("a,b", walk.Invoke<List<string>, string>(new List<string> { "a", "b" }));
        Assert.Equal("k=7", walk.Invoke<Dictionary<string, int>, string>(new Dictionary<string, int> { { "k", 7 } }));
    }

    [Fact]
    public void BindingErrorsRaiseCatchableLuaErrors()
    {
        using LuaState state = NewState();
        state.DoString(@"
            function bad()
                local ok, err = pcall(LuaIteration.CreateIteration)
                local ok2, err2 = pcall(LuaIteration.MoveNext, 'x')
                return tostring(ok) .. '|' .. err .. '|' .. tostring(ok2) .. '|' .. err2
            end");
        // bad joins both pcall results and messages with '|', so the split gives four parts.
        string[] parts = state.GetFunction("bad").Invoke<string>().Split('|');
        Assert.Equal("false", parts[0]);
        // CreateIteration called with no argument fails its argument count check; MoveNext given a
        // string fails its type check.
        Assert.Contains("takes '0' arguments", parts[1]);
        Assert.Equal("false", parts[2]);
        Assert.Contains("IEnumerator expected", parts[3]);
        // Outside pcall the same kind of error reaches C# as a LuaException.
        LuaException e = Assert.Throws<LuaException>(() => state.DoString("LuaIteration.MoveNext()"));
        Assert.Contains("arguments", e.Message);
    }

    [Fact]
    public void EnumValuesComeBackAsTheSameCSharpValues()
    {
        using LuaState state = NewState();
        state.DoString(@"
            function pick(n) return EnumState.IntToEnum(n) end
            function same(a) return a == EnumState.State_Dizziness, tostring(a) end");
        // IntToEnum(1) gives State_CantMove.
        Assert.Equal(EnumState.State_CantMove, state.GetFunction("pick").Invoke<int, EnumState>(1));
        Assert.True(state.GetFunction("same").Invoke<EnumState, bool>(EnumState.State_Dizziness));
        state.DoString("assert(tostring(EnumState.State_Hiding) == 'State_Hiding')");
        // Assigning a field on an enum value raises a Lua error.
        Assert.Throws<LuaException>(() => state.DoString("EnumState.State_Hiding.x = 1"));
    }

    [Fact]
    public void BitsPacksANestedTableAndUnpacksTheSameValues()
    {
        using LuaState state = NewState();
        // Registered after Start, unlike the wraps NewState adds.
        LuaTablePackWrap.Register(state);
        state.DoString(@"
            local function same(a, b)
                for k, v in pairs(a) do
                    if type(v) == 'table' then if not same(v, b[k]) then return false end
                    elseif b[k] ~= v then return false end
                end
                for k in pairs(b) do if a[k] == nil then return false end end
                return true
            end
            data = { 'one', a = 200, s = 'x=y\0\n', big = 70000, u = 3000000000, c = { d = true, [2] = 300, e = { f = 1.5, g = 4294967296 } } }
            function roundtrip()
                local packed, raw = bits.packtable(data), bits.packtableNoEncode(data)
                assert(not packed:find('\0', 1, true) and raw:find('\0', 1, true))
                return same(data, bits.unpacktable(packed)) and same(data, bits.unpacktableNoEncode(raw)), packed
            end");
        // roundtrip returns the comparison result and the packed string; the bool is read first,
        // then the string is taken from the stack top as bytes before EndPCall.
        LuaFunction roundtrip = state.GetFunction("roundtrip");
        roundtrip.BeginPCall();
        roundtrip.PCall();
        Assert.True(roundtrip.CheckBoolean());
        byte[] packed = ToLua.CheckByteBuffer(state.L, -1);
        roundtrip.EndPCall();

        // The same bytes read into Hashtables: array index 1 becomes key 1, small integers come
        // back as int and fractions as float.
        Hashtable t = LuaTablePackWrap.unpackForCSharp(packed);
        Assert.Equal("one", t[1]);
        Assert.Equal(200, t["a"]);
        Assert.Equal(3000000000u, t["u"]); // TypeUint32 above int.MaxValue
        Assert.Equal("x=y\0\n", t["s"]);
        Hashtable c = (Hashtable)t["c"];
        Assert.Equal(true, c["d"]);
        Assert.Equal(300, c[2]);
        Assert.Equal(1.5f, ((Hashtable)c["e"])["f"]);
        // 4294967296 does not fit in 32 bits and comes back as a float, while 3000000000 still
        // fits a uint.
        Assert.Equal(4294967296f, ((Hashtable)c["e"])["g"]);
    }

    [Fact]
    public void BitsRejectsWhatItCannotPackOrRead()
    {
        using LuaState state = NewState();
        LuaTablePackWrap.Register(state);
        // Each assert runs in the script: 26 nested tables, a function value and a non-table make
        // packtable return nil, and bytes after a complete packed table make unpacktable raise an
        // error naming TypeEnd.
        state.DoString(@"
            local deep = {}
            for i = 1, 25 do deep = { deep } end
            assert(bits.packtable(deep) == nil)
            assert(bits.packtable({ f = print }) == nil)
            assert(bits.packtable(5) == nil)
            local ok, err = pcall(bits.unpacktable, bits.packtable({ 1 }) .. 'junk')
            assert(not ok and err:find('TypeEnd'), err)");
    }

    [Fact]
    public void ScriptReadsAndAssignsFieldsOfABoundComponent()
    {
        using LuaState state = NewState();
        // Adds two more wraps to the global module of the state NewState already started.
        state.BeginModule(null);
        CameraAutoGyroWrap.Register(state);
        AppFacadeWrap.Register(state);
        state.EndModule();
        state.Start();
        CameraAutoGyro gyro = new UnityEngine.GameObject("gyro").AddComponent<CameraAutoGyro>();
        state.DoString(@"
            function tune(g, other)
                local x = g.offPos.x
                g.offPos = { x = x + 1, y = 2 }
                g.backSpeed = g.backSpeed * 10
                assert(g == g and g ~= other and tostring(g):find('gyro'))
                assert(not pcall(function() g.noSuchField = 1 end))
                return AppFacade.instance
            end");
        CameraAutoGyro other = new UnityEngine.GameObject("other").AddComponent<CameraAutoGyro>();
        // tune raises offPos.x by 1 and sets y to 2, so x = 21 means it started at 20; backSpeed
        // times 10 giving 0.5 means it started at 0.05.
        object facade = state.GetFunction("tune").Invoke<CameraAutoGyro, CameraAutoGyro, object>(gyro, other);
        Assert.Equal(new UnityEngine.Vector2(21, 2), gyro.offPos);
        Assert.Equal(0.5f, gyro.backSpeed, 4);
        // The facade handed back through Lua is the same object as AppFacade.instance.
        Assert.Same(AppFacade.instance, facade);
    }
}
