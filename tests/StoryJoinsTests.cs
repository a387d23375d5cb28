using System;
using System.Collections.Generic;
using System.Reflection;
using map;
using role;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static City;

// Parts the start joins for stories, bubbles, windows a script names and role selection, in the
// main city as the start enters it (City in SceneCityTests.cs).
[Collection("City")]
public class StoryJoinsTests
{
    const float Step = 1f / 30f;

    static T Storage<T>(string module, string key) where T : class
    {
        object o = ModuleManager.instance.GetModule(module).GetComponent<UIStorage>().GetObject(key);
        return typeof(T) == typeof(UISprite) ? ((GameObject)o).GetComponent<UISprite>() as T : o as T;
    }

    [Fact]
    public void AStoryShowsItsBlackScreensEyeBlinkAndTheBubblesOfTheHeroAndOfItsOwnCharacter()
    {
        City.Enter();
        HeroCharacter hero = MainCityModule.GetHero();
        Vector3 from = hero.transform.position;
        var seen = new HashSet<string>();
        UEventDispatcher.EventCallBack onEnd = e => seen.Add("end " + e.data);
        StoryModuleLogic.stroyEventDispatcher.AddEventListener("STORY_PLAY_END", onEnd);
        try
        {
            // Story 1002 starts as the hero walks into its trigger around (4, 0, 16).
            hero.transform.position = new Vector3(4, 0, 12);
            hero.GotoPosition(new Vector3(4, 0, 20));
            Assert.True(Frames(() =>
            {
                if (ModuleManager.instance.HasModule("StoryBlackScreenUI"))
                {
                    UILabel text = Storage<UILabel>("StoryBlackScreenUI", "Label_Content");
                    seen.Add(Storage<UISprite>("StoryBlackScreenUI", "Sprite_BgUp").spriteName + " " + text.text + " " + text.color);
                }
                if (ModuleManager.instance.HasModule("StoryEyesBlinkUI")) seen.Add("blink");
                // The hero's line goes to the scripts, which answer it to the map scene's bubbles; the
                // line of the character the story made shows in the story's own bubbles.
                foreach (UIPlayerDialogBubble b in UnityEngine.Object.FindObjectsOfType<UIPlayerDialogBubble>())
                    seen.Add(b.transform.parent.name + " " + b.m_binder.info.name + ": " + b.m_richLabel.text);
                return seen.Contains("end 1002");
            }, 400));
            Assert.Contains("white Night falls. " + Color.black, seen);
            Assert.Contains("yingmuzhezhao Morning comes. " + Color.white, seen);
            Assert.Contains("blink", seen);
            Assert.Contains("UIDialogPanel " + hero.info.name + ": I should look around.", seen);
            Assert.Contains("UIStoryDialogPanel Guard: Who goes there?", seen);
            // The blink closes itself after its 4.9 seconds.
            Assert.True(Frames(() => !ModuleManager.instance.HasModule("StoryEyesBlinkUI"), 150));
        }
        finally
        {
            StoryModuleLogic.stroyEventDispatcher.RemoveEventListener("STORY_PLAY_END", onEnd);
            hero.transform.position = from;
        }
    }

    [Fact]
    public void AMonsterOfAKindWithLinesGetsABubbleThatGoesWithIt()
    {
        City.Enter();
        GameServer server = City.Server();
        ThinRole role = new ThinRole { id = 5301, objectType = 3, typeID = 3001, hp = 80, maxHp = 100, speed = 3 };
        role.pos = new role.Position { x = 16, y = 14 };
        server.Send(OpCode.MSG_GC_MAP_ENTER_NTF, new EnterNtf { player = role });
        UIMonsterDialogBubble bubble = null;
        try
        {
            // Kind 3001's MapData row: a bubble within its six-second cooldown, with one of its lines,
            // at least 80 wide and wrapping at 170.
            Assert.True(Frames(() => (bubble = UnityEngine.Object.FindObjectOfType<UIMonsterDialogBubble>()) != null, 240));
            Assert.Same(MainCityModule.instance.thingsContainer.GetCharacter(5301), bubble.m_binder);
            Assert.Contains(bubble.m_labelContent.text, new[] { "Grr!", "Who goes there?" });
            Assert.InRange(bubble.m_labelContent.width, 80, 170);
            bubble.UpdateContent(new string('w', 60));
            Assert.Equal(170, bubble.m_labelContent.width);
            Assert.Equal(UILabel.Overflow.ResizeHeight, bubble.m_labelContent.overflowMethod);
        }
        finally
        {
            // It goes back to the pool with the monster.
            server.Send(OpCode.MSG_GC_MAP_QUIT_NTF, new QuitNtf { playerID = 5301 });
            Assert.True(Frames(() => MainCityModule.instance.thingsContainer.GetCharacter(5301) == null));
        }
        Assert.False(bubble.gameObject.activeInHierarchy);
    }

    [Fact]
    public void AScriptOpensAndClosesWindowsByName()
    {
        City.Enter();
        try
        {
            foreach (string name in new[] { "GameQualitySetUI", "TakePhotoModuleUI", "GMBloomUI" })
            {
                LuaMainState.instance.DoString("AppFacade.instance:SendNotification('HANDLE_MODULE', ModuleParams.New('" + name + "', ModuleParams.act_Open))");
                Assert.True(Frames(() => MainView.ins.CheckUIIsShow(name)));
                EngineLoop.Frames(2, Step);
                LuaMainState.instance.DoString("AppFacade.instance:SendNotification('HANDLE_MODULE', ModuleParams.New('" + name + "', ModuleParams.act_Close))");
                Assert.True(Frames(() => !MainView.ins.CheckUIIsShow(name)));
            }
            // The GM window found the main camera's bloom, as the launcher scene holds it.
            Assert.StartsWith("强度:", ModuleManager.instance.GetModule("GMBloomUI").GetComponentInChildren<GMBloomWidget>(true).labIntensity.text);
        }
        finally
        {
            AppFacade.instance.SendNotification("DISPOSE_MODULE", "GMBloomUI");
        }
    }

    [Fact]
    public void SwitchingRoleLoadsTheRoleSelectSceneTellsTheScriptsAndTheWayBackLeavesTheCityToTaps()
    {
        City.Enter();
        GameServer server = City.Server();
        LuaMainState.instance.DoString("RoleSceneLoaded = {} Main.AddListener('LUA_LOAD_SCENE_MANUAL_END', function(name) table.insert(RoleSceneLoaded, name) end)");
        try
        {
            LuaMainState.instance.DoString("AppFacade.instance:SendNotification('ROLE_SELECT_SWITCH_ROLE_SUCCESS')");
            Assert.True(Frames(() => LuaMainState.instance.GetTable("RoleSceneLoaded")[1] != null));
            Assert.Equal("Scene_xuanjue_01", LuaMainState.instance.GetTable("RoleSceneLoaded")[1]);
            Assert.Equal("Scene_xuanjue_01", SceneManager.GetActiveScene().name);
            Assert.Equal(998, GameScene.instance.GetCurSceneId());
            Assert.Equal(LayerMask.NameToLayer(BattleTools.layer_Animation), GameObject.Find("SceneRoot").layer);
            Assert.Null(MainCityModule.GetHero());
        }
        finally
        {
            // Back to the city as the server puts the player on its map again, in a new city module.
            server.Send(OpCode.MSG_GC_MAP_SELF_ENTER, new SelfEnter { pos = new role.Position { x = 10, y = 10 }, hp = 1000, mapID = 10000, mapGID = 1 });
            Assert.True(Frames(() => MainCityModule.GetHero() != null && !GameScene.instance.isBusy && SceneManager.GetActiveScene().name == "city01", 600));
            typeof(City).GetField("city", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, MainCityModule.instance);
        }
        // No error window holds the input: a tap on the ground, once the entry's ripple is over, walks
        // the hero there (away from the stories' triggers).
        Assert.False(UICamera.ignoreAllEvents);
        HeroCharacter hero = MainCityModule.GetHero();
        Vector3 from = hero.transform.position;
        Assert.True(Frames(() => !ImageEffectManager.instance.GetEffect<ScreenRipple>().isScreenRipple));
        Vector2 pos = GameVars.mainCamera.WorldToScreenPoint(from + new Vector3(-4, 0, 0));
        Input.mousePosition = pos;
        UICamera.currentTouch = new UICamera.MouseOrTouch { pos = pos, current = UICamera.Raycast(pos) };
        UICamera.ProcessTouch(true, true);
        UICamera.currentTouch = null;
        Assert.True(Frames(() => hero.transform.position.x < from.x - 1f));
        Assert.True(Frames(() => !hero.moveControl.isMoving));
        Input.mousePosition = Vector3.zero;
    }
}
