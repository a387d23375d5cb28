/*
 * Each frame, projects two corner transforms through a source camera and fits this camera's
 * viewport rectangle and orthographic size to the screen area between them, disabling the camera
 * while the top-left corner is inactive.
 */
using UnityEngine;

/// <summary>
/// Simple script that will masks the specified camera to fit specific transform.
/// </summary>

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
[AddComponentMenu("NGUI/UI/NGUI UIViewport")]
public class UIViewport : MonoBehaviour
{
	public Camera sourceCamera;
	public Transform topLeft;
	public Transform bottomRight;
	public float fullSize = 1f;

	Camera mCam;

	void Start ()
	{
		mCam = GetComponent<Camera>();
		if (sourceCamera == null) sourceCamera = Camera.main;
	}

	void LateUpdate ()
	{
		if (topLeft != null && bottomRight != null)
		{
			if(topLeft.gameObject.activeInHierarchy)
            {
				Vector3 tl = sourceCamera.WorldToScreenPoint(topLeft.position);
				Vector3 br = sourceCamera.WorldToScreenPoint(bottomRight.position);

				// Viewport origin is bottom-left: corners at (100,500) and (300,200) on an 800x600
				// screen give rect (0.125, 0.333, 0.25, 0.5), so the size becomes fullSize*0.5.
				Rect rect = new Rect(
					tl.x / Screen.width, br.y / Screen.height,
					(br.x - tl.x) / Screen.width, (tl.y - br.y) / Screen.height);
				float s = fullSize * rect.height;

				if (rect != mCam.rect) mCam.rect = rect;
				if (mCam.orthographicSize != s) mCam.orthographicSize = s;
				mCam.enabled = true;
			}
			else
            {
				mCam.enabled = false;
			}
		}
	}
}
