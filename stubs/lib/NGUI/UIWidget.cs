// Stands in for NGUI's UIRect and UIWidget: rectangles with size, pivot, colour, depth, anchors and a panel.
using System.Collections.Generic;
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	// One side of an anchor: a target and a point between its edges (relative) plus pixels (absolute).
	[System.Serializable]
	public class AnchorPoint
	{
		public Transform target;
		public float relative = 0f;
		public int absolute = 0;
		public AnchorPoint() { }
		public AnchorPoint(float relative) { this.relative = relative; }
		public void Set(Transform target, float relative, float absolute)
		{
			this.target = target;
			this.relative = relative;
			this.absolute = Mathf.FloorToInt(absolute + 0.5f);
		}
	}

	public enum AnchorUpdate { OnEnable, OnUpdate, OnStart }

	public AnchorPoint leftAnchor = new AnchorPoint();
	public AnchorPoint rightAnchor = new AnchorPoint(1f);
	public AnchorPoint bottomAnchor = new AnchorPoint();
	public AnchorPoint topAnchor = new AnchorPoint(1f);
	public AnchorUpdate updateAnchors = AnchorUpdate.OnUpdate;

	protected GameObject mGo;
	protected Transform mTrans;
	protected bool mStarted = false;
	protected bool mChanged = true;

	public GameObject cachedGameObject { get { if (mGo == null) mGo = gameObject; return mGo; } }
	public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } }

	public bool isAnchored { get { return isAnchoredHorizontally || isAnchoredVertically; } }
	public bool isAnchoredHorizontally { get { return leftAnchor.target || rightAnchor.target; } }
	public bool isAnchoredVertically { get { return bottomAnchor.target || topAnchor.target; } }

	public UIRect parent { get { Transform p = cachedTransform.parent; return p == null ? null : NGUITools.FindInParents<UIRect>(p); } }
	public UIRoot root { get { return NGUITools.FindInParents<UIRoot>(cachedTransform); } }

	public abstract float alpha { get; set; }
	public abstract float CalculateFinalAlpha(int frameID);
	public abstract Vector3[] localCorners { get; }
	public abstract Vector3[] worldCorners { get; }

	public virtual void Invalidate(bool includeChildren)
	{
		mChanged = true;
		if (includeChildren)
			foreach (UIRect r in GetComponentsInChildren<UIRect>()) if (r != this) r.mChanged = true;
	}

	// Anchors all four sides to the target's edges.
	public void SetAnchor(Transform t)
	{
		leftAnchor.Set(t, 0f, 0);
		rightAnchor.Set(t, 1f, 0);
		bottomAnchor.Set(t, 0f, 0);
		topAnchor.Set(t, 1f, 0);
		UpdateAnchors();
	}

	// The target's edges (left, top, right, bottom) in this rect's parent space.
	protected Vector3[] GetSides(Transform target)
	{
		Transform relativeTo = cachedTransform.parent;
		UIRect r = target.GetComponent<UIRect>();
		Vector3[] corners = null;
		if (r != null) corners = r.worldCorners;
		else
		{
			Camera cam = target.GetComponent<Camera>();
			if (cam != null) corners = cam.GetWorldCorners();
		}
		Vector3[] sides = new Vector3[4];
		if (corners == null)
		{
			Vector3 p = target.position;
			for (int i = 0; i < 4; ++i) sides[i] = p;
		}
		else
		{
			sides[0] = Vector3.Lerp(corners[0], corners[1], 0.5f);
			sides[1] = Vector3.Lerp(corners[1], corners[2], 0.5f);
			sides[2] = Vector3.Lerp(corners[2], corners[3], 0.5f);
			sides[3] = Vector3.Lerp(corners[3], corners[0], 0.5f);
		}
		if (relativeTo != null)
			for (int i = 0; i < 4; ++i) sides[i] = relativeTo.InverseTransformPoint(sides[i]);
		return sides;
	}

	public void UpdateAnchors() { if (isAnchored) OnAnchor(); }
	protected abstract void OnAnchor();

	protected virtual void Awake() { mGo = gameObject; mTrans = transform; }
	protected virtual void OnEnable() { if (updateAnchors == AnchorUpdate.OnEnable) UpdateAnchors(); if (mStarted) OnInit(); }
	protected virtual void OnInit() { mChanged = true; }
	protected virtual void OnDisable() { }
	protected void Start() { mStarted = true; OnInit(); OnStart(); if (updateAnchors != AnchorUpdate.OnUpdate) UpdateAnchors(); }
	protected virtual void OnStart() { }
	public void Update()
	{
		if (updateAnchors == AnchorUpdate.OnUpdate) UpdateAnchors();
		OnUpdate();
	}
	protected virtual void OnUpdate() { }
}

// The vertices a widget fills in; the stand-in draws nothing, so they are only counted and read back.
public class UIGeometry
{
	public List<Vector3> verts = new List<Vector3>();
	public List<Vector2> uvs = new List<Vector2>();
	public List<Color> cols = new List<Color>();
	public bool hasVertices { get { return verts.Count > 0; } }
	public void Clear() { verts.Clear(); uvs.Clear(); cols.Clear(); }
}

public class UIWidget : UIRect
{
	public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

	public delegate void OnDimensionsChanged();
	public delegate void OnPostFillCallback(UIWidget widget, int bufferOffset, List<Vector3> verts, List<Vector2> uvs, List<Color> cols);
	public delegate bool HitCheck(Vector3 worldPos);

	[SerializeField] protected Color mColor = Color.white;
	[SerializeField] protected Pivot mPivot = Pivot.Center;
	[SerializeField] protected int mWidth = 100;
	[SerializeField] protected int mHeight = 100;
	[SerializeField] protected int mDepth = 0;

	public bool autoResizeBoxCollider = false;
	public bool fillGeometry = true;

	[System.NonSerialized] public UIPanel panel;
	[System.NonSerialized] public UIDrawCall drawCall;
	[System.NonSerialized] public UIGeometry geometry = new UIGeometry();

	protected Vector3[] mCorners = new Vector3[4];
	float mFinalAlpha = 1f;
	int mAlphaFrameID = -1;

	public int width
	{
		get { return mWidth; }
		set
		{
			value = Mathf.Max(value, minWidth);
			if (mWidth == value) return;
			mWidth = value;
			DimensionsChanged();
		}
	}

	public int height
	{
		get { return mHeight; }
		set
		{
			value = Mathf.Max(value, minHeight);
			if (mHeight == value) return;
			mHeight = value;
			DimensionsChanged();
		}
	}

	public virtual int minWidth { get { return 2; } }
	public virtual int minHeight { get { return 2; } }

	public void SetDimensions(int w, int h)
	{
		w = Mathf.Max(w, minWidth);
		h = Mathf.Max(h, minHeight);
		if (mWidth == w && mHeight == h) return;
		mWidth = w;
		mHeight = h;
		DimensionsChanged();
	}

	void DimensionsChanged()
	{
		MarkAsChanged();
		if (autoResizeBoxCollider) ResizeCollider();
	}

	public Color color
	{
		get { return mColor; }
		// Any colour change invalidates the children here, while NGUI passes the change to them
		// only when alpha changes.
		set { if (mColor != value) { mColor = value; Invalidate(true); } }
	}

	public override float alpha
	{
		get { return mColor.a; }
		set { if (mColor.a != value) { mColor.a = value; Invalidate(true); } }
	}

	// Own alpha times the alpha of the rect it sits in.
	public float finalAlpha { get { return CalculateFinalAlpha(Time.frameCount); } }
	public override float CalculateFinalAlpha(int frameID)
	{
		if (mAlphaFrameID != frameID || mChanged)
		{
			mAlphaFrameID = frameID;
			UIRect pt = parent;
			mFinalAlpha = pt != null ? pt.CalculateFinalAlpha(frameID) * mColor.a : mColor.a;
		}
		return mFinalAlpha;
	}

	public override void Invalidate(bool includeChildren)
	{
		mAlphaFrameID = -1;
		base.Invalidate(includeChildren);
		if (includeChildren)
			foreach (UIWidget w in GetComponentsInChildren<UIWidget>()) w.mAlphaFrameID = -1;
	}

	public int depth
	{
		get { return mDepth; }
		set
		{
			if (mDepth == value) return;
			mDepth = value;
			// Only the panel is marked dirty here, while NGUI removes the widget and adds it again
			// so that the panel reorders it.
			if (panel != null) panel.SetDirty();
		}
	}

	public Pivot pivot
	{
		get { return mPivot; }
		set
		{
			if (mPivot == value) return;
			// The rectangle stays where it is: the position moves with the pivot.
			Vector3 before = worldCorners[0];
			mPivot = value;
			Vector3 after = worldCorners[0];
			Transform t = cachedTransform;
			// The new position is not rounded here, while NGUI rounds the resulting local x and y.
			Vector3 pos = t.position + (before - after);
			t.position = pos;
			MarkAsChanged();
		}
	}

	public Vector2 pivotOffset { get { return NGUIMath.GetPivotOffset(mPivot); } }

	/// <summary>
	/// Setting the material, texture or shader on a plain widget does nothing here, while NGUI
	/// throws.
	/// </summary>
	public virtual Material material { get { return null; } set { } }
	public virtual Texture mainTexture { get { Material mat = material; return mat != null ? mat.mainTexture : null; } set { } }
	public virtual Shader shader { get { Material mat = material; return mat != null ? mat.shader : null; } set { } }

	public Vector2 localSize { get { Vector3[] cr = localCorners; return cr[2] - cr[0]; } }

	public override Vector3[] localCorners
	{
		get
		{
			Vector2 offset = pivotOffset;
			float x0 = -offset.x * mWidth, y0 = -offset.y * mHeight;
			float x1 = x0 + mWidth, y1 = y0 + mHeight;
			mCorners[0] = new Vector3(x0, y0);
			mCorners[1] = new Vector3(x0, y1);
			mCorners[2] = new Vector3(x1, y1);
			mCorners[3] = new Vector3(x1, y0);
			return mCorners;
		}
	}

	public override Vector3[] worldCorners
	{
		get
		{
			Vector3[] lc = localCorners;
			Transform t = cachedTransform;
			Vector3[] wc = new Vector3[4];
			for (int i = 0; i < 4; ++i) wc[i] = t.TransformPoint(lc[i]);
			return wc;
		}
	}

	// Left, bottom, right, top of what the widget draws, in its own space.
	public virtual Vector4 drawingDimensions
	{
		get
		{
			Vector2 offset = pivotOffset;
			float x0 = -offset.x * mWidth, y0 = -offset.y * mHeight;
			return new Vector4(x0, y0, x0 + mWidth, y0 + mHeight);
		}
	}

	public virtual void MarkAsChanged()
	{
		mChanged = true;
		if (panel != null && enabled && NGUITools.GetActive(gameObject)) panel.SetDirty();
	}

	/// <summary>
	/// Only the position is rounded here, while NGUI also sets the local scale back to plus or
	/// minus one.
	/// </summary>
	public virtual void MakePixelPerfect()
	{
		Vector3 pos = cachedTransform.localPosition;
		pos.x = Mathf.Round(pos.x);
		pos.y = Mathf.Round(pos.y);
		pos.z = Mathf.Round(pos.z);
		cachedTransform.localPosition = pos;
	}

	// A box collider on the widget takes the widget's rectangle.
	public void ResizeCollider()
	{
		// Only a 3D box collider is resized here, while NGUI also fits a BoxCollider2D.
		BoxCollider box = GetComponent<BoxCollider>();
		if (box == null) return;
		Vector4 dr = drawingDimensions;
		box.center = new Vector3((dr.x + dr.z) * 0.5f, (dr.y + dr.w) * 0.5f, box.center.z);
		box.size = new Vector3(dr.z - dr.x, dr.w - dr.y, box.size.z);
	}

	public UIPanel CreatePanel()
	{
		// A widget with no panel above it stays without one here, while NGUI can create a panel
		// for it and waits until the widget has started.
		if (panel == null && enabled && NGUITools.GetActive(gameObject))
		{
			panel = NGUITools.FindInParents<UIPanel>(cachedGameObject);
			if (panel != null) panel.AddWidget(this);
		}
		return panel;
	}

	public void RemoveFromPanel()
	{
		if (panel != null)
		{
			panel.RemoveWidget(this);
			panel = null;
		}
		drawCall = null;
	}

	// Called when the widget moves to another parent.
	public void ParentHasChanged()
	{
		if (panel == null) return;
		UIPanel p = NGUITools.FindInParents<UIPanel>(cachedGameObject);
		if (p != panel)
		{
			RemoveFromPanel();
			CreatePanel();
		}
	}

	protected override void OnInit()
	{
		base.OnInit();
		RemoveFromPanel();
		CreatePanel();
		if (autoResizeBoxCollider) ResizeCollider();
	}

	protected override void OnEnable()
	{
		base.OnEnable();
		CreatePanel();
	}

	protected override void OnDisable()
	{
		RemoveFromPanel();
		base.OnDisable();
	}

	void OnDestroy() { RemoveFromPanel(); }

	protected override void OnUpdate()
	{
		if (panel == null) CreatePanel();
		else ParentHasChanged();
	}

	// Puts the rectangle between the anchor targets' sides.
	protected override void OnAnchor()
	{
		Transform t = cachedTransform;
		Vector3 pos = t.localPosition;
		Vector2 pvt = pivotOffset;
		float lt = pos.x - pvt.x * mWidth, rt = lt + mWidth;
		float bt = pos.y - pvt.y * mHeight, tt = bt + mHeight;
		if (leftAnchor.target) { Vector3[] s = GetSides(leftAnchor.target); lt = Mathf.Lerp(s[0].x, s[2].x, leftAnchor.relative) + leftAnchor.absolute; }
		if (rightAnchor.target) { Vector3[] s = GetSides(rightAnchor.target); rt = Mathf.Lerp(s[0].x, s[2].x, rightAnchor.relative) + rightAnchor.absolute; }
		if (bottomAnchor.target) { Vector3[] s = GetSides(bottomAnchor.target); bt = Mathf.Lerp(s[3].y, s[1].y, bottomAnchor.relative) + bottomAnchor.absolute; }
		if (topAnchor.target) { Vector3[] s = GetSides(topAnchor.target); tt = Mathf.Lerp(s[3].y, s[1].y, topAnchor.relative) + topAnchor.absolute; }
		int w = Mathf.Max(Mathf.FloorToInt(rt - lt + 0.5f), minWidth);
		int h = Mathf.Max(Mathf.FloorToInt(tt - bt + 0.5f), minHeight);
		Vector3 np = new Vector3(Mathf.Lerp(lt, rt, pvt.x), Mathf.Lerp(bt, tt, pvt.y), pos.z);
		if (np != pos) t.localPosition = np;
		SetDimensions(w, h);
	}

	// Depth first, then material, as draw calls are ordered.
	static public int CompareFunc(UIWidget left, UIWidget right)
	{
		if (left.mDepth < right.mDepth) return -1;
		if (left.mDepth > right.mDepth) return 1;
		Material lm = left.material, rm = right.material;
		if (lm == rm) return 0;
		if (lm == null) return 1;
		if (rm == null) return -1;
		return lm.GetInstanceID() < rm.GetInstanceID() ? -1 : 1;
	}

	// Fills the widget's vertices; plain widgets draw nothing.
	public virtual void OnFill(List<Vector3> verts, List<Vector2> uvs, List<Color> cols) { }

	public bool UpdateGeometry()
	{
		if (!mChanged) return false;
		mChanged = false;
		geometry.Clear();
		if (fillGeometry) OnFill(geometry.verts, geometry.uvs, geometry.cols);
		return true;
	}
}
