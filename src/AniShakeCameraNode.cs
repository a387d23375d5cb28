/*
 * Starts a camera shake from a node and stops it when the plot stop event arrives. shakeTime is
 * converted from milliseconds, so 500 gives 0.5, and the level is passed through unchanged.
 * Starting and stopping both run only while the animation module instance exists and is enabled.
 * The listener is added before that check, so the stop handler is registered even when no shake
 * started.
 */
using UnityEngine;

public class AniShakeCameraNode : INodeAction {
    public void SetNodeAndStart(com.zalrivia.proto.NodeProto node) {
        AnimationModuleLogic.aniEventDispatcher.AddEventListener(
            AnimationModuleEvent.ANIMATION_PLOT_STOP_WITH_ID, this.OnAnimationlayEnd);
        float len = node.shakeCamare.shakeTime / 1000.0f;
        if (AnimationModule.ins != null && AnimationModule.ins.enabled) {
            AnimationModule.ins.shakeCamera.StartShaking(node.shakeCamare.shakeLevel, len);
        }
    }

    void OnAnimationlayEnd(UEventData data) {
        if (AnimationModule.ins != null && AnimationModule.ins.enabled) {
            AnimationModule.ins.shakeCamera.StopShake();
        }
    }

    public void Dispose() {
        AnimationModuleLogic.aniEventDispatcher.RemoveEventListener(
            AnimationModuleEvent.ANIMATION_PLOT_STOP_WITH_ID, this.OnAnimationlayEnd);
    }
}
