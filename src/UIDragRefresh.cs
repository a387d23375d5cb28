/*
 * Pull-to-refresh for the UIScrollView on the same object. When a drag ends with the content
 * pulled past one end of the clipped area by more than pullDistance, fnOnRefresh runs. dragMode
 * picks the end that is watched: Bottom, past the last item (to load more), or Top, before the
 * first one.
 */
using UnityEngine;

public class UIDragRefresh : MonoBehaviour
{
    public enum DragMode
    {
        Bottom,
        Top,
    }

    public DragMode dragMode = DragMode.Bottom;

    public System.Action fnOnRefresh;

    private const float pullDistance = 50f;

    private UIScrollView mScrollView;

    void Awake()
    {
        mScrollView = GetComponent<UIScrollView>();
        mScrollView.onDragFinished += OnDragFinished;
    }

    void OnDestroy()
    {
        if (mScrollView != null)
        {
            mScrollView.onDragFinished -= OnDragFinished;
        }
    }

    private void OnDragFinished()
    {
        if (fnOnRefresh == null || mScrollView.panel == null)
        {
            return;
        }
        // The offset that would bring the content back inside the clipped area tells how far it
        // was pulled: content pulled up past its end needs to come down, and the other way round.
        Bounds b = mScrollView.bounds;
        Vector3 back = mScrollView.panel.CalculateConstrainOffset(b.min, b.max);
        float pulled = mScrollView.canMoveVertically ? -back.y : back.x;
        if (dragMode == DragMode.Top)
        {
            pulled = -pulled;
        }
        if (pulled > pullDistance)
        {
            fnOnRefresh();
        }
    }
}
