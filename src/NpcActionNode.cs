/*
 * Runs one scripted story step for an actor. A world effect or a main-city character can be turned
 * to a fixed rotation and moved, and a fighting character can also play an animation followed by a
 * crossfade into a next one. Moves started by playback helpers keep an id, so Dispose can stop
 * them.
 */
using com.zalrivia.proto;
using UnityEngine;

public class NpcActionNode : INodeAction
{
    int playId;
    int moveId;

    /// <summary>
    /// Scratch vector shared by every node, valid only within one call.
    /// </summary>
    static Vector3 helpVec3;

    public void SetNodeAndStart(NodeProto node)
    {
        ExecuteActProto act = node.executeAct;

        if (act.executorType == (int)ExecutorType.ET_WORLD)
        {
            UEffectMovie eff = NpcOperateObjectNode.GetEffect(act.executorID);
            if (eff != null)
            {
                // An all-zero facing keeps the current rotation; any other value is applied as
                // Euler angles.
                if (act.faceDirX != 0 || act.faceDirY != 0 || act.faceDirZ != 0)
                {
                    helpVec3.x = act.faceDirX;
                    helpVec3.y = act.faceDirY;
                    helpVec3.z = act.faceDirZ;
                    eff.gameObject.transform.localRotation = Quaternion.Euler(helpVec3);
                }
            }
            if (eff != null && act.move)
            {
                // A named move animation takes priority over a straight-line move.
                if (act.moveAni != null && act.moveAni != "")
                {
                    playId = StoryCameraMoveAniEvent.Play(act.moveAni, eff.gameObject.transform);
                }
                else if (act.movePos != null && act.movePos.Count >=3 && act.moveSpeed >0)
                {
                    helpVec3.x = act.movePos[0];
                    helpVec3.y = act.movePos[1];
                    helpVec3.z = act.movePos[2];

                    // Duration is distance divided by speed, so 10 units at speed 5 takes 2
                    // seconds. This path needs a positive speed and at least three coordinates.
                    float time = Mathf.Abs((helpVec3 - eff.transform.position).magnitude) / act.moveSpeed;
                    moveId = StoryMoveLinerAniEvent.Play(eff.gameObject.transform.position, helpVec3, time, eff.gameObject.transform);
                }
            }
            return;
        }

        // Character ids are looked up in the main city container; a missing character ends the
        // step silently.
        BaseCharacter obj = MainCityModule.instance.thingsContainer.GetCharacter((uint)act.executorID);
        if (obj == null) return;

        if (act.move)
        {
            if (act.moveAni != null && act.moveAni != "")
            {
                playId = StoryCameraMoveAniEvent.Play(act.moveAni, obj.gameObject.transform);
            }
            else if (act.movePos != null && act.movePos.Count >= 3)
            {
                // Straight-line moves apply only to DummyCharacter. For other types the step stops
                // here, so facing and animation are skipped.
                Vector3 endPos = new Vector3(act.movePos[0], act.movePos[1], act.movePos[2]);
                DummyCharacter npc = obj as DummyCharacter;
                if (npc == null) return;
                Vector3 startPos = npc.transform.localPosition;
                npc.physicMoveSpeed = act.moveSpeed;
                npc.UpdateMoveSpeed(act.moveSpeed);
                npc.NetGotoPosition(startPos, endPos);
            }
        }

        FightCharacter fighter = obj as FightCharacter;
        if ( act.faceDirX != 0 || act.faceDirY != 0 || act.faceDirZ != 0 )
        {
            helpVec3.x = act.faceDirX;
            helpVec3.y = act.faceDirY;
            helpVec3.z = act.faceDirZ;
            obj.LookAtEuler( helpVec3 );
        }

        if (fighter != null)
        {
            if (act.actionName != null && act.actionName != "")
            {
                if (act.nextAction != null && act.nextAction != "")
                {
                    // The next action is crossfaded in over 0.15 seconds from the callback handed
                    // to Play.
                    fighter.Play(
                        act.actionName,
                        () => fighter.CrossFade(act.nextAction, 0.15f)
                    );
                }
                else
                {
                    fighter.Play(act.actionName);
                }
            }
            // A negative actionSpeed leaves the animation speed unchanged.
            if (act.actionSpeed >= 0)
                fighter.animationSpeed = act.actionSpeed;
        }
    }

    public void Dispose()
    {
        // Ids stay 0 when nothing was started, so only moves that were started are closed.
        if (playId > 0)
        {
            StoryCameraMoveAniEvent.Close(playId);
        }

        if (moveId > 0)
        {
            StoryMoveLinerAniEvent.Close(moveId);
        }
    }
}
