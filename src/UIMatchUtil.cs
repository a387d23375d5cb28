/*
 * Sets the NGUI UIRoot scaling from the screen's aspect ratio and shows mask bars when the UI area
 * passes a fixed size. It reruns on each screen resize, then refreshes the safe-area and anchor
 * components. Wide screens fit the height and get left and right bars; other screens fit the width
 * and get top and bottom bars. The UIRoot and all five mask references must be set.
 */
using UnityEngine;

public class UIMatchUtil : MonoBehaviour
{
    public int width = 1280;
    public int height = 720;
    public int pcWebWidth = 1420;
    public int pcWebHeight = 800;
    UICamera uiCamera;
    public bool testWebPPI = false;
    public float baseHeightThreshold = 1.7f;
	public float baseHeightThresholdMax = 2.2f;

    public UIPanel mask = null;
    public UITexture upMask = null;
    public UITexture downMask = null;
    public UITexture leftMask = null;
    public UITexture rightMask = null;

    void Start()
    {

    }

    void Awake()
    {
        Apply();
	    UICamera.onScreenResize += Apply;
    }

    public void UpdateNow()
    {
        Apply();
    }

    void Apply()
    {
	    int width = this.width;
        int height = this.height;

        float rate = (float)(Screen.width) / (float)(Screen.height);
        UIRoot uiRoot = gameObject.GetComponent<UIRoot>();

        uiRoot.scalingStyle = UIRoot.Scaling.Constrained;
        // At 1.7 or wider, e.g. 1920x1080, which gives 1.78, the height is fixed at 720 UI units.
        if (rate >= baseHeightThreshold)
        {
            uiRoot.manualHeight = height;
            uiRoot.fitHeight = true;
            uiRoot.fitWidth = false;

            mask.gameObject.SetActive(false);
            int totalWidth = Mathf.CeilToInt((float)(uiRoot.activeHeight) / Screen.height * Screen.width);
            if (totalWidth > 1600 + 160)
            {
                mask.gameObject.SetActive(true);
                upMask.gameObject.SetActive(false);
                downMask.gameObject.SetActive(false);
                leftMask.gameObject.SetActive(true);
                rightMask.gameObject.SetActive(true);

                // Each side bar covers half the width beyond 1760, plus 2. With activeHeight 720
                // on a 3200x1080 screen, totalWidth is 2134 and each bar is (2134 - 1760) / 2 + 2
                // = 189 wide.
                int widthDiff = (totalWidth - 160 - 1600) / 2 + 2;
                int heightDiff = uiRoot.activeHeight + 2;
                leftMask.SetDimensions(widthDiff, heightDiff);
                rightMask.SetDimensions(widthDiff, heightDiff);
            }
            else
            {
                mask.gameObject.SetActive(false);
            }
        }
        else
        {
            uiRoot.manualWidth = width;
            uiRoot.fitWidth = true;
            uiRoot.fitHeight = false;

            if (uiRoot.activeHeight > 800 + 160)
            {
                mask.gameObject.SetActive(true);
                upMask.gameObject.SetActive(true);
                downMask.gameObject.SetActive(true);
                leftMask.gameObject.SetActive(false);
                rightMask.gameObject.SetActive(false);

                int widthDiff = Mathf.CeilToInt((float)(uiRoot.activeHeight) / Screen.height * Screen.width) + 10;
                // Each bar covers half the height beyond 960, plus 5, e.g. activeHeight 1000 gives
                // (1000 - 960) / 2 + 5 = 25. Each bar spans the UI width plus 10.
                int heightDiff = (uiRoot.activeHeight - 800 - 160) / 2 + 5;
                upMask.SetDimensions(widthDiff, heightDiff);
                downMask.SetDimensions(widthDiff, heightDiff);
            }
            else
            {
                mask.gameObject.SetActive(false);
            }
        }
        UISafeArea.UpdateAll();
        UIAnchorAutoUpdate.UpdateAll();
    }

    void OnDestroy()
    {
        UICamera.onScreenResize -= Apply;
    }

    void Update()
    {

    }
}
