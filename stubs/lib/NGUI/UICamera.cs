// Stands in for NGUI's UICamera and UIEventListener: touches found by raycast, event messages, static event delegates.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
	public enum ClickNotification { None, Always, BasedOnDelta }

	public delegate void VoidDelegate(GameObject go);
	public delegate void BoolDelegate(GameObject go, bool state);
	public delegate void FloatDelegate(GameObject go, float delta);
	public delegate void VectorDelegate(GameObject go, Vector2 delta);
	public delegate void ObjectDelegate(GameObject go, GameObject obj);
	public delegate void KeyCodeDelegate(GameObject go, KeyCode key);
	public delegate void MoveDelegate(Vector2 delta);
	public delegate bool GetKeyStateFunc(KeyCode key);
	public delegate float GetAxisFunc(string name);
	public delegate bool GetAnyKeyFunc();
	public delegate MouseOrTouch GetMouseDelegate(int button);
	public delegate MouseOrTouch GetTouchDelegate(int id, bool createIfMissing);
	public delegate void RemoveTouchDelegate(int id);
	public delegate void OnScreenResize();
	public delegate void OnCustomInput();
	public delegate void OnSchemeChange();
	public delegate int GetTouchCountCallback();
	public delegate Touch GetTouchCallback(int index);

	// One pointer: where it is, what it pressed and whether a release counts as a click.
	public class MouseOrTouch
	{
		public Vector2 pos;
		public Vector2 lastPos;
		public Vector2 delta;
		public Vector2 totalDelta;
		public GameObject current;
		public GameObject pressed;
		public GameObject dragged;
		public ClickNotification clickNotification = ClickNotification.Always;
		public bool dragStarted = false;
	}

	// A touch as a platform reports it.
	public class Touch
	{
	}

	static public BetterList<UICamera> list = new BetterList<UICamera>();
	static public UICamera first { get { return list.size > 0 ? list[0] : null; } }

	static public OnScreenResize onScreenResize;
	static public BoolDelegate onPress;
	static public VoidDelegate onClick;
	static public VectorDelegate onDrag;

	static public bool ignoreAllEvents = false;
	static public Camera currentCamera = null;
	static public int currentTouchID = -100;
	static public MouseOrTouch currentTouch = null;
	static public List<MouseOrTouch> activeTouches = new List<MouseOrTouch>();
	static GameObject mSelected;

	// The object that has focus: the old one hears OnSelect(false), the new one OnSelect(true).
	static public GameObject selectedObject
	{
		get { return mSelected; }
		set
		{
			if (mSelected == value) return;
			GameObject old = mSelected;
			mSelected = value;
			if (old != null) Notify(old, "OnSelect", false);
			if (mSelected != null) Notify(mSelected, "OnSelect", true);
		}
	}
	static public float mouseDragThreshold = 4f;

	// True while a text input is selected, so key presses belong to it.
	static public bool inputHasFocus
	{
		get { return selectedObject != null && selectedObject.activeInHierarchy && selectedObject.GetComponent<UIInput>() != null; }
	}

	public LayerMask eventReceiverMask = -1;

	Camera mCam;
	public Camera cachedCamera { get { if (mCam == null) mCam = GetComponent<Camera>(); return mCam; } }

	static MouseOrTouch mMouse = new MouseOrTouch();
	static Vector2 mScreenSize;

	void Awake() { mCam = GetComponent<Camera>(); }
	void OnEnable() { list.Add(this); list.Sort((a, b) => b.cachedCamera.depth.CompareTo(a.cachedCamera.depth)); }
	void OnDisable() { list.Remove(this); }

	// Sends an event message to an object, unless events are switched off.
	static public void Notify(GameObject go, string funcName, object obj)
	{
		// Only the target gets the message here; NGUI's UICamera.Notify also sends each event to
		// its genericEventHandler object when one is set.
		if (ignoreAllEvents || !NGUITools.GetActive(go)) return;
		go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
	}

	// The topmost object with a collider under a screen point, as seen by the UI cameras.
	static public GameObject Raycast(Vector3 inPos)
	{
		for (int i = 0; i < list.size; ++i)
		{
			UICamera uc = list[i];
			Camera cam = uc.cachedCamera;
			if (!uc.enabled || cam == null || !cam.enabled) continue;
			Vector3 vp = cam.ScreenToViewportPoint(inPos);
			if (vp.x < 0f || vp.x > 1f || vp.y < 0f || vp.y > 1f) continue;
			Ray ray = cam.ScreenPointToRay(inPos);
			int mask = cam.cullingMask & (int)uc.eventReceiverMask;
			// Only 3D colliders are hit here; NGUI's UICamera can also raycast 2D colliders,
			// depending on its event type.
			RaycastHit[] hits = Physics.RaycastAll(ray, cam.farClipPlane - cam.nearClipPlane, mask);
			GameObject best = null;
			int bestDepth = int.MinValue;
			float bestDist = float.MaxValue;
			// Every hit competes here, clipped or not; NGUI's UICamera also drops hits that fall
			// outside the visible area of a clipping UIPanel.
			foreach (RaycastHit hit in hits)
			{
				GameObject go = hit.collider.gameObject;
				int depth = Depth(go);
				if (depth > bestDepth || (depth == bestDepth && hit.distance < bestDist))
				{
					best = go;
					bestDepth = depth;
					bestDist = hit.distance;
				}
			}
			if (best != null)
			{
				currentCamera = cam;
				return best;
			}
		}
		return null;
	}

	// A collider's place among those hit: its widget's depth within its panel's, or without a widget of its
	// own the lowest of the widgets under it.
	static int Depth(GameObject go)
	{
		UIWidget w = go.GetComponent<UIWidget>();
		if (w != null) return w.depth + (w.panel != null ? w.panel.depth * 1000 : 0);
		int depth = int.MaxValue;
		foreach (UIWidget c in go.GetComponentsInChildren<UIWidget>()) depth = Mathf.Min(depth, Depth(c.gameObject));
		return depth == int.MaxValue ? int.MinValue + 1 : depth;
	}

	void Update()
	{
		if (list.size == 0 || list[0] != this) return;
		Vector2 size = NGUITools.screenSize;
		if (size != mScreenSize)
		{
			bool first = mScreenSize == Vector2.zero;
			mScreenSize = size;
			if (!first && onScreenResize != null) onScreenResize();
		}
		ProcessMouse();
	}

	// The left mouse button as touch -1: press, drag, release and click.
	void ProcessMouse()
	{
		// Only the left mouse button is read here, with no touches, keys, scroll wheel or
		// controller, and no OnHover, OnDoubleClick, OnScroll or OnTooltip is sent; NGUI's
		// UICamera handles all of these.
		bool down = Input.GetMouseButtonDown(0), held = Input.GetMouseButton(0), up = Input.GetMouseButtonUp(0);
		Vector2 pos = Input.mousePosition;
		mMouse.lastPos = mMouse.pos;
		mMouse.pos = pos;
		mMouse.delta = mMouse.pos - mMouse.lastPos;
		if (!down && !held && !up && mMouse.delta == Vector2.zero) return;
		currentTouchID = -1;
		currentTouch = mMouse;
		mMouse.current = Raycast(pos);
		ProcessTouch(down, up);
		currentTouch = null;
		currentTouchID = -100;
	}

	static public void ProcessTouch(bool pressed, bool released)
	{
		MouseOrTouch t = currentTouch;
		if (pressed)
		{
			t.pressed = t.current;
			t.dragged = null;
			t.dragStarted = false;
			t.totalDelta = Vector2.zero;
			t.clickNotification = ClickNotification.Always;
			if (!activeTouches.Contains(t)) activeTouches.Add(t);
			if (onPress != null && t.pressed != null) onPress(t.pressed, true);
			Notify(t.pressed, "OnPress", true);
			selectedObject = t.pressed;
		}
		else if (t.pressed != null && t.delta.sqrMagnitude > 0f)
		{
			t.totalDelta += t.delta;
			if (!t.dragStarted && t.totalDelta.magnitude > mouseDragThreshold)
			{
				t.dragStarted = true;
				t.dragged = t.pressed;
				Notify(t.dragged, "OnDragStart", null);
			}
			if (t.dragStarted)
			{
				if (t.clickNotification == ClickNotification.BasedOnDelta) t.clickNotification = ClickNotification.None;
				if (onDrag != null) onDrag(t.dragged, t.delta);
				Notify(t.dragged, "OnDrag", t.delta);
			}
		}
		if (released)
		{
			GameObject pressedGo = t.pressed;
			if (onPress != null && pressedGo != null) onPress(pressedGo, false);
			Notify(pressedGo, "OnPress", false);
			if (t.dragStarted)
			{
				if (t.current != null && t.current != pressedGo) Notify(t.current, "OnDrop", t.dragged);
				Notify(t.dragged, "OnDragEnd", null);
			}
			if (pressedGo != null && pressedGo == t.current && t.clickNotification != ClickNotification.None)
			{
				if (onClick != null) onClick(pressedGo);
				Notify(pressedGo, "OnClick", null);
			}
			t.pressed = null;
			t.dragged = null;
			activeTouches.Remove(t);
		}
	}
}

public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);
	public delegate void BoolDelegate(GameObject go, bool state);
	public delegate void FloatDelegate(GameObject go, float delta);
	public delegate void VectorDelegate(GameObject go, Vector2 delta);
	public delegate void ObjectDelegate(GameObject go, GameObject obj);
	public delegate void KeyCodeDelegate(GameObject go, KeyCode key);
	public delegate void OnSoundManager_UIEventPlayOneShot2DHandler(string url, System.Action callBack);

	// The game's sound manager plays click sounds through this handler.
	static public OnSoundManager_UIEventPlayOneShot2DHandler onSoundManagerEventPlayOneShot2DHandler;
	static public string defaultSoundUrl = "";
	static public string DefaultSoundUrl { get { return defaultSoundUrl; } }

	public object parameter;
	public string m_soundUrl = "";
	public bool needsActiveCollider = true;

	public VoidDelegate onSubmit;
	public VoidDelegate onClick;
	public VoidDelegate onDoubleClick;
	public BoolDelegate onHover;
	public BoolDelegate onPress;
	public BoolDelegate onSelect;
	public FloatDelegate onScroll;
	public VoidDelegate onDragStart;
	public VectorDelegate onDrag;
	public VoidDelegate onDragOver;
	public VoidDelegate onDragOut;
	public VoidDelegate onDragEnd;
	public ObjectDelegate onDrop;
	public KeyCodeDelegate onKey;
	public BoolDelegate onTooltip;

	/// <summary>
	/// Only a 3D Collider counts here; NGUI's UIEventListener also accepts an enabled Collider2D.
	/// </summary>
	bool isColliderEnabled
	{
		get
		{
			if (!needsActiveCollider) return true;
			Collider c = GetComponent<Collider>();
			return c != null && c.enabled;
		}
	}

	public void OnSubmit() { if (isColliderEnabled && onSubmit != null) onSubmit(gameObject); }
	public void OnClick()
	{
		if (!isColliderEnabled) return;
		if (!string.IsNullOrEmpty(m_soundUrl) && onSoundManagerEventPlayOneShot2DHandler != null) onSoundManagerEventPlayOneShot2DHandler(m_soundUrl, null);
		if (onClick != null) onClick(gameObject);
	}
	public void OnDoubleClick() { if (isColliderEnabled && onDoubleClick != null) onDoubleClick(gameObject); }
	public void OnHover(bool isOver) { if (isColliderEnabled && onHover != null) onHover(gameObject, isOver); }
	public void OnPress(bool isPressed) { if (isColliderEnabled && onPress != null) onPress(gameObject, isPressed); }
	public void OnSelect(bool selected) { if (isColliderEnabled && onSelect != null) onSelect(gameObject, selected); }
	public void OnScroll(float delta) { if (isColliderEnabled && onScroll != null) onScroll(gameObject, delta); }
	public void OnDragStart() { if (onDragStart != null) onDragStart(gameObject); }
	public void OnDrag(Vector2 delta) { if (onDrag != null) onDrag(gameObject, delta); }
	public void OnDragOver() { if (isColliderEnabled && onDragOver != null) onDragOver(gameObject); }
	public void OnDragOut() { if (isColliderEnabled && onDragOut != null) onDragOut(gameObject); }
	public void OnDragEnd() { if (onDragEnd != null) onDragEnd(gameObject); }
	public void OnDrop(GameObject go) { if (isColliderEnabled && onDrop != null) onDrop(gameObject, go); }
	public void OnKey(KeyCode key) { if (isColliderEnabled && onKey != null) onKey(gameObject, key); }
	public void OnTooltip(bool show) { if (isColliderEnabled && onTooltip != null) onTooltip(gameObject, show); }

	public void Clear()
	{
		onSubmit = null; onClick = null; onDoubleClick = null; onHover = null; onPress = null; onSelect = null;
		onScroll = null; onDragStart = null; onDrag = null; onDragOver = null; onDragOut = null; onDragEnd = null;
		onDrop = null; onKey = null; onTooltip = null;
	}

	static public void SetSoundUrl(GameObject go, string url) { Get(go).m_soundUrl = url; }

	static public UIEventListener Get(GameObject go)
	{
		UIEventListener listener = go.GetComponent<UIEventListener>();
		if (listener == null) listener = go.AddComponent<UIEventListener>();
		return listener;
	}
}
