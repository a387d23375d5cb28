/*
 * Moves the main camera for a story step. It either plays a named camera animation or places the
 * camera directly from position, Euler angles and field of view. A positive moveTime, divided by
 * 1000, turns the position change into a straight-line move. Running moves are tracked by handle
 * and closed when the story ends.
 */
using com.zalrivia.proto;
using UnityEngine;

public class OperateCameraNode : INodeAction
{
	private int playId = 0;
	private int moveId = 0;

	public void SetNodeAndStart(NodeProto node)
	{
		string str = node.camareOperate.opName;
		// A named animation this node started earlier is closed first, so reusing the node never
		// leaves two playing.
		if (playId > 0) {
			StoryCameraMoveAniEvent.Close (playId);
		}
		if (str != null && str != "")
		{
			playId = StoryCameraMoveAniEvent.Play (str, GameVars.mainCamera.transform);
			
		}
		else 
		{
			if (node.camareOperate.cameraPos != null && node.camareOperate.cameraPos.Count >= 3)
			{
				Vector3 v1 = new Vector3 (node.camareOperate.cameraPos [0],node.camareOperate.cameraPos [1],node.camareOperate.cameraPos [2]);
				if (node.camareOperate.moveTime > 0) {
					moveId = StoryMoveLinerAniEvent.Play (GameVars.mainCamera.transform.localPosition, v1, node.camareOperate.moveTime
						/ 1000f,  GameVars.mainCamera.transform);
				} else {
					GameVars.mainCamera.transform.position = v1;
				}
				 
			}
			if (node.camareOperate.cameraEula != null && node.camareOperate.cameraEula.Count >= 3) {
				GameVars.mainCamera.transform.localRotation = UnityEngine.Quaternion.Euler (new UnityEngine.Vector3 (
					node.camareOperate.cameraEula [0], node.camareOperate.cameraEula [1], node.camareOperate.cameraEula [2]));
			}

			if (node.camareOperate.filedView > 0f) {
				// When a CameraFieldView component exists, the value goes to it instead of to the
				// camera directly.
				CameraFieldView cameraFieldView = GameVars.mainCamera.gameObject.GetComponent<CameraFieldView> ();
				if (cameraFieldView == null) {
					GameVars.mainCamera.fieldOfView = node.camareOperate.filedView;
				} else {
					cameraFieldView.fieldOfView = node.camareOperate.filedView;
				}
			}
			// Any earlier playId was already closed above; clearing it stops Dispose from closing
			// that handle a second time.
			playId = 0;
		}
		// Subscribes in both branches, so story end always runs Dispose.
		StoryModuleLogic.stroyEventDispatcher.AddEventListener ("STORY_PLAY_END", OnStoryPlayEnd);
	}

	private void OnStoryPlayEnd(UEventData data)
	{
		this.Dispose ();
	}

	public void Dispose()
	{
		// Handles are zeroed after closing, so a repeated Dispose does not close them again.
		if (playId > 0) {
			StoryCameraMoveAniEvent.Close (playId);
			playId = 0;
		}
		if (moveId > 0) {
			StoryMoveLinerAniEvent.Close (moveId);
			moveId = 0;
		}
		StoryModuleLogic.stroyEventDispatcher.RemoveEventListener ("STORY_PLAY_END", OnStoryPlayEnd);
	}
}
