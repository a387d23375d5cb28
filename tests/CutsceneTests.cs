using System;
using System.Collections.Generic;
using com.zalrivia.proto;
using LuaInterface;
using PBFightConfig;
using UnityEngine;
using Xunit;
using static City;

// The cutscene module (AnimationModule) in the main city: what a
// cutscene's notifications and its camera shake leave behind.
[Collection("City")]
public class CutsceneTests
{
    [Fact]
    public void ACutsceneCloneOfTheHeroFacesItsBornDirectionAndANodeJumpNeedsNoClearFlag()
    {
        City.Enter();
        AnimationModule module = AnimationModule.ins;
        Assert.Empty(City.Errors(() =>
        {
            // A self_player object turned 90 degrees faces 90 degrees, as the other players do.
            OperateObjectProto clone = new OperateObjectProto { operateType = (int)AniOperateType.Create, objectType = (int)CCharacterInfo_Fight.EType.self_player, objectID = 9101, bornDirY = 90 };
            clone.bornPos.AddRange(new float[] { 0, 0, 2 });
            module.Handle_ANIMATION_OPERATE_ONE_OBJECT(clone);
            try
            {
                Assert.Equal(90f, module.GetObject(9101).transform.eulerAngles.y, 2);
            }
            finally
            {
                module.ThingsContainer.DelCharacter(9101);
            }

            // A jump whose table holds only the node id: the clear flag is left out.
            LuaMainState.instance.DoString("nodeJump = { 3 }");
            LuaTable jump = LuaMainState.instance.GetTable("nodeJump");
            module.Handle_ANIMATION_MODULE_NODE_JUMP_BY_NODE_ID(jump);
            jump.Dispose();
        }));
    }

    [Fact]
    public void StoppingTheCutsceneShakeMidCycleLeavesTheCameraWhereItStood()
    {
        City.Enter();
        Transform cam = AnimationModule.ins.camera.transform;
        Vector3 start = cam.localPosition;
        // Three frames add -0.01, 0 and +0.01: the camera stands back at its place, and the stop
        // takes nothing more away.
        AnimationModule.ins.shakeCamera.StartShaking(1, 10f);
        for (int i = 0; i < 3; i++) EngineLoop.Frame(1f / 30f);
        AnimationModule.ins.shakeCamera.StopShake();
        EngineLoop.Frame(1f / 30f);
        Assert.Equal(start.x, cam.localPosition.x, 4);
        Assert.Equal(start.y, cam.localPosition.y, 4);
        Assert.Equal(start.z, cam.localPosition.z, 4);
    }

    // Plays a cutscene of the one dialog node given through the module, counting the dialog nodes
    // that start (cutscenes only log that they play no dialog).
    static void PlayDialogCutscene(int id, NodeProto node, Action<AnimationModuleLogic, List<string>> play)
    {
        City.Enter();
        AnimationModuleLogic logic = AnimationModuleLogic.ins;
        var list = (List<SingleAnimationLogic>)typeof(AnimationModuleLogic).GetField("animationList", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(logic);
        SingleStoryProto story = new SingleStoryProto { storyID = id };
        node.nodeType = (int)node_type.NODE_TYPE_DIALOG;
        story.nodeList.Add(node);
        list.Add(new SingleAnimationLogic(story));
        var started = new List<string>();
        Application.LogCallback log = (msg, stack, type) => { if (msg.StartsWith("动画暂时不支持对话")) started.Add(msg); };
        Application.logMessageReceived += log;
        try
        {
            play(logic, started);
        }
        finally
        {
            Application.logMessageReceived -= log;
            list.RemoveAt(list.Count - 1);
        }
    }

    [Fact]
    public void StoppingQuittingOrRestartingACutsceneDropsTheNodeStillWaitingOnItsDelay()
    {
        // A node that starts half a second in.
        PlayDialogCutscene(9211, new NodeProto { nodeID = 1, delayTime = 500, executeTime = -1 }, (logic, started) =>
        {
            logic.StartOnAnimation(9211);
            logic.QuitAnimation();
            for (int i = 0; i < 30; i++) EngineLoop.Frame(1f / 30f);
            Assert.Empty(started);
            logic.StartOnAnimation(9211);
            logic.StopAnimation(9211);
            for (int i = 0; i < 30; i++) EngineLoop.Frame(1f / 30f);
            Assert.Empty(started);
            // A start at a node the cutscene lacks starts nothing.
            logic.StartOnAnimation(9211, 5);
            // Started again in its own place and left running, only the last start's node starts, on
            // its time, and a jump to a node the cutscene lacks changes nothing.
            logic.StartOnAnimation(9211);
            logic.StartOnAnimation(9211);
            logic.JumpNodeByNodeId(5);
            for (int i = 0; i < 30; i++) EngineLoop.Frame(1f / 30f);
            Assert.Single(started);
            logic.QuitAnimation();
        });
    }

    [Fact]
    public void ACutsceneLoopRepeatsOnEveryPlay()
    {
        // A node that jumps back to itself twice, so it shows three times.
        PlayDialogCutscene(9212, new NodeProto { nodeID = 1, jumpNodeId = 1, loopTimes = 2 }, (logic, started) =>
        {
            logic.StartOnAnimation(9212);
            Assert.Equal(3, started.Count);
            logic.StartOnAnimation(9212);
            Assert.Equal(6, started.Count);
        });
    }

    // What an arrow skill event flies: a bare object.
    sealed class Arrow : IFightThing
    {
        public readonly GameObject go = new GameObject("CutsceneTestArrow");
        public Transform transform { get { return go.transform; } }
        public Transform FindBone(string name) { return null; }
        public EffectLogic GetEffectLogic() { return null; }
        public CharacterController characterController { get { return null; } }
        public void OnSkillDestroyMe() { }
    }

    [Fact]
    public void AnEasedArrowFlightReachesTheTargetsHeartAndEnds()
    {
        City.Enter();
        HeroCharacter hero = MainCityModule.GetHero();
        Arrow arrow = new Arrow();
        arrow.transform.position = hero.transform.position + new Vector3(0, 0, 5);
        AEvent_BezierMoveByArrow move = new AEvent_BezierMoveByArrow();
        move.shareData = new ShareActData { owner = arrow, fightData = new FightData { targetId = hero.info.id } };
        move.eventData = new PBSkillEventData { data_BezierMoveByArrow = new EData_BezierMoveByArrow { duration = 0.3f, offsetHeight = 1f, easeTweenType = BezierMove_TweenType.Ease_InQuad, centerValue = 0.5f } };
        try
        {
            move.Start();
            Vector3 heart = hero.effectLogic.GetBonePos("__HeartBone");
            bool running = true;
            for (int i = 0; i < 30 && running; i++)
            {
                EngineLoop.Frame(1f / 30f);
                running = move.Update(0f, 1f / 30f);
            }
            Assert.False(running);
            Assert.True((heart - arrow.transform.position).magnitude < 0.01f, "arrow at " + arrow.transform.position);
        }
        finally
        {
            move.Done();
            UnityEngine.Object.DestroyImmediate(arrow.go);
        }
    }
}
