/*
 * Checks that map-enter notifications sent by the test GameServer build NPCs, pets, buff objects
 * and skill areas from the shipped Lua tables, and that the hidden-player dummy, area releases,
 * the hero's invisibility tint, the loading tips and the map and dialogue sounds behave as their
 * callers expect. The ConfigResTests methods enter the shared city, push messages or
 * notifications, and poll with Frames until a condition holds. Each one that adds server roles or
 * changes the player limit removes or restores them, so later tests in the City collection start
 * from the same city. PreUpdateStartTests instead launches a separate host process against a
 * temporary update server.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using map;
using role;
using UnityEngine;
using Xunit;
using static City;

// The shipped Lua config tables (aoe, buff, buffObject, npc, item, loadingTip) and resources
// (Resources/DummyPrefab, the hero body's material, Sound/BGM and Sound/Dialog) as their callers
// read them in the entered main city (City, GameServer in SceneCityTests.cs).
[Collection("City")]
public class ConfigResTests
{
    [Fact]
    public void ServerRolesBuildNpcsPetsBuffObjectsAndAreasFromTheShippedTables()
    {
        MainCityModule city = City.Enter();
        GameServer server = City.Server();
        Vector3 at = MainCityModule.GetHero().transform.position;
        // The Lua listener counts buff-object touch events in a global table, which the poll at
        // 177 reads back through GetTable.
        LuaMainState.instance.DoString("touched = { n = 0 }; Main.AddListener('MAP_MODULE_TOUCH_BUFF_OBJ', function() touched.n = touched.n + 1 end)");
        // An NPC (type 4, npc 160000001), a pet (item 40010001), a stealth buff object 1.5 units
        // from the hero (touched within 2) and the area of skill 201000001 (aoe 4010001).
        Send(server, 5201, 4, 160000001, at.x + 5, at.z);
        // The NPC and the pet sit 5 units from the hero, outside the touch range of 2, so only the
        // buff object placed 1.5 units away can raise the counter.
        Send(server, 5202, 2, 40010001, at.x - 5, at.z);
        Send(server, 5203, 12, 1242000001, at.x + 1.5f, at.z);
        // Only this role passes a skill id, 201000001, as curSkillTypeID; the area's effect prefab
        // is checked at 179.
        Send(server, 5204, 10, 4010001, at.x, at.z + 5, 201000001);
        // Only 5204, the last role sent, is polled; the lookups below expect the three earlier
        // roles to be in place by then.
        Assert.True(Frames(() => city.thingsContainer.GetCharacter(5204) != null));

        NpcCharacter npc = Assert.IsType<NpcCharacter>(city.thingsContainer.GetCharacter(5201));
        Assert.Equal("Guide", npc.info.name);
        Assert.Equal(14, npc.info.heroTmpId);
        BaseCharacter pet = city.thingsContainer.GetCharacter(5202);
        Assert.Equal("Wolf", pet.info.name);
        Assert.Equal(8, pet.info.heroTmpId);
        BuffCharacter buff = Assert.IsType<BuffCharacter>(city.thingsContainer.GetCharacter(5203));
        Assert.Equal("Stealth", buff.info.name);
        Assert.Equal(9, buff.info.heroTmpId);
        Assert.True(Frames(() => Convert.ToInt32(LuaMainState.instance.GetTable("touched")["n"]) == 1));
        AoeCharacter area = Assert.IsType<AoeCharacter>(city.thingsContainer.GetCharacter(5204));
        Assert.Equal("Skill01", area.effect.prefabName);

        // Every added role gets a quit notification, and the wait on 5204 below keeps later tests
        // from finding these ids still in the container.
        foreach (uint id in new uint[] { 5201, 5202, 5203, 5204 })
            server.Send(OpCode.MSG_GC_MAP_QUIT_NTF, new QuitNtf { playerID = id });
        Assert.True(Frames(() => city.thingsContainer.GetCharacter(5204) == null));
    }

    [Fact]
    public void APlayerHiddenByThePlayerLimitShowsTheDummyAndItsServerBuffsTakeHold()
    {
        MainCityModule city = City.Enter();
        GameServer server = City.Server();
        ThingsContainer things = city.thingsContainer;
        int limit = things.showPlayerNumber;
        // A limit of 0 makes the arriving player hidden. The saved limit is written back both at
        // 209 and in finally, so a failed assertion cannot leave the shared city with the lower
        // limit.
        things.showPlayerNumber = 0;
        try
        {
            // A player stunned by buff 1230000001, whose effect (EffectInfo 3000005) it wears.
            ThinRole player = new ThinRole { id = 5301, objectType = 1, typeID = 1, pro = 1, hp = 100, maxHp = 100, name = System.Text.Encoding.UTF8.GetBytes("Other") };
            player.pos = new Position { x = 12, y = 12 };
            // The buff sent with the enter message is applied on arrival, giving a dizziness level
            // of 1 and the effect entry 3000005 checked below.
            player.buffInfoList.Add(new BuffInfo { buffTypeID = 1230000001 });
            server.Send(OpCode.MSG_GC_MAP_ENTER_NTF, new EnterNtf { player = player });
            Assert.True(Frames(() => things.GetCharacter(5301) != null));
            FightCharacter other = things.GetFightRole(5301);
            Assert.Equal(1, other.buffImpactControl.DizzinessLevel);
            Assert.True(other.buffImpactControl.DicEff.ContainsKey(3000005));
            // Unity names an instantiated prefab copy with a "(Clone)" suffix, which is why the
            // dummy is looked up under that name.
            Transform dummy = other.transform.Find("DummyPrefab(Clone)");
            Assert.True(dummy.gameObject.activeSelf);

            // A higher limit shows the player again and puts its dummy away.
            things.showPlayerNumber = limit;
            Assert.True(other.isShow);
            Assert.False(dummy.gameObject.activeSelf);
        }
        finally
        {
            things.showPlayerNumber = limit;
            server.Send(OpCode.MSG_GC_MAP_QUIT_NTF, new QuitNtf { playerID = 5301 });
            Assert.True(Frames(() => things.GetCharacter(5301) == null));
        }
    }

    [Fact]
    public void AServerAreaReleasePlaysItsEffectAtEachPoint()
    {
        MainCityModule city = City.Enter();
        GameServer server = City.Server();
        // Position.y carries the world z here, as in Send, so only the x values 3 and 7 are
        // compared at 233.
        ReleaseAoeNtf release = new ReleaseAoeNtf { typeID = 201000001 };
        release.posList.Add(new Position { x = 3, y = 4 });
        release.posList.Add(new Position { x = 7, y = 8 });
        server.Send(OpCode.MSG_GC_MAP_RELEASE_AOE_NTF, release);
        // Effects count only when they sit under the things container, use the Skill01 prefab and
        // are active, so inactive copies and effects placed elsewhere are left out.
        Func<EffectThing[]> placed = () => UnityEngine.Object.FindObjectsOfType<EffectThing>()
            .Where(e => e.transform.parent == city.thingsContainer.thingContainer && e.prefabName == "Skill01" && e.gameObject.activeSelf).ToArray();
        Assert.True(Frames(() => placed().Length == 2));
        // Sorting the x values makes the check independent of the order in which the two effects
        // were placed.
        Assert.Equal(new[] { 3f, 7f }, placed().Select(e => e.transform.position.x).OrderBy(x => x));
    }

    [Fact]
    public void TheHeroGoingInvisibleTintsItsBodyAndComingBackClearsIt()
    {
        City.Enter();
        HeroCharacter hero = MainCityModule.GetHero();
        // The Lua player data is set before the notification is sent, and the colour check follows
        // with no frame wait.
        LuaMainState.instance.DoString("PlayerData.Set('invisible', 1)");
        AppFacade.instance.SendNotification("SELF_PLAYER_INVISIBLE_CHANGE");
        Assert.Equal(ShaderInvisibleColor.SELF_HIDE_COLOR, hero.avatarControl.avatarMaterial.GetColor());
        LuaMainState.instance.DoString("PlayerData.Set('invisible', 0)");
        AppFacade.instance.SendNotification("SELF_PLAYER_INVISIBLE_CHANGE");
        Assert.Equal(ShaderInvisibleColor.OUT_HIDE_COLOR, hero.avatarControl.avatarMaterial.GetColor());
    }

    [Fact]
    public void LoadingScreenShowsTheTipsInTurn()
    {
        City.Enter();
        // The loading screen that LMainApp's LoadingMediator shows for a scene load.
        AppFacade.instance.SendNotification("SHOW_LOADING_UI_FOR_LOAD_SCENE");
        AppFacade.instance.SendNotification("LOADING_UPDATE_SCENE_PROGRESS", 0.5f);
        try
        {
            UILabel tip = MainView.ins.GetViewContainer("UITopView").GetComponentInChildren<LoadingUI>().transform.Find("tipNode/tipLabel").GetComponent<UILabel>();
            // The tip text starts empty, so the test waits for the first tip before comparing it.
            Assert.True(Frames(() => tip.text != ""));
            Assert.Equal("Tip: Tap the ground to walk there.", tip.text);
            // Every four seconds the next one, then the first again.
            Assert.True(Frames(() => tip.text == "Tip: Skills cool down after each use.", 150));
            Assert.True(Frames(() => tip.text == "Tip: Tap the ground to walk there.", 150));
        }
        finally
        {
            AppFacade.instance.SendNotification("HIDE_LOADING_UI");
            // The test waits until the LoadingUI is gone from UITopView so that later tests start
            // without a loading screen.
            Assert.True(Frames(() => MainView.ins.GetViewContainer("UITopView").GetComponentInChildren<LoadingUI>() == null));
        }
    }

    [Fact]
    public void TheMapsMusicAndADialogueLinePlayFromTheirBundles()
    {
        City.Enter();
        SoundManager sound = SoundManager.ins;
        sound.PlayDialog(UrlManager.GetDialogSoundUrl("Dialog01"));
        AudioSource bgm = SoundMixGroup.GetAudioSourceByMixGroupName("BGMusic"), speech = SoundMixGroup.GetAudioSourceByMixGroupName("SpeekMusic");
        // The scripts played the entered map's music.
        Assert.True(Frames(() => bgm.clip?.name == MapConfigUtil.GetMapItemCfg(MainCityModule.instance.mapId).mapBGMusic && bgm.isPlaying && speech.clip?.name == "Dialog01"));
    }

    /// <summary>
    /// Sends one map-enter notification for a role with 10 hp. y becomes the world z, and skill
    /// defaults to 0 for roles that carry no skill.
    /// </summary>
    static void Send(GameServer server, uint id, uint type, uint typeID, float x, float y, uint skill = 0)
    {
        ThinRole role = new ThinRole { id = id, objectType = type, typeID = typeID, hp = 10, maxHp = 10, curSkillTypeID = skill };
        role.pos = new Position { x = x, y = y };
        server.Send(OpCode.MSG_GC_MAP_ENTER_NTF, new EnterNtf { player = role });
    }

}

// The launch with the pre-update switch on: it asks the update server for appPreVersion.dat
// instead of appVersion.dat, and goes on to hand START_UP to Lua.
public class PreUpdateStartTests
{
    [Fact]
    public void LaunchWithThePreUpdateSwitchOnReadsAppPreVersionAndStarts()
    {
        // A fresh GUID ("N" format, 32 hex digits without hyphens) gives each run its own folder.
        string tmp = Path.Combine(Path.GetTempPath(), "preupdate-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(tmp, "game-host", "persistent"));
        // The pre-update switch is written into the host's persistent PlayerPrefs.txt before
        // launch, so the host reads it at start.
        File.WriteAllText(Path.Combine(tmp, "game-host", "persistent", "PlayerPrefs.txt"), "i\tIsPreUpdate\t1\n");
        using Process server = StartTests.UpdateServer(tmp);
        try
        {
            using Process host = StartTests.Run("host", "Host", "LMainApp 150", tmp);
            // Standard output is read to the end before WaitForExit, so a full output pipe cannot
            // block the child process while the test waits.
            string log = host.StandardOutput.ReadToEnd();
            host.WaitForExit();
            Assert.Contains("Lua: START_UP", log);
            // The downloaded file in persistent Assets shows that the host asked the update server
            // for appPreVersion.dat.
            Assert.True(File.Exists(Path.Combine(tmp, "game-host", "persistent", "Assets", "appPreVersion.dat")));
        }
        finally
        {
            // The server is stopped before the folder it was given is deleted.
            server.Kill();
            Directory.Delete(tmp, true);
        }
    }
}
