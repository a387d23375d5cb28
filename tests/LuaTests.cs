using System.Collections.Generic;
using LuaInterface;
using Xunit;

// The Lua bindings (J8) run through the tolua# stand-in over a real Lua 5.4 state.
[Collection("lua")]
public class LuaTests
{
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
        Assert.Equal("a,b", walk.Invoke<List<string>, string>(new List<string> { "a", "b" }));
        Assert.Equal("k=7", walk.Invoke<Dictionary<string, int>, string>(new Dictionary<string, int> { { "k", 7 } }));
    }

    [Fact]
    public void ObjectsLeaveThePoolWhenLuaDropsThem()
    {
        using LuaState state = NewState();
        List<int> list = new List<int> { 1, 2 };
        state.DoString(@"
            function churn(list, n)
                for i = 1, n do LuaIteration.MoveNext(LuaIteration.CreateIteration(list)) end
                collectgarbage() collectgarbage()
                local it = LuaIteration.CreateIteration(list)
                LuaIteration.MoveNext(it)
                local _, second = LuaIteration.MoveNext(it)
                return second
            end");
        Assert.Equal(2, state.GetFunction("churn").Invoke<List<int>, int, int>(list, 5000));
        Assert.True(state.translator.objectsBackMap.Count < 100, state.translator.objectsBackMap.Count.ToString());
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
        string[] parts = state.GetFunction("bad").Invoke<string>().Split('|');
        Assert.Equal("false", parts[0]);
        Assert.Contains("takes '0' arguments", parts[1]);
        Assert.Equal("false", parts[2]);
        Assert.Contains("IEnumerator expected", parts[3]);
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
        Assert.Equal(EnumState.State_CantMove, state.GetFunction("pick").Invoke<int, EnumState>(1));
        Assert.True(state.GetFunction("same").Invoke<EnumState, bool>(EnumState.State_Dizziness));
        state.DoString("assert(tostring(EnumState.State_Hiding) == 'State_Hiding')");
        Assert.Throws<LuaException>(() => state.DoString("EnumState.State_Hiding.x = 1"));
    }
}
