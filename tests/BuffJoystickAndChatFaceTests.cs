using System;
using map;
using role;
using UnityEngine;
using Xunit;
using static City;

// In the main city as the start enters it (City in SceneCityTests.cs):
// a buff object under a standing hero, a player's stacked buff levels, a tap on ControlUI's joystick,
// a scaled chat face.
[Collection("City")]
public class BuffJoystickAndChatFaceTests
{
    const float Step = 1f / 30f;

    [Fact]
    public void AHeroStandingOnABuffObjectTouchesItOnceUntilItLeaves()
    {
        MainCityModule city = City.Enter();
        GameServer server = City.Server();
        Vector3 at = MainCityModule.GetHero().transform.position;
        LuaMainState.instance.DoString("buffTouched = { n = 0 }; Main.AddListener('MAP_MODULE_TOUCH_BUFF_OBJ', function() buffTouched.n = buffTouched.n + 1 end)");
        Func<int> touched = () => Convert.ToInt32(LuaMainState.instance.GetTable("buffTouched")["n"]);
        // A stealth buff object (touched within 2, again after 3 seconds) 1.5 units from the hero,
        // in the city, which is not the running-man scene.
        ThinRole role = new ThinRole { id = 5231, objectType = 12, typeID = 1242000001, hp = 10, maxHp = 10 };
        role.pos = new Position { x = at.x + 1.5f, y = at.z };
        server.Send(OpCode.MSG_GC_MAP_ENTER_NTF, new EnterNtf { player = role });
        try
        {
            Assert.True(Frames(() => touched() == 1));
            // Six seconds more in range touch it no more.
            EngineLoop.Frames(180, Step);
            Assert.Equal(1, touched());
        }
        finally
        {
            server.Send(OpCode.MSG_GC_MAP_QUIT_NTF, new QuitNtf { playerID = 5231 });
            Assert.True(Frames(() => city.thingsContainer.GetCharacter(5231) == null));
        }
    }

    // A player of the server's in the city, with no buffs, whose buff levels a test sets.
    static FightCharacter Player(MainCityModule city, GameServer server, uint id)
    {
        ThinRole player = new ThinRole { id = id, objectType = 1, typeID = 1, pro = 1, hp = 100, maxHp = 100, name = System.Text.Encoding.UTF8.GetBytes("Other") };
        player.pos = new Position { x = 12, y = 12 };
        server.Send(OpCode.MSG_GC_MAP_ENTER_NTF, new EnterNtf { player = player });
        Assert.True(Frames(() => city.thingsContainer.GetCharacter(id) != null));
        return city.thingsContainer.GetFightRole(id);
    }

    [Fact]
    public void ABuffImpactThatDoesNotAddLeavesTheLevelAndAForcedRecoverClearsEveryStackedLevel()
    {
        MainCityModule city = City.Enter();
        GameServer server = City.Server();
        FightCharacter player = Player(city, server, 5321);
        try
        {
            // The stun buff 1230000001 and the stealth buff 1242000001, told not to add.
            BuffImpactControl control = player.buffImpactControl;
            control.Impact(1230000001, false);
            control.ImpactForEffect(1242000001, false);
            Assert.Equal(0, control.DizzinessLevel);
            Assert.Equal(0, control.HidingLevel);
            Assert.False(player.stateControl.GetState((uint)EnumState.State_Dizziness));
            // Two stuns and two stealths, each recovered once by force.
            control.Impact(1230000001);
            control.Impact(1230000001);
            control.Impact(1242000001);
            control.Impact(1242000001);
            Assert.Equal(2, control.DizzinessLevel);
            control.Recover(1230000001, true);
            control.RecoverForEffect(1242000001, true);
            Assert.Equal(0, control.DizzinessLevel);
            Assert.Equal(0, control.HidingLevel);
            Assert.False(player.stateControl.GetState((uint)EnumState.State_Dizziness));
            Assert.False(player.stateControl.GetState((uint)EnumState.State_Hiding));
        }
        finally
        {
            server.Send(OpCode.MSG_GC_MAP_QUIT_NTF, new QuitNtf { playerID = 5321 });
            Assert.True(Frames(() => city.thingsContainer.GetCharacter(5321) == null));
        }
    }

    [Fact]
    public void ATapInsideTheJoystickShowsItsPointerUntilTheFingerLifts()
    {
        City.Enter();
        UIStorage storage = ModuleManager.instance.GetModule("ControlUI").GetComponent<UIStorage>();
        Transform node = ((GameObject)storage.GetObject("m_GoJoystickNode")).transform;
        GameObject pointer = (GameObject)storage.GetObject("Pointer");
        Vector3 point = node.TransformPoint(new Vector3(70, 0, 0));
        try
        {
            // Pressed inside the knob's radius, beside the knob, and let go at the same point: no drag.
            WindowsTests.Touch(true, point);
            Assert.True(pointer.activeSelf);
            WindowsTests.Touch(false, point);
            Assert.False(pointer.activeSelf);
        }
        finally
        {
            WindowsTests.touch = null;
            Input.mousePosition = Vector3.zero;
            UIPanelMainCity.moveDir = Vector3.zero;
        }
    }

    [Fact]
    public void AFaceScaledUpThatWouldCrossTheLabelsEdgeStartsTheNextLine()
    {
        City.Enter();
        var label = new GameObject("ChatLabel").AddComponent<UILabel>();
        try
        {
            label.trueTypeFont = new Font("chat");
            label.fontSize = 20;
            label.overflowMethod = UILabel.Overflow.ResizeHeight;
            label.width = 90;
            label.UpdateNGUIText();
            int size = (int)NGUIText.CalculatePrintedSize("i").x;
            // The 40 wide face at scale 2 takes eight 10 wide placeholders.
            FaceTextInfo info = ChatUtil.FindFaceFromText(label, "ab[/01]cd", size, 20, 2f);
            Assert.Equal("ab[00000000]iiiiii[-]\n[00000000]iiiiiiii[-]cd", info.newText);
        }
        finally
        {
            UnityEngine.Object.DestroyImmediate(label.gameObject);
        }
    }
}
