/*
 * Carries out an execute-act node. It finds the executor either by scene-object name or by
 * character ID, moves it along a named path or in a straight line at a given speed, plays an
 * action and sets its facing. When no executor is found, a pooled effect with that ID can be moved
 * instead. The instance keeps the IDs of the tweens it starts, and named paths on characters or
 * scene objects subscribe to the stop event so that Dispose closes them when the plot stops.
 */
using UnityEngine;

public class AniActionNode : INodeAction
{
    /// <summary>
    /// Tween IDs. Dispose closes only positive values, so 0 means nothing was started.
    /// </summary>
    private int playId;
    private int moveId;
    public void SetNodeAndStart(com.zalrivia.proto.NodeProto node)
    {
        com.zalrivia.proto.ExecuteActProto proto = node.executeAct;
        // A non-empty executor name takes priority over the executor ID.
        if (proto.executorName != null && !string.IsNullOrEmpty(proto.executorName))
        {
            DoExecutorName(node, proto);
        }
        else
        {
            DoExecutorID(node, proto);
        }
    }

    public void DoExecutorName(com.zalrivia.proto.NodeProto node, com.zalrivia.proto.ExecuteActProto proto)
    {
        // Looks up a scene object by name; its Animator is optional and is checked before each
        // use.
        GameObject npcGo = AnimationModule.ins.GetSceneObject(proto.executorName);
        if (npcGo != null)
        {
            Animator ani = npcGo.transform.GetComponent<Animator>();
            if (proto.move)
            {
                if (proto.moveAni != null && proto.moveAni != "")
                {
                    // With a named path, the action starts at the same time as the path.
                    if (ani != null && proto.actionName != null && proto.actionName != "")
                    {
                        ani.Play(proto.actionName);
                    }
                    playId = StoryCameraMoveAniEvent.Play(proto.moveAni, npcGo.gameObject.transform);
                    // Only the named-path branch subscribes to the stop event, so Dispose closes
                    // the path when the plot stops.
                    AnimationModuleLogic.aniEventDispatcher.AddEventListener(
                        AnimationModuleEvent.ANIMATION_PLOT_STOP_WITH_ID, this.OnAnimationlayEnd);
                }
                else
                {
                    // A straight move needs a positive speed, and movePos must hold at least three
                    // values. Duration is distance divided by speed, so 6 units at speed 2 takes 3
                    // seconds, and a zero distance starts nothing.
                    if (node.executeAct.moveSpeed > 0 && proto.movePos != null && proto.movePos.Count >= 3)
                    {
                        Vector3 targetPoint = new Vector3(proto.movePos[0], proto.movePos[1], proto.movePos[2]);
                        float timeLength = Vector3.Distance(npcGo.transform.localPosition, targetPoint) / node.executeAct.moveSpeed;
                        if (timeLength > 0)
                        {
                            moveId = StoryMoveLinerAniEvent.Play(npcGo.transform.localPosition, targetPoint, timeLength, npcGo.transform);
                        }
                    }
                }


            }

            if (ani != null && proto.actionName != null && proto.actionName != "")
            {
                ani.Play(proto.actionName);
            }
            // Facing is applied only if some component is positive, so an all-zero or all-negative
            // angle leaves the current facing unchanged.
            if (proto.faceDirX > 0 || proto.faceDirY > 0 || proto.faceDirZ > 0)
            {
                npcGo.transform.eulerAngles = new Vector3(proto.faceDirX, proto.faceDirY, proto.faceDirZ);
            }
        }
        else if (node.executeAct.executorType == com.zalrivia.proto.KindsType.OperateEffect && proto.move)
        {
            UEffectMovie effect = AniOperateObjectNode.GetEffect(proto.executorID);
            if (effect != null && effect.enabled && effect.gameObject != null)
            {
                if (proto.moveAni != null && proto.moveAni != "")
                {
                    playId = StoryCameraMoveAniEvent.Play(proto.moveAni, effect.gameObject.transform);
                }
                else
                {
                    // The effect moves from its current local position to the target at moveSpeed.
                    if (node.executeAct.moveSpeed > 0 && proto.movePos != null && proto.movePos.Count >= 3)
                    {
                        Vector3 targetPoint = new Vector3(proto.movePos[0], proto.movePos[1], proto.movePos[2]);
                        float timeLength = Vector3.Distance(effect.gameObject.transform.localPosition, targetPoint) / node.executeAct.moveSpeed;
                        moveId = StoryMoveLinerAniEvent.Play(effect.gameObject.transform.localPosition, targetPoint, timeLength, effect.gameObject.transform);
                    }
                }
            }

        }
    }

    public void DoExecutorID(com.zalrivia.proto.NodeProto node, com.zalrivia.proto.ExecuteActProto proto)
    {
        // Looks up the character by ID. The FightCharacter cast is null for other kinds, which
        // skips action playback.
        BaseCharacter character = AnimationModule.ins.GetObject(proto.executorID);
        FightCharacter fighter = character as FightCharacter;
        if (character != null)
        {
            if (proto.move)
            {
                if (proto.moveAni != null && proto.moveAni != "")
                {
                    if (fighter != null)
                    {
                        if (proto.actionName != null && proto.actionName != "")
                        {
                            fighter.Play(proto.actionName, null);
                        }
                    }
                    playId = StoryCameraMoveAniEvent.Play(proto.moveAni, character.gameObject.transform);
                    AnimationModuleLogic.aniEventDispatcher.AddEventListener(
                        AnimationModuleEvent.ANIMATION_PLOT_STOP_WITH_ID, this.OnAnimationlayEnd);
                }
                else
                {
                    if (node.executeAct.moveSpeed > 0 && proto.movePos != null && proto.movePos.Count >= 3)
                    {

                        Vector3 targetPoint = new Vector3(proto.movePos[0], proto.movePos[1], proto.movePos[2]);
                        // A DummyCharacter with isCharacterMove set walks to the target through
                        // NetGotoPosition from its world position instead of using a tween, so no
                        // moveId is stored.
                        if (node.executeAct.isCharacterMove && fighter is DummyCharacter)
                        {
                            (fighter as DummyCharacter).NetGotoPosition(fighter.transform.position, targetPoint);
                        }
                        else
                        {
                            float timeLength = Vector3.Distance(character.gameObject.transform.localPosition, targetPoint) / node.executeAct.moveSpeed;
                            if (timeLength > 0)
                            {
                                moveId = StoryMoveLinerAniEvent.Play(character.gameObject.transform.localPosition, targetPoint, timeLength, character.gameObject.transform);
                            }
                        }
                    }
                }


            }

            if (fighter != null && proto.actionName != null && proto.actionName != "")
            {
                // With a follow-up action, the completion callback of the first action cross-fades
                // into nextAction over 0.15.
                if (proto.nextAction != null && proto.nextAction != "")
                {
                    fighter.Play(proto.actionName, () =>
                    {
                        fighter.CrossFade(proto.nextAction, 0.15f, null);
                    });
                }
                else
                {
                    fighter.Play(proto.actionName, null);
                }

            }
            if (proto.faceDirX > 0 || proto.faceDirY > 0 || proto.faceDirZ > 0)
            {
                // Facing goes through the character's LookAtEuler rather than a direct euler
                // assignment.
                character.LookAtEuler(new Vector3(proto.faceDirX, proto.faceDirY, proto.faceDirZ));
            }

        }
        else if (node.executeAct.executorType == com.zalrivia.proto.KindsType.OperateEffect && proto.move)
        {
            UEffectMovie effect = AniOperateObjectNode.GetEffect(proto.executorID);
            if (effect != null && effect.enabled && effect.gameObject != null)
            {
                if (proto.moveAni != null && proto.moveAni != "")
                {
                    playId = StoryCameraMoveAniEvent.Play(proto.moveAni, effect.gameObject.transform);
                }
                else
                {
                    if (node.executeAct.moveSpeed > 0 && proto.movePos != null && proto.movePos.Count >= 3)
                    {
                        Vector3 targetPoint = new Vector3(proto.movePos[0], proto.movePos[1], proto.movePos[2]);
                        float timeLength = Vector3.Distance(effect.gameObject.transform.localPosition, targetPoint) / node.executeAct.moveSpeed;
                        moveId = StoryMoveLinerAniEvent.Play(effect.gameObject.transform.localPosition, targetPoint, timeLength, effect.gameObject.transform);
                    }
                }
            }

        }
    }

    void OnAnimationlayEnd(UEventData data)
    {
        Dispose();
    }


    /// <summary>
    /// Closes only the tweens this node started, meaning IDs above zero, and always removes the
    /// stop listener.
    /// </summary>
    public void Dispose()
    {
        if (playId > 0)
        {
            StoryCameraMoveAniEvent.Close(playId);
        }
        if (moveId > 0)
        {
            StoryMoveLinerAniEvent.Close(moveId);
        }
        AnimationModuleLogic.aniEventDispatcher.RemoveEventListener(
            AnimationModuleEvent.ANIMATION_PLOT_STOP_WITH_ID, this.OnAnimationlayEnd);
    }
}
