/*
 * Keeps a UI widget at a stored position each frame and hides its showObj when that position falls
 * outside a wide screen rectangle. The damage widget sets followPosition once, in UI world space.
 * A followTarget, when set, overrides it every frame with its local position plus offset. The
 * rectangle is computed once, on first use.
 */
using UnityEngine;

public class RaceMirrorFightFollow3DObj : MonoBehaviour
{
  public Camera camera3D;
  public Camera camera2D;
  public GameObject followTarget;
  public Vector3 followPosition;
  public Vector3 offset;
  public GameObject showObj;
  public Rect screenRect;
  private UIRoot uiRoot;
  private float margins = 50f;
  private bool isInit;

  private void OnDisable()
  {
    this.followTarget = (GameObject) null;
  }

  private void OnEnable()
  {
  }

  private void UpdateUIRoot()
  {
    if (!((Object) this.uiRoot == (Object) null))
      return;
    this.uiRoot = NGUITools.FindInParents<UIRoot>(this.showObj.transform);
  }

  private void UpdateScreenRect()
  {
    if (this.isInit)
      return;
    this.isInit = true;
    this.UpdateUIRoot();
    float scaledMargin = this.margins / (float) this.uiRoot.pixelSizeAdjustment;
    // Spans from minus one screen to two screens beyond in each axis, plus a margin. On 1920x1080
    // with pixelSizeAdjustment 1 it starts at (-1920, -1080) with size 5810 by 3290.
    this.screenRect = new Rect((float) -Screen.width, (float) -Screen.height, (float) (Screen.width * 3) + scaledMargin, (float) (Screen.height * 3) + scaledMargin);
  }

  private void Start()
  {
  }

  public bool CheckVisible(Vector3 worldPositon)
  {
    this.UpdateScreenRect();
    Vector3 screenPoint = this.camera3D.WorldToScreenPoint(worldPositon);
    return this.screenRect.Contains(screenPoint);
  }

  private void LateUpdate()
  {
    if ((Object) this.followTarget != (Object) null)
      this.followPosition = this.followTarget.transform.localPosition + this.offset;
    this.UpdateScreenRect();
    // Hides showObj when the position has negative z or lies outside the rectangle. Otherwise the
    // root moves there with its local z flattened to zero.
    if ((double) this.followPosition.z < 0.0 || !this.screenRect.Contains(this.followPosition))
    {
      if (!this.showObj.activeSelf)
        return;
      this.showObj.SetActive(false);
    }
    else
    {
      if (!this.showObj.activeSelf)
        this.showObj.SetActive(true);
      this.gameObject.transform.position = this.followPosition;
      Vector3 localPosition = this.gameObject.transform.localPosition;
      localPosition.z = 0.0f;
      this.gameObject.transform.localPosition = localPosition;
    }
  }
}
