/*
 * Applies a camera-operate node to the story camera. A named operation plays a path tween.
 * Otherwise, position, rotation and field of view are set from the node's values, and the position
 * is either tweened over moveTime milliseconds or set at once. Every start subscribes to the stop
 * event so that Dispose closes whichever tween this node began.
 */
using System;
using UnityEngine;


public class AniOperateCameraNode : INodeAction
{
    private int playId;
    private int moveId;

    public void SetNodeAndStart(com.zalrivia.proto.NodeProto node)
    {
        String opName = node.camareOperate.opName;
        if (opName != null && opName != "")
        {
            playId = StoryCameraMoveAniEvent.Play(opName, AnimationModule.ins.camera.transform);
        }
        else
        {
            // Position and rotation lists need at least three entries; shorter lists are ignored.
            if (node.camareOperate.cameraPos != null && node.camareOperate.cameraPos.Count >= 3)
            {
                Vector3 targetPoint = new Vector3(node.camareOperate.cameraPos[0], node.camareOperate.cameraPos[1], node.camareOperate.cameraPos[2]);
                if (node.camareOperate.moveTime > 0)
                {
                    // moveTime is in milliseconds, so 1500 becomes a 1.5-second straight tween
                    // from the current local position.
                    moveId = StoryMoveLinerAniEvent.Play(AnimationModule.ins.camera.transform.localPosition, targetPoint, node.camareOperate.moveTime / 1000.0f, AnimationModule.ins.camera.transform);
                }
                else
                {
                    // An instant move sets the world position, while the tween works in local
                    // position; the camera is disabled around the jump.
                    AnimationModule.ins.camera.enabled = false;
                    AnimationModule.ins.camera.transform.position = targetPoint;
                    AnimationModule.ins.camera.enabled = true;
                }

            }
            // Rotation is set at once, even while the position is still tweening.
            if (node.camareOperate.cameraEula != null && node.camareOperate.cameraEula.Count >= 3)
            {
                AnimationModule.ins.camera.transform.localRotation = Quaternion.Euler(new Vector3(node.camareOperate.cameraEula[0],
                    node.camareOperate.cameraEula[1], node.camareOperate.cameraEula[2]));
            }
            if (node.camareOperate.filedView > 0)
            {
                // If the camera has a CameraFieldView, the value is set on that component instead
                // of directly on the camera.
                CameraFieldView component = AnimationModule.ins.camera.gameObject.GetComponent<CameraFieldView>();
                if (component == null)
                {
                    AnimationModule.ins.camera.fieldOfView = node.camareOperate.filedView;
                }
                else
                {
                    component.fieldOfView = node.camareOperate.filedView;
                }
            }
        }

        // Subscribes even when no tween was started; in that case Dispose only removes the
        // listener.
        AnimationModuleLogic.aniEventDispatcher.AddEventListener(
            AnimationModuleEvent.ANIMATION_PLOT_STOP_WITH_ID, this.OnAnimationlayEnd);
    }

    void OnAnimationlayEnd(UEventData data)
    {
        Dispose();
    }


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
