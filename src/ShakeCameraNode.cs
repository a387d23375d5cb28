/*
 * Starts a camera shake at the given level for shakeTime divided by 1000 and stops it when the
 * story ends. Start and stop both run only while the story module is enabled and the main city has
 * a camera controller.
 */
using com.zalrivia.proto;
using UnityEngine;

public class ShakeCameraNode : INodeAction
{
	public void SetNodeAndStart(NodeProto node)
	{
		// Subscribes before the checks, so the stop handler is registered even if no shake starts.
		StoryModuleLogic.stroyEventDispatcher.AddEventListener ("STORY_PLAY_END", OnStoryPlayEnd);
		float shakeTime = node.shakeCamare.shakeTime / 1000f;
		if (StoryCityModule.ins != null && StoryCityModule.ins.enabled && MainCityModule.instance.cameraController) {
			MainCityModule.instance.cameraController.cameraShakeExpend.StartShaking (node.shakeCamare.shakeLevel, shakeTime);

		}
	}

	private void OnStoryPlayEnd(UEventData data)
	{
		if (StoryCityModule.ins != null && StoryCityModule.ins.enabled && MainCityModule.instance.cameraController) {
			MainCityModule.instance.cameraController.cameraShakeExpend.StopShake ();

		}
	}

	public void Dispose()
	{
		StoryModuleLogic.stroyEventDispatcher.RemoveEventListener ("STORY_PLAY_END", OnStoryPlayEnd);
	}
}
