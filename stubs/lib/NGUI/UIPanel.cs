// Stands in for NGUI's UIPanel, UIDrawCall and UIRoot: panel depth, clipping, draw calls with render queues, root scale.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Panels register in a static list sorted by depth and then by instance id, and the first panel in
/// that list calls UpdateAll from its LateUpdate, which walks the list and hands out render queues
/// from 3000 upwards. Each panel regroups its widgets into UIDrawCall batches when it is marked
/// dirty. The clip properties work out the visible rectangle from the clip range and offset, or,
/// without clipping, from the screen size scaled by UIRoot.
/// </summary>
public class UIPanel : UIRect
{
	public enum RenderQueue { Automatic, StartAt, Explicit }

	public delegate void OnGeometryUpdated();
	public delegate void OnClippingMoved(UIPanel panel);
	public delegate Material OnCreateMaterial(UIWidget widget, Material mat);

	// Every enabled panel, kept in drawing order.
	static public List<UIPanel> list = new List<UIPanel>();

	public RenderQueue renderQueue = RenderQueue.Automatic;
	public int startingRenderQueue = 3000;
	[System.NonSerialized] public List<UIWidget> widgets = new List<UIWidget>();
	[System.NonSerialized] public List<UIDrawCall> drawCalls = new List<UIDrawCall>();
	public OnClippingMoved onClipMove;

	[SerializeField] float mAlpha = 1f;
	[SerializeField] UIDrawCall.Clipping mClipping = UIDrawCall.Clipping.None;
	[SerializeField] Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
	[SerializeField] Vector2 mClipSoftness = new Vector2(4f, 4f);
	[SerializeField] Vector2 mClipOffset = Vector2.zero;
	[SerializeField] int mDepth = 0;

	bool mRebuild = true;
	Vector3[] mCorners = new Vector3[4];

	static public int CompareFunc(UIPanel a, UIPanel b)
	{
		if (a != b && a != null && b != null)
		{
			if (a.mDepth < b.mDepth) return -1;
			if (a.mDepth > b.mDepth) return 1;
			return a.GetInstanceID() < b.GetInstanceID() ? -1 : 1;
		}
		return 0;
	}

	public int depth
	{
		get { return mDepth; }
		set
		{
			if (mDepth == value) return;
			mDepth = value;
			list.Sort(CompareFunc);
		}
	}

	public override float alpha
	{
		get { return mAlpha; }
		set
		{
			float val = Mathf.Clamp01(value);
			if (mAlpha == val) return;
			mAlpha = val;
			Invalidate(true);
		}
	}

	public override float CalculateFinalAlpha(int frameID)
	{
		UIRect pt = parent;
		return pt != null ? pt.CalculateFinalAlpha(frameID) * mAlpha : mAlpha;
	}

	public UIDrawCall.Clipping clipping
	{
		get { return mClipping; }
		set { if (mClipping != value) { mClipping = value; SetDirty(); } }
	}

	public bool hasClipping { get { return mClipping == UIDrawCall.Clipping.SoftClip || mClipping == UIDrawCall.Clipping.TextureMask; } }

	// Clipping panels from this one up to the root.
	public int clipCount
	{
		get
		{
			int count = 0;
			for (Transform t = cachedTransform; t != null; t = t.parent)
			{
				UIPanel p = t.GetComponent<UIPanel>();
				if (p != null && p.hasClipping) ++count;
			}
			return count;
		}
	}

	public Vector4 baseClipRegion
	{
		get { return mClipRange; }
		set { if (mClipRange != value) { mClipRange = value; SetDirty(); } }
	}

	// Setting the offset is how a scroll view moves the clipped area: listeners hear of it.
	public Vector2 clipOffset
	{
		get { return mClipOffset; }
		set
		{
			if (Mathf.Abs(mClipOffset.x - value.x) > 0.001f || Mathf.Abs(mClipOffset.y - value.y) > 0.001f)
			{
				mClipOffset = value;
				SetDirty();
				if (onClipMove != null) onClipMove(this);
			}
		}
	}

	public Vector2 clipSoftness
	{
		get { return mClipSoftness; }
		set { mClipSoftness = value; }
	}

	// Centre and size of the visible area in the panel's space; without clipping, the whole view.
	public Vector4 finalClipRegion
	{
		get
		{
			if (mClipping != UIDrawCall.Clipping.None)
				return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, mClipRange.z, mClipRange.w);
			Vector2 size = GetViewSize();
			return new Vector4(mClipOffset.x, mClipOffset.y, size.x, size.y);
		}
	}

	// The view in UI units: the screen scaled by the root.
	public Vector2 GetViewSize()
	{
		if (mClipping != UIDrawCall.Clipping.None) return new Vector2(mClipRange.z, mClipRange.w);
		Vector2 size = NGUITools.screenSize;
		UIRoot rt = root;
		if (rt != null) size *= rt.pixelSizeAdjustment;
		return size;
	}

	public override Vector3[] localCorners
	{
		get
		{
			Vector4 cr = finalClipRegion;
			float x0 = cr.x - 0.5f * cr.z, y0 = cr.y - 0.5f * cr.w;
			float x1 = x0 + cr.z, y1 = y0 + cr.w;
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
			Vector3[] wc = new Vector3[4];
			Transform t = cachedTransform;
			for (int i = 0; i < 4; ++i) wc[i] = t.TransformPoint(lc[i]);
			return wc;
		}
	}

	// How far content spanning min..max (panel space) must move to sit inside the clipped area.
	public virtual Vector3 CalculateConstrainOffset(Vector2 min, Vector2 max)
	{
		Vector4 cr = finalClipRegion;
		float hx = cr.z * 0.5f, hy = cr.w * 0.5f;
		Vector2 areaMin = new Vector2(cr.x - hx, cr.y - hy), areaMax = new Vector2(cr.x + hx, cr.y + hy);
		if (mClipping == UIDrawCall.Clipping.SoftClip)
		{
			areaMin += mClipSoftness;
			areaMax -= mClipSoftness;
		}
		return new Vector3(Constrain(min.x, max.x, areaMin.x, areaMax.x), Constrain(min.y, max.y, areaMin.y, areaMax.y), 0f);
	}

	// Content smaller than the area stays inside it; larger content must cover it.
	static float Constrain(float cMin, float cMax, float aMin, float aMax)
	{
		float extra = (cMax - cMin) - (aMax - aMin);
		if (extra > 0f) { aMin -= extra; aMax += extra; }
		float offset = 0f;
		if (cMin < aMin) offset += aMin - cMin;
		if (cMax > aMax) offset -= cMax - aMax;
		return offset;
	}

	public void SetDirty() { mRebuild = true; }

	public void AddWidget(UIWidget w)
	{
		if (!widgets.Contains(w)) widgets.Add(w);
		mRebuild = true;
	}

	public void RemoveWidget(UIWidget w)
	{
		if (widgets.Remove(w)) mRebuild = true;
	}

	protected override void OnEnable()
	{
		base.OnEnable();
		if (!list.Contains(this))
		{
			list.Add(this);
			list.Sort(CompareFunc);
		}
		mRebuild = true;
	}

	protected override void OnInit()
	{
		base.OnInit();
		// Widgets below that came up before the panel join it now.
		foreach (UIWidget w in GetComponentsInChildren<UIWidget>())
			if (w.panel == null && NGUITools.FindInParents<UIPanel>(w.gameObject) == this) w.CreatePanel();
	}

	protected override void OnDisable()
	{
		list.Remove(this);
		for (int i = widgets.Count - 1; i >= 0; --i) if (widgets[i] != null) widgets[i].RemoveFromPanel();
		widgets.Clear();
		drawCalls.Clear();
		base.OnDisable();
	}

	/// <summary>
	/// This does nothing in this stub, so an anchored clip region stays where it is; NGUI's panel
	/// uses this step to move its clip region so that it follows its anchors.
	/// </summary>
	protected override void OnAnchor() { }

	// The first panel in the list updates every panel once a frame.
	void LateUpdate()
	{
		if (list.Count > 0 && list[0] == this) UpdateAll();
	}

	static public void UpdateAll()
	{
		int rq = 3000;
		for (int i = 0; i < list.Count; ++i)
		{
			UIPanel p = list[i];
			if (p == null) continue;
			if (p.renderQueue == RenderQueue.Automatic) p.startingRenderQueue = rq;
			p.UpdateDrawCalls();
			rq = p.renderQueue == RenderQueue.Explicit ? p.startingRenderQueue + 1 : p.startingRenderQueue + Mathf.Max(1, p.queueCount);
		}
	}

	int queueCount
	{
		get
		{
			int n = 0;
			for (int i = 0; i < drawCalls.Count; ++i) n += 1 + drawCalls[i].extraQueues;
			return n;
		}
	}

	// Groups the widgets by depth into draw calls (a new call where the material changes or a
	// widget asks for its own) and gives each a render queue.
	void UpdateDrawCalls()
	{
		for (int i = 0; i < widgets.Count; ++i)
			if (widgets[i] != null && widgets[i].UpdateGeometry()) mRebuild = true;

		if (mRebuild)
		{
			mRebuild = false;
			widgets.RemoveAll(w => w == null);
			widgets.Sort(UIWidget.CompareFunc);
			drawCalls.Clear();
			UIDrawCall dc = null;
			for (int i = 0; i < widgets.Count; ++i)
			{
				UIWidget w = widgets[i];
				if (!w.enabled || !w.gameObject.activeInHierarchy) { w.drawCall = null; continue; }
				Material mat = w.material;
				Texture tex = w.mainTexture;
				UIFilterDCWidget own = w as UIFilterDCWidget;
				if (own != null && own.m_needBatch) own = null;
				if (dc == null || own != null || dc.own || dc.baseMaterial != mat || dc.mainTexture != tex)
				{
					dc = new UIDrawCall { baseMaterial = mat, mainTexture = tex, depthStart = w.depth, own = own != null };
					if (own != null) dc.extraQueues = Mathf.Max(0, own.m_renderQLen);
					drawCalls.Add(dc);
				}
				dc.depthEnd = w.depth;
				dc.widgets.Add(w);
				w.drawCall = dc;
			}
		}

		bool changed = false;
		int rq = startingRenderQueue;
		for (int i = 0; i < drawCalls.Count; ++i)
		{
			UIDrawCall dc = drawCalls[i];
			int q = renderQueue == RenderQueue.Explicit ? startingRenderQueue : rq;
			if (dc.renderQueue != q) { dc.renderQueue = q; changed = true; }
			rq += 1 + dc.extraQueues;
		}
		if (changed) BroadcastMessage("OnRenderPanelRenderQueChange", this, SendMessageOptions.DontRequireReceiver);
	}
}

// A batch of widgets of one material, drawn at one render queue.
public class UIDrawCall
{
	public enum Clipping { None = 0, TextureMask = 1, SoftClip = 3, ConstrainButDontClip = 4 }

	public delegate void OnRenderCallback(Material mat);
	public delegate void OnCreateDrawCall(UIDrawCall dc, MeshFilter filter, MeshRenderer ren);

	/// <summary>
	/// In this stub a draw call is a plain object with no mesh, material instance or renderer;
	/// NGUI's draw call is a MonoBehaviour that builds and draws the batched geometry.
	/// </summary>
	public Material baseMaterial;
	public Texture mainTexture;
	public int depthStart = int.MaxValue;
	public int depthEnd = int.MinValue;
	public List<UIWidget> widgets = new List<UIWidget>();
	internal bool own;
	internal int extraQueues;

	int mRenderQueue = 3000;
	public int renderQueue
	{
		get { return mRenderQueue; }
		// The setter only stores the number; NGUI also copies it to the draw call's material.
		set { mRenderQueue = value; }
	}
}

public class UIRoot : MonoBehaviour
{
	static public List<UIRoot> list = new List<UIRoot>();

	public enum Scaling { Flexible, Constrained, ConstrainedOnMobiles }

	public Scaling scalingStyle = Scaling.Flexible;
	public int manualWidth = 1280;
	public int manualHeight = 720;
	public int minimumHeight = 320;
	public int maximumHeight = 1536;
	public bool fitWidth = false;
	public bool fitHeight = true;

	Transform mTrans;

	// The height of the screen in UI units.
	public int activeHeight
	{
		get
		{
			float sw = Mathf.Max(2, Screen.width), sh = Mathf.Max(2, Screen.height);
			if (scalingStyle == Scaling.Flexible)
			{
				if (sh < minimumHeight) return minimumHeight;
				if (sh > maximumHeight) return maximumHeight;
				return Mathf.RoundToInt(sh);
			}
			float aspect = sw / sh;
			if (fitWidth && fitHeight)
			{
				float initial = (float)manualWidth / manualHeight;
				return aspect < initial ? Mathf.RoundToInt(manualWidth / aspect) : manualHeight;
			}
			if (fitWidth) return Mathf.RoundToInt(manualWidth / aspect);
			return manualHeight;
		}
	}

	// UI units per screen pixel.
	public float pixelSizeAdjustment
	{
		get
		{
			int height = Mathf.RoundToInt(Screen.height);
			return height <= 0 ? 1f : (float)activeHeight / height;
		}
	}

	void Awake() { mTrans = transform; }
	void OnEnable() { list.Add(this); }
	void OnDisable() { list.Remove(this); }
	void Start() { UpdateScale(); }
	void Update() { UpdateScale(); }

	// Scales the root so that activeHeight UI units span the two world units an orthographic UI camera of size 1 sees.
	public void UpdateScale()
	{
		if (mTrans == null) mTrans = transform;
		float size = 2f / activeHeight;
		Vector3 ls = mTrans.localScale;
		if (!(Mathf.Abs(ls.x - size) <= float.Epsilon) || !(Mathf.Abs(ls.y - size) <= float.Epsilon) || !(Mathf.Abs(ls.z - size) <= float.Epsilon))
			mTrans.localScale = new Vector3(size, size, size);
	}
}
