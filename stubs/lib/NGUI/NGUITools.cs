// Stands in for NGUI's NGUITools, NGUIMath and RealTime: object helpers, widget bounds and maths.
using System.Collections.Generic;
using UnityEngine;

static public class NGUITools
{
	static public string clipboard { get { return GUIUtility.systemCopyBuffer; } set { GUIUtility.systemCopyBuffer = value; } }

	static public Vector2 screenSize { get { return new Vector2(Screen.width, Screen.height); } }

	static public int RandomRange(int min, int max)
	{
		if (min == max) return min;
		return Random.Range(min, max + 1);
	}

	static public bool GetActive(Behaviour mb) { return mb && mb.enabled && mb.gameObject.activeInHierarchy; }
	static public bool GetActive(GameObject go) { return go && go.activeInHierarchy; }

	// The camera that draws the layer, preferring a UICamera's camera.
	static public Camera FindCameraForLayer(int layer)
	{
		int mask = 1 << layer;
		for (int i = 0; i < UICamera.list.size; ++i)
		{
			Camera c = UICamera.list[i].cachedCamera;
			if (c && (c.cullingMask & mask) != 0) return c;
		}
		Camera cam = Camera.main;
		if (cam && (cam.cullingMask & mask) != 0) return cam;
		foreach (Camera c in Camera.allCameras)
			if (c && c.enabled && (c.cullingMask & mask) != 0) return c;
		return null;
	}

	static public GameObject AddChild(GameObject parent) { return AddChild(parent, true); }
	static public GameObject AddChild(GameObject parent, bool undo)
	{
		GameObject go = new GameObject();
		Attach(go, parent);
		return go;
	}

	static public GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject go = Object.Instantiate(prefab);
		if (go != null)
		{
			go.name = prefab.name;
			Attach(go, parent);
		}
		return go;
	}

	// Puts a new child at its parent's origin, on the parent's layer.
	static void Attach(GameObject go, GameObject parent)
	{
		if (parent == null) return;
		Transform t = go.transform;
		t.SetParent(parent.transform, false);
		t.localPosition = Vector3.zero;
		t.localRotation = Quaternion.identity;
		t.localScale = Vector3.one;
		go.layer = parent.layer;
	}

	static public T AddChild<T>(GameObject parent) where T : Component
	{
		GameObject go = AddChild(parent);
		go.name = typeof(T).Name;
		return go.AddComponent<T>();
	}

	// A widget on a new child, drawn above the other widgets of its panel.
	static public T AddWidget<T>(GameObject go, int depth = int.MaxValue) where T : UIWidget
	{
		if (depth == int.MaxValue) depth = CalculateNextDepth(go);
		T w = AddChild<T>(go);
		w.width = 100;
		w.height = 100;
		w.depth = depth;
		return w;
	}

	static public int CalculateNextDepth(GameObject go)
	{
		int depth = -1;
		foreach (UIWidget w in go.GetComponentsInChildren<UIWidget>())
			depth = Mathf.Max(depth, w.depth);
		return depth + 1;
	}

	static public T AddMissingComponent<T>(this GameObject go) where T : Component
	{
		T comp = go.GetComponent<T>();
		if (comp == null) comp = go.AddComponent<T>();
		return comp;
	}

	static public T GetOrCreateComponent<T>(this GameObject go) where T : Component { return go.AddMissingComponent<T>(); }

	static public T FindInParents<T>(this GameObject go) where T : Component
	{
		if (go == null) return null;
		for (Transform t = go.transform; t != null; t = t.parent)
		{
			T comp = t.GetComponent<T>();
			if (comp != null) return comp;
		}
		return null;
	}
	static public T FindInParents<T>(this Transform trans) where T : Component { return trans == null ? null : FindInParents<T>(trans.gameObject); }

	static public void DestroyChildren(this Transform t)
	{
		while (t.childCount != 0)
		{
			Transform child = t.GetChild(0);
			child.SetParent(null);
			Object.Destroy(child.gameObject);
		}
	}

	static public void SetLayer(GameObject go, int layer)
	{
		go.layer = layer;
		Transform t = go.transform;
		for (int i = 0, imax = t.childCount; i < imax; ++i) SetLayer(t.GetChild(i).gameObject, layer);
	}

	static public void SetChildLayer(Transform t, int layer)
	{
		for (int i = 0; i < t.childCount; ++i)
		{
			Transform child = t.GetChild(i);
			child.gameObject.layer = layer;
			SetChildLayer(child, layer);
		}
	}

	// Screen edges (left, top, right, bottom) in the space of relativeTo, at the camera's depth plane.
	static Vector3[] mSides = new Vector3[4];
	static public Vector3[] GetSides(this Camera cam, Transform relativeTo)
	{
		float depth = Mathf.Lerp(cam.nearClipPlane, cam.farClipPlane, 0.5f);
		if (cam.orthographic)
		{
			float os = cam.orthographicSize;
			float x0 = -os, x1 = os, y0 = -os, y1 = os;
			Rect rect = cam.rect;
			float aspect = (Screen.width * rect.width) / (Screen.height * rect.height);
			x0 *= aspect;
			x1 *= aspect;
			Transform t = cam.transform;
			mSides[0] = t.TransformPoint(new Vector3(x0, 0f, depth));
			mSides[1] = t.TransformPoint(new Vector3(0f, y1, depth));
			mSides[2] = t.TransformPoint(new Vector3(x1, 0f, depth));
			mSides[3] = t.TransformPoint(new Vector3(0f, y0, depth));
		}
		else
		{
			mSides[0] = cam.ViewportToWorldPoint(new Vector3(0f, 0.5f, depth));
			mSides[1] = cam.ViewportToWorldPoint(new Vector3(0.5f, 1f, depth));
			mSides[2] = cam.ViewportToWorldPoint(new Vector3(1f, 0.5f, depth));
			mSides[3] = cam.ViewportToWorldPoint(new Vector3(0.5f, 0f, depth));
		}
		if (relativeTo != null)
			for (int i = 0; i < 4; ++i) mSides[i] = relativeTo.InverseTransformPoint(mSides[i]);
		return mSides;
	}

	// World corners (bottom-left, top-left, top-right, bottom-right) of what the camera sees.
	static Vector3[] mCorners = new Vector3[4];
	static public Vector3[] GetWorldCorners(this Camera cam)
	{
		float depth = Mathf.Lerp(cam.nearClipPlane, cam.farClipPlane, 0.5f);
		if (cam.orthographic)
		{
			float os = cam.orthographicSize;
			Rect rect = cam.rect;
			float aspect = (Screen.width * rect.width) / (Screen.height * rect.height);
			Transform t = cam.transform;
			mCorners[0] = t.TransformPoint(new Vector3(-os * aspect, -os, depth));
			mCorners[1] = t.TransformPoint(new Vector3(-os * aspect, os, depth));
			mCorners[2] = t.TransformPoint(new Vector3(os * aspect, os, depth));
			mCorners[3] = t.TransformPoint(new Vector3(os * aspect, -os, depth));
		}
		else
		{
			mCorners[0] = cam.ViewportToWorldPoint(new Vector3(0f, 0f, depth));
			mCorners[1] = cam.ViewportToWorldPoint(new Vector3(0f, 1f, depth));
			mCorners[2] = cam.ViewportToWorldPoint(new Vector3(1f, 1f, depth));
			mCorners[3] = cam.ViewportToWorldPoint(new Vector3(1f, 0f, depth));
		}
		return mCorners;
	}
}

static public class NGUIMath
{
	// Wraps an index into 0..count-1, negative values included.
	static public int RepeatIndex(int val, int max)
	{
		if (max < 1) return 0;
		while (val < 0) val += max;
		while (val >= max) val -= max;
		return val;
	}

	static public float SpringLerp(float strength, float deltaTime)
	{
		if (deltaTime > 1f) deltaTime = 1f;
		int ms = Mathf.RoundToInt(deltaTime * 1000f);
		deltaTime = 0.001f * strength;
		float cumulative = 0f;
		for (int i = 0; i < ms; ++i) cumulative = Mathf.Lerp(cumulative, 1f, deltaTime);
		return cumulative;
	}
	static public Vector3 SpringLerp(Vector3 from, Vector3 to, float strength, float deltaTime) { return Vector3.Lerp(from, to, SpringLerp(strength, deltaTime)); }

	static public Vector2 GetPivotOffset(UIWidget.Pivot pv)
	{
		Vector2 v = Vector2.zero;
		if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom) v.x = 0.5f;
		else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight) v.x = 1f;
		if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right) v.y = 0.5f;
		else if (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight) v.y = 1f;
		return v;
	}

	// Bounds of the active widgets under content (or on it alone), in the space of relativeTo.
	static public Bounds CalculateRelativeWidgetBounds(Transform trans) { return CalculateRelativeWidgetBounds(trans, trans, false); }
	static public Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content) { return CalculateRelativeWidgetBounds(relativeTo, content, false); }
	static public Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content, bool considerInactive, bool considerChildren = true)
	{
		if (content == null || relativeTo == null) return new Bounds(Vector3.zero, Vector3.zero);
		bool any = false;
		Vector3 vMin = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
		Vector3 vMax = new Vector3(float.MinValue, float.MinValue, float.MinValue);
		Matrix4x4 toLocal = relativeTo.worldToLocalMatrix;
		UIWidget[] widgets = considerChildren ? content.GetComponentsInChildren<UIWidget>(considerInactive) : content.GetComponents<UIWidget>();
		foreach (UIWidget w in widgets)
		{
			if (!considerInactive && !w.enabled) continue;
			Vector3[] corners = w.worldCorners;
			for (int j = 0; j < 4; ++j)
			{
				Vector3 v = toLocal.MultiplyPoint3x4(corners[j]);
				vMax = Vector3.Max(v, vMax);
				vMin = Vector3.Min(v, vMin);
			}
			any = true;
		}
		if (!any) return new Bounds(Vector3.zero, Vector3.zero);
		Bounds b = new Bounds(vMin, Vector3.zero);
		b.Encapsulate(vMax);
		return b;
	}
}

// Time that runs while the game is paused.
public class RealTime : MonoBehaviour
{
	static public float time { get { return Time.unscaledTime; } }
	static public float deltaTime { get { return Time.unscaledDeltaTime; } }
}

// Marks NGUI types whose names an obfuscator must keep.
[System.AttributeUsage(System.AttributeTargets.All)]
public class DoNotObfuscateNGUI : System.Attribute { }
