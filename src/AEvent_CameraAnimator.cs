/*
 * Drives the camera only when the skill owner is the hero role. It either tweens the follow
 * distance to a configured value or, if the camera was changed, tweens back to the zoom data
 * distance.
 */
using UnityEngine;

public class AEvent_CameraAnimator : AEvent_Base {
    public override void Start() {
        base.Start();
        if ((object) shareData.owner != MainCityModule.instance.thingsContainer.heroRole)
            return;

        PBFightConfig.EData_CameraAnimator data = eventData.data_CameraAnimator;

        CameraAnimator camAnimator = UITools.GetOrCreateComponent<CameraAnimator>(MainCityModule.instance.cameraController.gameObject);

        if (data.aniType == CameraAnimatorType.changeFollowDistance) {
            camAnimator.StartTween(data.distance, data.tweenTime);
        } else if (data.aniType == CameraAnimatorType.reset && camAnimator.isChangeCamera) {
            camAnimator.StartTween(camAnimator.zoomData.distance, data.tweenTime);
        }
    }

}
