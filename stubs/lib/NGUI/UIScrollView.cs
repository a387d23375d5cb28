// Stands in for NGUI's scrolling and layout: UIScrollView, UIDragScrollView, SpringPanel, UIGrid, UITable, UIWrapContent, UICenterOnChild.
using System.Collections.Generic;
using UnityEngine;

// Scrolls the content of the clipped panel on the same object: the panel moves one way and its clip offset the other.
public class UIScrollView : MonoBehaviour
{
	public enum Movement { Horizontal, Vertical, Unrestricted, Custom }
	public enum DragEffect { None, Momentum, MomentumAndSpring }
	public delegate void OnDragNotification();

	public Movement movement = Movement.Horizontal;
	public DragEffect dragEffect = DragEffect.MomentumAndSpring;
	public bool restrictWithinPanel = true;
	public bool constrainOnDrag = false;
	/// <summary>
	/// This stub never reads smoothDragStart or iOSDragEmulation. In NGUI, smoothDragStart keeps
	/// the content from jumping by the drag threshold when a drag begins. In NGUI, iOSDragEmulation
	/// halves movement and momentum while the content is dragged past its bounds.
	/// </summary>
	public bool smoothDragStart = true;
	public bool iOSDragEmulation = true;
	public float momentumAmount = 35f;
	public Vector2 customMovement = new Vector2(1f, 0f);
	public UIProgressBar horizontalScrollBar;
	public UIProgressBar verticalScrollBar;

	public OnDragNotification onDragStarted;
	public OnDragNotification onDragFinished;

	protected Transform mTrans;
	protected UIPanel mPanel;
	protected Vector3 mMomentum = Vector3.zero;
	protected float mScroll = 0f;
	protected Vector3 mLastPos;
	protected bool mPressed = false;
	protected bool mDragStarted = false;
	protected Bounds mBounds;
	protected bool mCalculatedBounds = false;

	public UIPanel panel { get { return mPanel; } }

	// The widgets under the view, in the panel's space.
	public virtual Bounds bounds
	{
		get
		{
			if (!mCalculatedBounds)
			{
				mCalculatedBounds = true;
				mTrans = transform;
				mBounds = NGUIMath.CalculateRelativeWidgetBounds(mTrans, mTrans);
			}
			return mBounds;
		}
	}

	public bool canMoveHorizontally { get { return movement == Movement.Horizontal || movement == Movement.Unrestricted || (movement == Movement.Custom && customMovement.x != 0f); } }
	public bool canMoveVertically { get { return movement == Movement.Vertical || movement == Movement.Unrestricted || (movement == Movement.Custom && customMovement.y != 0f); } }

	void Awake()
	{
		mTrans = transform;
		mPanel = GetComponent<UIPanel>();
		if (mPanel != null && mPanel.clipping == UIDrawCall.Clipping.None)
		{
			mPanel.clipping = UIDrawCall.Clipping.ConstrainButDontClip;
		}
	}

	void Start()
	{
		if (horizontalScrollBar != null) EventDelegate.Add(horizontalScrollBar.onChange, OnScrollBar);
		if (verticalScrollBar != null) EventDelegate.Add(verticalScrollBar.onChange, OnScrollBar);
		UpdateScrollbars(true);
	}

	public void InvalidateBounds() { mCalculatedBounds = false; }

	public bool RestrictWithinBounds(bool instant) { return RestrictWithinBounds(instant, true, true); }

	// Moves the content back inside the clipped area, at once or with a spring.
	public virtual bool RestrictWithinBounds(bool instant, bool horizontal, bool vertical)
	{
		if (mPanel == null) return false;
		Bounds b = bounds;
		Vector3 constraint = mPanel.CalculateConstrainOffset(b.min, b.max);
		if (!horizontal) constraint.x = 0f;
		if (!vertical) constraint.y = 0f;
		if (constraint.sqrMagnitude > 0.1f)
		{
			if (!instant && dragEffect == DragEffect.MomentumAndSpring)
			{
				Vector3 pos = mTrans.localPosition + constraint;
				pos.x = Mathf.Round(pos.x);
				pos.y = Mathf.Round(pos.y);
				SpringPanel.Begin(mPanel.gameObject, pos, 8f);
			}
			else
			{
				MoveRelative(constraint);
				if (Mathf.Abs(constraint.x) > 0.01f) mMomentum.x = 0f;
				if (Mathf.Abs(constraint.y) > 0.01f) mMomentum.y = 0f;
				mScroll = 0f;
			}
			return true;
		}
		return false;
	}

	public void DisableSpring()
	{
		SpringPanel sp = GetComponent<SpringPanel>();
		if (sp != null) sp.enabled = false;
	}

	// Sets the scroll bars from where the clipped area sits over the content.
	public void UpdateScrollbars(bool recalculateBounds)
	{
		if (mPanel == null) return;
		if (recalculateBounds) mCalculatedBounds = false;
		if (horizontalScrollBar == null && verticalScrollBar == null) return;
		Bounds b = bounds;
		Vector4 cr = mPanel.finalClipRegion;
		if (horizontalScrollBar != null) SetBar(horizontalScrollBar, cr.x - cr.z * 0.5f - b.min.x, b.size.x, cr.z);
		if (verticalScrollBar != null) SetBar(verticalScrollBar, b.max.y - (cr.y + cr.w * 0.5f), b.size.y, cr.w);
	}

	bool mIgnoreCallbacks = false;
	void SetBar(UIProgressBar bar, float scrolled, float content, float view)
	{
		mIgnoreCallbacks = true;
		float free = content - view;
		bar.value = free > 0f ? Mathf.Clamp01(scrolled / free) : 0f;
		UIScrollBar sb = bar as UIScrollBar;
		if (sb != null) sb.barSize = content > 0f ? Mathf.Clamp01(view / content) : 1f;
		mIgnoreCallbacks = false;
	}

	void OnScrollBar()
	{
		if (mIgnoreCallbacks) return;
		float x = horizontalScrollBar != null ? horizontalScrollBar.value : 0f;
		float y = verticalScrollBar != null ? verticalScrollBar.value : 0f;
		SetDragAmount(x, y, false);
	}

	// Puts the clipped area at x (left to right) and y (top to bottom) across the content.
	public virtual void SetDragAmount(float x, float y, bool updateScrollbars)
	{
		if (mPanel == null) mPanel = GetComponent<UIPanel>();
		DisableSpring();
		Bounds b = bounds;
		if (b.min.x == b.max.x || b.min.y == b.max.y) return;
		Vector4 cr = mPanel.finalClipRegion;
		float hx = cr.z * 0.5f, hy = cr.w * 0.5f;
		float left = b.min.x + hx, right = b.max.x - hx;
		float bottom = b.min.y + hy, top = b.max.y - hy;
		if (mPanel.clipping == UIDrawCall.Clipping.SoftClip)
		{
			left -= mPanel.clipSoftness.x;
			right += mPanel.clipSoftness.x;
			bottom -= mPanel.clipSoftness.y;
			top += mPanel.clipSoftness.y;
		}
		Vector3 move = Vector3.zero;
		if (canMoveHorizontally) move.x = cr.x - Mathf.Lerp(left, right, x);
		if (canMoveVertically) move.y = cr.y - Mathf.Lerp(top, bottom, y);
		MoveRelative(move);
		if (updateScrollbars) UpdateScrollbars(false);
	}

	// Measures the content again and puts the view where the scroll bars say (the start without bars).
	public virtual void UpdatePosition()
	{
		mCalculatedBounds = false;
		float x = horizontalScrollBar != null ? horizontalScrollBar.value : 0f;
		float y = verticalScrollBar != null ? verticalScrollBar.value : 0f;
		SetDragAmount(x, y, false);
		UpdateScrollbars(true);
	}

	// Scrolls back to the start of the content.
	[ContextMenu("Reset Clipping Position")]
	public void ResetPosition()
	{
		mCalculatedBounds = false;
		SetDragAmount(0f, 0f, false);
		SetDragAmount(0f, 0f, true);
	}

	public virtual void MoveRelative(Vector3 relative)
	{
		mTrans.localPosition += relative;
		Vector2 co = mPanel.clipOffset;
		co.x -= relative.x;
		co.y -= relative.y;
		mPanel.clipOffset = co;
		UpdateScrollbars(false);
	}

	public void MoveAbsolute(Vector3 absolute)
	{
		Vector3 a = mTrans.InverseTransformPoint(absolute);
		Vector3 b = mTrans.InverseTransformPoint(Vector3.zero);
		MoveRelative(a - b);
	}

	public void Press(bool pressed)
	{
		if (!enabled || !NGUITools.GetActive(gameObject)) return;
		if (pressed)
		{
			mMomentum = Vector3.zero;
			mScroll = 0f;
			DisableSpring();
			mLastPos = Vector3.zero;
			mPressed = true;
			mDragStarted = false;
		}
		else if (mPressed)
		{
			mPressed = false;
			if (restrictWithinPanel && mPanel.clipping != UIDrawCall.Clipping.None)
				RestrictWithinBounds(dragEffect == DragEffect.None, canMoveHorizontally, canMoveVertically);
			if (mDragStarted)
			{
				mDragStarted = false;
				if (onDragFinished != null) onDragFinished();
			}
		}
	}

	// Follows the current touch: its screen movement becomes a world offset on the allowed axes.
	public void Drag()
	{
		if (!mPressed || !enabled || !NGUITools.GetActive(gameObject) || UICamera.currentTouch == null) return;
		if (!mDragStarted)
		{
			mDragStarted = true;
			if (onDragStarted != null) onDragStarted();
		}
		Camera cam = UICamera.currentCamera;
		Vector2 pos = UICamera.currentTouch.pos;
		// Screen movement becomes world movement through ScreenToWorldPoint here, or stays raw
		// pixels when there is no camera; NGUI instead casts the touch ray onto a plane through
		// the view.
		Vector3 offset = cam == null ? (Vector3)UICamera.currentTouch.delta
			: cam.ScreenToWorldPoint(pos) - cam.ScreenToWorldPoint(pos - UICamera.currentTouch.delta);
		offset = mTrans.InverseTransformDirection(offset);
		if (movement == Movement.Horizontal) { offset.y = 0f; offset.z = 0f; }
		else if (movement == Movement.Vertical) { offset.x = 0f; offset.z = 0f; }
		else if (movement == Movement.Unrestricted) offset.z = 0f;
		else offset.Scale(customMovement);
		offset = mTrans.TransformDirection(offset);
		if (dragEffect == DragEffect.None) mMomentum = Vector3.zero;
		else mMomentum = Vector3.Lerp(mMomentum, mMomentum + offset * (0.01f * momentumAmount), 0.67f);
		MoveAbsolute(offset);
		if (constrainOnDrag && restrictWithinPanel && mPanel.clipping != UIDrawCall.Clipping.None && dragEffect != DragEffect.MomentumAndSpring)
			RestrictWithinBounds(true, canMoveHorizontally, canMoveVertically);
	}

	// After a release, the content coasts on its momentum and settles back inside.
	void LateUpdate()
	{
		if (mPressed || mPanel == null) return;
		if (mMomentum.sqrMagnitude > 0.0001f)
		{
			float delta = RealTime.deltaTime;
			Vector3 step = mMomentum * Mathf.Min(1f, delta * 9f);
			mMomentum -= step;
			MoveAbsolute(step);
			if (restrictWithinPanel && mPanel.clipping != UIDrawCall.Clipping.None) RestrictWithinBounds(false, canMoveHorizontally, canMoveVertically);
			if (mMomentum.sqrMagnitude <= 0.0001f) mMomentum = Vector3.zero;
		}
	}
}

// Passes press and drag events on an item to its scroll view.
public class UIDragScrollView : MonoBehaviour
{
	public UIScrollView scrollView;

	void Start()
	{
		if (scrollView == null) scrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
	}

	void OnPress(bool pressed)
	{
		if (scrollView != null && enabled && NGUITools.GetActive(gameObject)) scrollView.Press(pressed);
	}

	void OnDrag(Vector2 delta)
	{
		if (scrollView != null && NGUITools.GetActive(this)) scrollView.Drag();
	}
}

// Springs a panel to a target position, moving its clip offset along so the view stays put.
public class SpringPanel : MonoBehaviour
{
	public delegate void OnFinished();

	public Vector3 target = Vector3.zero;
	public float strength = 10f;
	public OnFinished onFinished;

	UIPanel mPanel;
	Transform mTrans;
	UIScrollView mDrag;

	void Start()
	{
		mPanel = GetComponent<UIPanel>();
		mDrag = GetComponent<UIScrollView>();
		mTrans = transform;
	}

	void Update()
	{
		if (mPanel == null) Start();
		float delta = RealTime.deltaTime;
		Vector3 before = mTrans.localPosition;
		Vector3 after = NGUIMath.SpringLerp(before, target, strength, delta);
		if ((after - target).sqrMagnitude < 0.01f)
		{
			after = target;
			enabled = false;
		}
		mTrans.localPosition = after;
		Vector3 offset = after - before;
		Vector2 cr = mPanel.clipOffset;
		cr.x -= offset.x;
		cr.y -= offset.y;
		mPanel.clipOffset = cr;
		if (mDrag != null) mDrag.UpdateScrollbars(false);
		if (!enabled && onFinished != null) onFinished();
	}

	static public SpringPanel Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPanel sp = go.GetComponent<SpringPanel>();
		if (sp == null) sp = go.AddComponent<SpringPanel>();
		sp.target = pos;
		sp.strength = strength;
		sp.onFinished = null;
		sp.enabled = true;
		return sp;
	}
}

// Lays its children out in cells, row by row or column by column.
public class UIGrid : UIWidgetContainer
{
	public enum Arrangement { Horizontal, Vertical, CellSnap }
	public delegate void OnReposition();

	public Arrangement arrangement = Arrangement.Horizontal;
	public int maxPerLine = 0;
	public float cellWidth = 200f;
	public float cellHeight = 200f;
	public bool hideInactive = false;
	public OnReposition onReposition;

	protected bool mReposition = false;

	public List<Transform> GetChildList()
	{
		Transform myTrans = transform;
		List<Transform> list = new List<Transform>();
		for (int i = 0; i < myTrans.childCount; ++i)
		{
			Transform t = myTrans.GetChild(i);
			if (!hideInactive || t.gameObject.activeSelf) list.Add(t);
		}
		return list;
	}

	protected virtual void Start() { Reposition(); }

	protected virtual void Update() { if (mReposition) Reposition(); }

	[ContextMenu("Execute")]
	public virtual void Reposition()
	{
		mReposition = false;
		ResetPosition(GetChildList());
		if (onReposition != null) onReposition();
	}

	protected virtual void ResetPosition(List<Transform> list)
	{
		mReposition = false;
		int x = 0, y = 0;
		for (int i = 0; i < list.Count; ++i)
		{
			Transform t = list[i];
			float z = t.localPosition.z;
			// CellSnap takes the column-by-column branch here; NGUI instead snaps each child to
			// the nearest multiple of the cell size.
			t.localPosition = arrangement == Arrangement.Horizontal
				? new Vector3(cellWidth * x, -cellHeight * y, z)
				: new Vector3(cellWidth * y, -cellHeight * x, z);
			if (++x >= maxPerLine && maxPerLine > 0)
			{
				x = 0;
				++y;
			}
		}
	}
}

// Lays its children out in columns, each cell as large as its widgets.
public class UITable : UIWidgetContainer
{
	public delegate void OnReposition();

	public int columns = 0;
	public Vector2 padding = Vector2.zero;
	public bool hideInactive = true;
	public OnReposition onReposition;

	protected bool mReposition = false;

	protected virtual void Start() { Reposition(); }
	protected virtual void LateUpdate() { if (mReposition) Reposition(); }

	[ContextMenu("Execute")]
	public virtual void Reposition()
	{
		mReposition = false;
		Transform myTrans = transform;
		float x = 0f, y = 0f, rowHeight = 0f;
		int col = 0;
		for (int i = 0; i < myTrans.childCount; ++i)
		{
			Transform t = myTrans.GetChild(i);
			if (hideInactive && !t.gameObject.activeSelf) continue;
			Bounds b = NGUIMath.CalculateRelativeWidgetBounds(t);
			t.localPosition = new Vector3(x + padding.x - b.min.x, y - padding.y - b.max.y, t.localPosition.z);
			// Each cell starts where the previous child's own width ended, so cells in one column
			// line up only when their widths match; NGUI makes each column as wide as its widest
			// cell.
			x += b.size.x + padding.x * 2f;
			rowHeight = Mathf.Max(rowHeight, b.size.y + padding.y * 2f);
			if (++col >= columns && columns > 0)
			{
				col = 0;
				x = 0f;
				y -= rowHeight;
				rowHeight = 0f;
			}
		}
		if (onReposition != null) onReposition();
	}
}

// Reuses a few children for a long scrolled list: a child that leaves one end of the view moves
// to the other and is told its new index.
public class UIWrapContent : MonoBehaviour
{
	public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);

	public int itemSize = 100;
	public OnInitializeItem onInitializeItem;

	Transform mTrans;
	UIPanel mPanel;
	UIScrollView mScroll;
	bool mHorizontal = false;
	List<Transform> mChildren = new List<Transform>();

	protected virtual void Start()
	{
		mTrans = transform;
		mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
		mScroll = mPanel == null ? null : mPanel.GetComponent<UIScrollView>();
		if (mScroll != null) mHorizontal = mScroll.movement == UIScrollView.Movement.Horizontal;
		if (mPanel != null) mPanel.onClipMove += OnMove;
		SortBasedOnScrollMovement();
		WrapContent();
	}

	void OnDestroy() { if (mPanel != null) mPanel.onClipMove -= OnMove; }

	void OnMove(UIPanel panel) { WrapContent(); }

	// Lines the children up one itemSize apart from the start.
	public void SortBasedOnScrollMovement()
	{
		mChildren.Clear();
		// Children stay in sibling order here; NGUI's version first sorts them by their position
		// along the scroll axis.
		for (int i = 0; i < mTrans.childCount; ++i) mChildren.Add(mTrans.GetChild(i));
		for (int i = 0; i < mChildren.Count; ++i)
		{
			Transform t = mChildren[i];
			t.localPosition = mHorizontal ? new Vector3(i * itemSize, 0f, 0f) : new Vector3(0f, -i * itemSize, 0f);
			UpdateItem(t, i);
		}
	}

	public void WrapContent()
	{
		if (mPanel == null || mChildren.Count == 0) return;
		float extents = itemSize * mChildren.Count * 0.5f;
		Vector3[] corners = mPanel.worldCorners;
		Vector3 center = mTrans.InverseTransformPoint(Vector3.Lerp(corners[0], corners[2], 0.5f));
		for (int i = 0; i < mChildren.Count; ++i)
		{
			Transform t = mChildren[i];
			Vector3 pos = t.localPosition;
			float distance = mHorizontal ? pos.x - center.x : pos.y - center.y;
			if (distance < -extents) { if (mHorizontal) pos.x += extents * 2f; else pos.y += extents * 2f; }
			else if (distance > extents) { if (mHorizontal) pos.x -= extents * 2f; else pos.y -= extents * 2f; }
			else continue;
			t.localPosition = pos;
			UpdateItem(t, i);
		}
	}

	protected virtual void UpdateItem(Transform item, int index)
	{
		if (onInitializeItem == null) return;
		int realIndex = mHorizontal ? Mathf.RoundToInt(item.localPosition.x / itemSize) : Mathf.RoundToInt(-item.localPosition.y / itemSize);
		onInitializeItem(item.gameObject, index, realIndex);
	}
}

/// <summary>
/// Only the callback type exists in this stub; NGUI's component also springs the scroll view when a
/// drag ends, so that the child nearest the centre sits in the middle.
/// </summary>
public class UICenterOnChild : MonoBehaviour
{
	public delegate void OnCenterCallback(GameObject centeredObject);
}
