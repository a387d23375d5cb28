/*
 * Checks the bound classes from several sides, each test on a state it makes and disposes: a call
 * into the analytics classes and back, a scan that every Wrap type with a Register(LuaState)
 * method is reachable from _G after LuaBinder.Bind, notifications between C# mediators and
 * Main.lua, LuaUIEventListener handlers and their release, and the lifecycle calls AddLuaComponent
 * forwards. DataLua redirects script reads to the repository's data/lua folder, found by walking
 * up from the test binaries to Game.csproj; tests that run Main.lua create it first. Listener is a
 * PureMVC mediator recording the LUA_PONG notifications the script sends.
 */
using System;
using System.IO;
using LuaInterface;
using ThinkingAnalytics;
using Xunit;

// The project's Lua side: LuaBinder, the Wraps, DelegateFactory, LuaMain and data/lua.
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
        // The two results are read in the order use returned them, the event first and its name
        // second, and both reads come before EndPCall ends the call.
        use.BeginPCall();
        use.Push("role7");
        use.PCall();
        TDFirstEvent ev = use.CheckValue<TDFirstEvent>();
        Assert.Equal("first_pay", use.CheckString());
        use.EndPCall();
        // SetFirstCheckId set ExtraId to the distinct id role7, then the script appended '!'.
        Assert.Equal("role7!", ev.ExtraId);
        Assert.Equal(ThinkingAnalyticsEvent.Type.FIRST, ev.EventType);
    }

    [Fact]
    public void LuaBinderBindsEveryWrapOfTheBuild()
    {
        using LuaState state = new LuaState();
        LuaBinder.Bind(state);
        state.Start();
        // A Wrap named A_B_CWrap binds C in module A.B, or A_B_C, or B_C in module A.
        state.DoString(@"
            function bound(name)
                local parts = {}
                for p in name:gmatch('[^_]+') do parts[#parts + 1] = p end
                for i = 0, #parts - 1 do
                    local t = _G
                    for j = 1, i do t = type(t) == 'table' and rawget(t, parts[j]) or nil end
                    if type(t) == 'table' and type(rawget(t, table.concat(parts, '_', i + 1))) == 'table' then return true end
                end
                return false
            end");
        // bound splits the name at underscores and, for each split point, walks the leading parts
        // as nested tables from _G with rawget and looks up the rest rejoined by '_': for A_B_C it
        // tries A_B_C in _G, then B_C in A, then C in A.B.
        LuaFunction bound = state.GetFunction("bound");
        System.Collections.Generic.List<string> missing = new System.Collections.Generic.List<string>();
        foreach (Type t in typeof(LuaBinder).Assembly.GetTypes())
        {
            // Only types ending in Wrap that have a public Register(LuaState) count; other types
            // named that way are skipped.
            if (!t.Name.EndsWith("Wrap") || t.GetMethod("Register", new[] { typeof(LuaState) }) == null) continue;
            // LuaMain registers these two itself, after Bind.
            if (t == typeof(LuaIterationWrap) || t == typeof(LuaTablePackWrap)) continue;
            // The Substring drops the four letters of Wrap; every miss is collected so a failure
            // lists all unbound Wraps at once.
            if (!bound.Invoke<string, bool>(t.Name.Substring(0, t.Name.Length - 4))) missing.Add(t.Name);
        }
        Assert.Empty(missing);
    }

    [Fact]
    public void NotificationsCrossBetweenCSharpAndTheMainScript()
    {
        // Made only for its side effect: it becomes the reader DoFile uses, so Main.lua comes from
        // data/lua.
        new DataLua();
        using LuaMainState state = new LuaMainState();
        LuaBinder.Bind(state);
        state.Start();
        state.DoFile("Main.lua");
        Listener listener = new Listener();
        AppFacade.instance.RegisterMediator(listener);
        StringWriter console = new StringWriter();
        TextWriter was = Console.Out;
        Console.SetOut(console);
        try
        {
            // Sent before Main.Start, so the script has not hooked notifications yet and nothing
            // prints Lua: START_UP, as checked below.
            LuaFacade.SendNotification("START_UP");
            state.GetFunction("Main.Start").Call(false);
            state.DoString(@"Main.AddListener('PING', function(body, type)
                AppFacade.instance:SendNotification('LUA_PONG', { body = body }, type)
            end)");
            // PING carries body a and type b; the script answers with LUA_PONG carrying {body = a}
            // and type b, which Listener records as a|b.
            LuaFacade.SendNotification("PING", "a", "b");
            state.GetFunction("Main.Dispose").Call();
            // After Main.Dispose the script's listener is gone, so this PING adds no second entry.
            LuaFacade.SendNotification("PING", "c", "d");
        }
        finally
        {
            Console.SetOut(was);
            // The mediator is removed in finally because AppFacade.instance outlives this test.
            AppFacade.instance.RemoveMediator(listener.MediatorName);
        }
        Assert.DoesNotContain("Lua: START_UP", console.ToString());
        Assert.Contains("Lua: Main.Start", console.ToString());
        Assert.Equal(new[] { "a|b" }, listener.heard);
    }

    [Fact]
    public void LuaUIEventListenerRunsScriptHandlersAndReleasesThemWithItsObject()
    {
        LuaFacade.fnNotification = null;
        using LuaState state = new LuaState();
        LuaBinder.Bind(state);
        state.Start();
        UnityEngine.GameObject button = new UnityEngine.GameObject("button");
        state.DoString(@"
            log = {}
            function bind(go)
                LuaUIEventListener.AddEvent_OnClick(go, function(g) log[#log + 1] = 'click ' .. tostring(g == go) end, 'click.wav')
                LuaUIEventListener.AddEvent_OnClick(go, function() log[#log + 1] = 'again' end)
                LuaUIEventListener.AddEvent_OnPress(go, function(g, down) log[#log + 1] = 'press ' .. tostring(down) end)
                LuaUIEventListener.GetListener(go).fnDestroy = function() log[#log + 1] = 'destroy' end
            end");
        state.GetFunction("bind").Call(button);
        LuaUIEventListener listener = button.GetComponent<LuaUIEventListener>();
        // onClick runs both click handlers in the order they were added, then onPress runs with
        // down = false.
        listener.onClick(button);
        listener.onPress(button, false);
        Assert.NotNull(button.GetComponent<UnityEngine.BoxCollider>());
        // m_soundUrl is empty after both AddEvent_OnClick calls, the second of which passed no
        // sound.
        Assert.Equal("", listener.m_soundUrl);
        // Destroying the object runs fnDestroy, which logs destroy last, and clears the handlers
        // checked below.
        UnityEngine.Object.DestroyImmediate(button);
        Assert.Equal(new object[] { "click true", "again", "press false", "destroy" }, state.GetTable("log").ToArray());
        Assert.Null(listener.onClick);
        Assert.Null(listener.fnDestroy);
    }

    [Fact]
    public void AddLuaComponentBindsAScriptObjectToItsGameObject()
    {
        new DataLua();
        using LuaState state = new LuaState();
        LuaBinder.Bind(state);
        state.Start();
        // Main.lua provides the class function and AddLuaComponent used below.
        state.DoFile("Main.lua");
        state.DoString(@"
            local Counter = class('Counter')
            package.loaded.Counter = Counter
            function Counter:ctor(go) self.events = {} end
            for _, m in ipairs({ 'Start', 'OnEnable', 'OnDisable', 'OnDestroy' }) do
                Counter[m] = function(self) self.events[#self.events + 1] = m end
            end");
        UnityEngine.GameObject go = new UnityEngine.GameObject("counted");
        // package.loaded.Counter was set so the name Counter resolves without a file; the call
        // attaches a LuaBehaviourProxy that forwards the object's lifecycle to the script table it
        // returns.
        LuaTable obj = state.GetFunction("AddLuaComponent").Invoke<UnityEngine.GameObject, string, LuaTable>(go, "Counter");
        LuaBehaviourProxy proxy = go.GetComponent<LuaBehaviourProxy>();
        Assert.Equal("Counter", proxy.luaClass);
        Assert.Same(go, obj["gameObject"]);
        LuaTable events = (LuaTable)obj["events"];
        // One frame lets Start run; toggling adds OnDisable then OnEnable, and the destroy adds
        // OnDisable then OnDestroy; the expected list has no leading OnEnable.
        UnityEngine.EngineLoop.Frame(0.02f);
        go.SetActive(false);
        go.SetActive(true);
        UnityEngine.Object.DestroyImmediate(go);
        Assert.Equal(new object[] { "Start", "OnDisable", "OnEnable", "OnDisable", "OnDestroy" }, events.ToArray());
        // After the destroy the proxy drops its Lua function references.
        Assert.Null(proxy.fnStart);
    }

    class Listener : PureMVC.Mediator
    {
        public readonly System.Collections.Generic.List<string> heard = new System.Collections.Generic.List<string>();

        public Listener() : base("LuaSideTests.Listener") { }

        public override System.Collections.Generic.IList<string> ListNotificationInterests() { return new[] { "LUA_PONG" }; }

        /// <summary>
        /// Body is the Lua table the script built; the entry joins its body field and the
        /// notification type with '|'.
        /// </summary>
        public override void HandleNotification(PureMVC.INotification n) { heard.Add(((LuaTable)n.Body)["body"] + "|" + n.Type); }
    }

    // The scripts of data/lua, read as files (CustomLuaLoader reads them from the packed Lua.txt).
    internal class DataLua : LuaFileUtils
    {
        /// <summary>
        /// Resolved once, the first time DataLua is used.
        /// </summary>
        internal static readonly string dir = Path.Combine(Root(AppContext.BaseDirectory), "data", "lua");

        static string Root(string from)
        {
            // Walks up the parent folders until one holds Game.csproj; TrimEnd makes
            // GetDirectoryName go up a level instead of only dropping a trailing slash.
            return File.Exists(Path.Combine(from, "Game.csproj")) ? from : Root(Path.GetDirectoryName(from.TrimEnd('/')));
        }

        public override byte[] ReadFile(string fileName)
        {
            // Every name is looked up under data/lua, so Main.lua becomes data/lua/Main.lua in the
            // repository.
            return base.ReadFile(Path.Combine(dir, fileName));
        }
    }
}
