using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using LuaInterface;
using UnityEngine;
using Xunit;

// Scene and characters: the rules the moves and characters rest on; the tests that run the main city
// are in SceneCityTests.cs.
[Collection("Engine")]
public class SceneTests : IClassFixture<SceneTests.SceneLua>
{
    readonly SceneLua lua;

    public SceneTests(SceneLua lua)
    {
        this.lua = lua;
    }

    [Fact]
    public void StateControlSetsAndClearsBitsAndTellsOnlyChanges()
    {
        var go = new GameObject("state");
        StateControl state = go.AddComponent<StateControl>();
        var told = new List<string>();
        state.InitControl(null, (s, v) => told.Add(s + "=" + v));

        state.SetState((uint)(EnumState.State_CantMove | EnumState.State_Dizziness), true);
        Assert.Equal(new[] { "State_CantMove=True", "State_Dizziness=True" }, told);
        Assert.False(state.canMove);
        Assert.False(state.canReleaseSkill);

        // Setting bits that are all set already changes nothing and tells nobody.
        told.Clear();
        state.SetState(EnumState.State_CantMove, true);
        Assert.Empty(told);

        // Clearing takes away only the bits that are set; every listed state it names is told.
        state.SetState((uint)(EnumState.State_Dizziness | EnumState.State_CantAttack), false);
        Assert.Equal(new[] { "State_CantAttack=False", "State_Dizziness=False" }, told);
        Assert.Equal((uint)EnumState.State_CantMove, state.baseState);
        Assert.False(state.canMove);
        Assert.True(state.canReleaseSkill);

        // Hiding alone blocks skills; the control lock blocks moves and skills.
        state.SetState(EnumState.State_CantMove, false);
        state.SetState(EnumState.State_Hiding, true);
        Assert.True(state.canMove);
        Assert.False(state.canReleaseSkill);
        state.SetState(EnumState.State_Hiding, false);
        state.SetState(EnumState.State_ContControl, true);
        Assert.True(state.GetState(1073741824u));
        Assert.False(state.canMove);
        Assert.False(state.canReleaseSkill);
        UnityEngine.Object.DestroyImmediate(go);
    }

    [Fact]
    public void PackedValueUpdatesReachTheFightInfoByTheirIntKeys()
    {
        // LuaTablePackWrap.unpackForCSharp gives its integer keys as boxed ints.
        CCharacterInfo_Fight info = new CCharacterInfo_Fight { hp = 50, moveSpeed = 3 };
        System.Collections.Hashtable values = new System.Collections.Hashtable
        {
            { (int)EnumPlayerValueList.GetValueToId("hp"), 0f },
            { (int)EnumPlayerValueList.GetValueToId("moveSpeed"), 6f },
            { (int)EnumPlayerValueList.GetValueToId("skin"), 8 },
        };
        int changed = info.UpdateValueList(values);
        Assert.Equal(1 | 2 | 1024, changed);
        Assert.Equal(0, info.hp);
        Assert.Equal(6f, info.moveSpeed);
        Assert.Equal(8, info.skinID);
    }

    [Fact]
    public void SearchMapPathTakesTheRouteWithTheFewestEntrances()
    {
        // Five maps: 90001 leads to 90004 (then 90005, then 90003) and to 90002 (then 90003).
        lua.Run(@"
            local function e(id, to) return { id = id, heroTempId = 9, linkMapId = to, linkMapPos = { 0, 0, 0 },
                linkAngle = 0, entrancePos = { 0, 0, 0 }, entranceAngle = 0, entranceRadius = 1 } end
            local map = Config.Get('map')
            map[90001] = { entrance = { e(1, 90004), e(2, 90002) } }
            map[90002] = { entrance = { e(3, 90003), e(4, 90001) } }
            map[90003] = { }
            map[90004] = { entrance = { e(5, 90005) } }
            map[90005] = { entrance = { e(6, 90003) } }
            saved = PlayerData.mainCityIds
            PlayerData.mainCityIds = { 90001, 90002, 90003, 90004, 90005 }");
        SearchMapPathUtil search = new SearchMapPathUtil();
        search.Init();
        lua.Run("PlayerData.mainCityIds = saved");

        List<MapSearchNode> route = search.SearchMapPath(90001, 90003);
        Assert.Equal(new[] { 2, 3 }, route.ConvertAll(n => n.entrance.id));
        Assert.Equal(90002, route[0].linkMapId);
        // Back from 90002: the route through 90001 and its longer branch.
        route = search.SearchMapPath(90002, 90005);
        Assert.Equal(new[] { 4, 1, 5 }, route.ConvertAll(n => n.entrance.id));
        // A map outside the graph gives no route.
        Assert.Null(search.SearchMapPath(90001, 12345));
    }

    [Fact]
    public void TheWaterDepthCameraSeesAMeshLyingAtGroundHeight()
    {
        var water = new GameObject("water");
        water.AddComponent<MeshRenderer>();
        Vector3[] corners = { new Vector3(-100, 0, -50), new Vector3(100, 0, -50), new Vector3(-100, 0, 50), new Vector3(100, 0, 50) };
        water.AddComponent<MeshFilter>().sharedMesh = new Mesh { vertices = corners };
        water.AddComponent<WaterDepthMaker>();
        EngineLoop.Frames(1);
        GameObject cameraObject = GameObject.Find("WaterCamera");
        Camera camera = cameraObject.GetComponent<Camera>();
        foreach (Vector3 corner in corners)
        {
            Vector3 p = camera.WorldToViewportPoint(corner);
            Assert.InRange(p.z, camera.nearClipPlane, camera.farClipPlane);
            Assert.InRange(p.x, -0.01f, 1.01f);
            Assert.InRange(p.y, -0.01f, 1.01f);
        }
        UnityEngine.Object.DestroyImmediate(water);
        UnityEngine.Object.DestroyImmediate(cameraObject);
    }

    // One Lua state with the scripts of data/lua (LuaPort and Config) for the class's tests, as the
    // main state that LuaConfigHelp and LuaPort reach. Their cached functions belong to the state
    // that was main when they were first asked for, so they are dropped when this one comes and goes.
    public class SceneLua : IDisposable
    {
        readonly LuaMainState state;

        public SceneLua()
        {
            DropCachedFunctions();
            new LuaSideTests.DataLua();
            state = new LuaMainState();
            LuaBinder.Bind(state);
            state.Start();
            state.DoFile("Main.lua");
        }

        public void Run(string chunk)
        {
            state.DoString(chunk);
        }

        public void Dispose()
        {
            state.Dispose();
            DropCachedFunctions();
        }

        internal static void DropCachedFunctions()
        {
            foreach (FieldInfo f in typeof(LuaConfigHelp).GetFields(BindingFlags.Static | BindingFlags.NonPublic))
                if (f.FieldType == typeof(LuaFunction)) f.SetValue(null, null);
            foreach (FieldInfo f in typeof(PlayerSkillData).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (f.FieldType == typeof(LuaFunction)) f.SetValue(GameDataManager.Inst.playerSkillData, null);
            ((System.Collections.IDictionary)typeof(LuaPort).GetField("luaFuncDic", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Clear();
        }
    }
}
