using LuaInterface;
using ThinkingAnalytics;
using Xunit;

// The project's Lua side (J7, J8): LuaBinder, the Wraps, DelegateFactory, LuaMain and data/lua.
[Collection("Engine")]
public class LuaSideTests
{
    [Fact]
    public void ScriptsReachTheBoundClassesThroughLuaBinder()
    {
        using LuaState state = new LuaState();
        LuaBinder.Bind(state);
        state.Start();
        state.DoString(@"
            function use(name)
                local TA = ThinkingData.Analytics.TDAnalytics
                TA.SetDistinctId(name)
                local ev = ThinkingAnalytics.TDFirstEvent.New('first_pay', nil)
                ev:SetFirstCheckId(TA.GetDistinctId())
                ev.ExtraId = ev.ExtraId .. '!'
                return ev, ev.EventName
            end");
        LuaFunction use = state.GetFunction("use");
        use.BeginPCall();
        use.Push("role7");
        use.PCall();
        TDFirstEvent ev = use.CheckValue<TDFirstEvent>();
        Assert.Equal("first_pay", use.CheckString());
        use.EndPCall();
        Assert.Equal("role7!", ev.ExtraId);
        Assert.Equal(ThinkingAnalyticsEvent.Type.FIRST, ev.EventType);
    }
}
