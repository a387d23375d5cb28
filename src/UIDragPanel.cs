/*
 * Lets the player drag a UI panel by its content while keeping the content inside the screen area
 * of the enclosing UIRoot. A press on contentTrans records which touch started the drag and where
 * it grabbed the panel. It then measures the visible area and the content bounds in the parent's
 * local space. Each drag event from that same touch moves the panel so the grabbed point follows
 * the pointer, then clamps it. Dragging depends on a press having run first, because the offsets
 * and bounds are only refreshed there.
 */
using UnityEngine;

public class UIDragPanel : MonoBehaviour
{
    public static Vector3[] helpsVec = new Vector3[4];

    private Transform parentTrans;
    private Bounds viewBounds;
    private Bounds bounds;
    private Vector3 minOffset;
    private Vector3 maxOffset;
    private Vector3 originalOffset;

    private Transform rootTrans;

    public Transform contentTrans;

    int touchId; // the id of first touch on this dragPanel

    bool isCalculateChildRect;

    void Start()
    {
    }

    void Awake()
    {
        if (contentTrans == null) contentTrans = transform;
        AddEvent();
    }

    void OnDestroy()
    {
        ClearEvent();
        contentTrans = null;
    }

    void AddEvent()
    {
        UIEventListener.Get(contentTrans.gameObject).onDrag += HandlerOnDrag;
        UIEventListener.Get(contentTrans.gameObject).onPress += HanlderOnPress;
    }

    void ClearEvent()
    {
        UIEventListener.Get(contentTrans.gameObject).onDrag -= HandlerOnDrag;
        UIEventListener.Get(contentTrans.gameObject).onPress -= HanlderOnPress;
    }
    //鼠标按下
    public virtual void HanlderOnPress(GameObject sourceObj, bool isPressed)
    {
        // Presses reported with touch IDs -2 and -3 are ignored, so they never set touchId, the
        // grab offset or the bounds.
        if (UICamera.currentTouchID == -2 || UICamera.currentTouchID == -3)
        {
            return;
        }

        if (!enabled || !gameObject.activeInHierarchy || !isPressed)
        {
            return;
        }
        touchId = UICamera.currentTouchID;

        Vector3 touchPos;
        UITools.ScreenPointToLocalPointInTransform(transform.parent, UICamera.currentTouch.pos, UICamera.currentCamera, out touchPos);
        // Distance from the panel's position to the grabbed point. Keeping it means the panel's
        // origin does not snap to the pointer when dragging starts.
        originalOffset = touchPos - transform.localPosition;

        UpdateBounds();
    }

    void UpdateBounds()
    {
        UIRect uiRect = NGUITools.FindInParents<UIRoot>(gameObject).GetComponent<UIRect>();
        rootTrans = uiRect.transform;

        helpsVec = uiRect.worldCorners;
        Vector3 vMin = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
        Vector3 vMax = new Vector3(float.MinValue, float.MinValue, float.MinValue);
        for (int i = 0; i < helpsVec.Length; i++)
        {
            Vector3 v = helpsVec[i];
            v = transform.parent.InverseTransformPoint(v);
            vMin = Vector3.Min(v, vMin);
            vMax = Vector3.Max(v, vMax);
        }
        viewBounds = new Bounds();
        viewBounds.SetMinMax(vMin, vMax);

        bounds = NGUIMath.CalculateRelativeWidgetBounds(transform.parent, contentTrans);
        //bounds边界起点是从左下角的，min在左下角，max在右上角
        minOffset = bounds.min - transform.localPosition;
        maxOffset = bounds.max - transform.localPosition;
    }

    public void HandlerOnDrag(GameObject obj, Vector2 delta)
    {        
        if (!enabled || !gameObject.activeInHierarchy || UICamera.currentTouchID != touchId)
        {
            return;
        }
        // Makes NGUI judge the later click by how far the touch moved, so a drag does not also
        // count as a click on release.
        UICamera.currentTouch.clickNotification = UICamera.ClickNotification.BasedOnDelta;
        
        Vector3 touchPos;
        UITools.ScreenPointToLocalPointInTransform(transform.parent, UICamera.currentTouch.pos, UICamera.currentCamera, out touchPos);
        transform.localPosition = touchPos - originalOffset;
        ClampPosition();
    }

    void ClampPosition()
    {
        // Gives the allowed panel positions. For a view from x -640 to 640 and content edges 100
        // left and 100 right of the panel, x may range from -540 to 540. If the content is wider
        // than the view the range comes out inverted, so the ends are swapped. The check is made
        // on x and y separately.
        Vector3 vMin = viewBounds.min - minOffset;
        Vector3 vMax = viewBounds.max - maxOffset;
        if (vMin.x > vMax.x)
        {
            float t = vMin.x;
            vMin.x = vMax.x;
            vMax.x = t;
        }
        if (vMin.y > vMax.y)
        {
            float t = vMin.y;
            vMin.y = vMax.y;
            vMax.y = t;
        }

        Vector3 calculatePos = transform.localPosition;
        calculatePos.x = Mathf.Clamp(transform.localPosition.x, vMin.x, vMax.x);
        calculatePos.y = Mathf.Clamp(transform.localPosition.y, vMin.y, vMax.y);
        transform.localPosition = calculatePos;
    }
}
