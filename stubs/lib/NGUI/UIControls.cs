// Stands in for NGUI's controls: UIWidgetContainer, UIButtonColor, UIButton, UIToggle, UIProgressBar, UISlider, UIScrollBar, UIPopupList.
using System.Collections.Generic;
using UnityEngine;

public abstract class UIWidgetContainer : MonoBehaviour { }

// Tints a target widget by state: normal, hover, pressed, disabled.
public class UIButtonColor : UIWidgetContainer
{
	public enum State { Normal, Hover, Pressed, Disabled }

	public GameObject tweenTarget;
	public Color hover = new Color(225f / 255f, 200f / 255f, 150f / 255f, 1f);
	public Color pressed = new Color(183f / 255f, 163f / 255f, 123f / 255f, 1f);
	public Color disabledColor = Color.grey;
	public float duration = 0.2f;

	protected Color mDefaultColor;
	protected bool mInitDone = false;
	protected UIWidget mWidget;
	protected State mState = State.Normal;

	public virtual bool isEnabled { get { return enabled; } set { enabled = value; } }

	protected virtual void OnInit()
	{
		mInitDone = true;
		if (tweenTarget == null) tweenTarget = gameObject;
		mWidget = tweenTarget.GetComponent<UIWidget>();
		if (mWidget != null) mDefaultColor = mWidget.color;
	}

	protected virtual void OnEnable() { if (!mInitDone) OnInit(); }

	/// <summary>
	/// Only a press changes the colour here, and releasing always returns to Normal; NGUI's
	/// UIButtonColor also tints on hover.
	/// </summary>
	protected virtual void OnPress(bool isPressed)
	{
		if (!isEnabled) return;
		SetState(isPressed ? State.Pressed : State.Normal, false);
	}

	public virtual void SetState(State state, bool instant)
	{
		if (!mInitDone) OnInit();
		if (mState == state) return;
		mState = state;
		if (mWidget == null) return;
		Color c = state == State.Hover ? hover : state == State.Pressed ? pressed : state == State.Disabled ? disabledColor : mDefaultColor;
		if (instant || duration <= 0f || !NGUITools.GetActive(this)) mWidget.color = c;
		else TweenColor.Begin(tweenTarget, duration, c);
	}
}

// A button: its collider decides whether it is enabled; clicks run onClick.
public class UIButton : UIButtonColor
{
	static public UIButton current;

	/// <summary>
	/// This stub has no hover or pressed sprites, while NGUI's UIButton can also swap its sprite by
	/// state.
	/// </summary>
	public List<EventDelegate> onClick = new List<EventDelegate>();

	public override bool isEnabled
	{
		get
		{
			if (!enabled) return false;
			Collider col = GetComponent<Collider>();
			return col == null || col.enabled;
		}
		set
		{
			if (isEnabled == value) return;
			Collider col = GetComponent<Collider>();
			if (col != null) col.enabled = value;
			else enabled = value;
			SetState(value ? State.Normal : State.Disabled, false);
		}
	}

	protected virtual void OnClick()
	{
		if (current == null && isEnabled)
		{
			current = this;
			EventDelegate.Execute(onClick);
			current = null;
		}
	}
}

// A check box or, with a group, one of a set of radio buttons.
public class UIToggle : UIWidgetContainer
{
	public delegate bool Validate(bool choice);
	public delegate bool RegisterCheckFunc(UIToggle toggle);

	static public List<UIToggle> list = new List<UIToggle>();
	static public UIToggle current;

	public int group = 0;
	public UIWidget activeSprite;
	public bool startsActive = false;
	public bool instantTween = false;
	public bool optionCanBeNone = false;
	public List<EventDelegate> onChange = new List<EventDelegate>();
	public Validate validator;
	// Asked before a click changes the toggle; false keeps it as it is.
	public RegisterCheckFunc registerCheckFunc;

	bool mIsActive = true;
	bool mStarted = false;

	public bool value
	{
		get { return mStarted ? mIsActive : startsActive; }
		set
		{
			if (!mStarted) startsActive = value;
			else if (group == 0 || value || optionCanBeNone) Set(value, true);
		}
	}

	void OnEnable() { list.Add(this); }
	void OnDisable() { list.Remove(this); }

	protected virtual void Start()
	{
		if (mStarted) return;
		mIsActive = !startsActive;
		mStarted = true;
		bool instant = instantTween;
		instantTween = true;
		Set(startsActive, false);
		instantTween = instant;
	}

	void OnClick()
	{
		if (!enabled) return;
		if (registerCheckFunc != null && !registerCheckFunc(this)) return;
		value = !value;
	}

	public virtual void Set(bool state, bool notify = true)
	{
		if (validator != null && !validator(state)) return;
		if (!mStarted)
		{
			mIsActive = state;
			startsActive = state;
			if (activeSprite != null) activeSprite.alpha = state ? 1f : 0f;
			return;
		}
		if (mIsActive == state) return;
		// Turning one on turns the others of its group off.
		if (group != 0 && state)
		{
			foreach (UIToggle cb in list.ToArray()) if (cb != this && cb.group == group) cb.Set(false, notify);
		}
		mIsActive = state;
		if (activeSprite != null)
		{
			if (instantTween || !NGUITools.GetActive(this)) activeSprite.alpha = state ? 1f : 0f;
			else TweenAlpha.Begin(activeSprite.gameObject, 0.15f, state ? 1f : 0f);
		}
		if (notify)
		{
			UIToggle tog = current;
			current = this;
			EventDelegate.Execute(onChange);
			current = tog;
		}
	}
}

// A bar filled to value (0..1): the foreground covers that part of the background.
public class UIProgressBar : UIWidgetContainer
{
	public enum FillDirection { LeftToRight, RightToLeft, BottomToTop, TopToBottom }
	public delegate void OnDragFinished();

	static public UIProgressBar current;

	public Transform thumb;
	public List<EventDelegate> onChange = new List<EventDelegate>();
	public int numberOfSteps = 0;

	[SerializeField] protected UIWidget mBG;
	[SerializeField] protected UIWidget mFG;
	[SerializeField] protected float mValue = 1f;
	[SerializeField] protected FillDirection mFill = FillDirection.LeftToRight;

	protected bool mIsDirty = false;

	public float value
	{
		get
		{
			if (numberOfSteps > 1) return Mathf.Round(mValue * (numberOfSteps - 1)) / (numberOfSteps - 1);
			return mValue;
		}
		set { Set(value, true); }
	}

	protected void Set(float val, bool notify)
	{
		val = Mathf.Clamp01(val);
		if (mValue == val) return;
		float before = value;
		mValue = val;
		if (before != value && notify && NGUITools.GetActive(this) && EventDelegate.IsValid(onChange))
		{
			current = this;
			EventDelegate.Execute(onChange);
			current = null;
		}
		ForceUpdate();
	}

	protected virtual void Start() { ForceUpdate(); }

	protected virtual void Update() { if (mIsDirty) ForceUpdate(); }

	// Shows the value: a filled foreground sprite takes it as its fill amount, others are resized across the background.
	public virtual void ForceUpdate()
	{
		mIsDirty = false;
		float v = value;
		bool horizontal = mFill == FillDirection.LeftToRight || mFill == FillDirection.RightToLeft;
		if (mFG != null)
		{
			UIBasicSprite sprite = mFG as UIBasicSprite;
			if (sprite != null && sprite.type == UIBasicSprite.Type.Filled) sprite.fillAmount = v;
			else if (mBG != null)
			{
				// Here a foreground that is not a filled sprite is resized to the value's share of
				// the background, while NGUI's UIProgressBar sets the widget's draw region
				// instead.
				if (horizontal) mFG.width = Mathf.RoundToInt(mBG.width * v);
				else mFG.height = Mathf.RoundToInt(mBG.height * v);
			}
		}
		if (thumb != null && mBG != null)
		{
			Vector3[] corners = mBG.localCorners;
			float t = mFill == FillDirection.RightToLeft || mFill == FillDirection.TopToBottom ? 1f - v : v;
			Vector3 pos = horizontal
				? new Vector3(Mathf.Lerp(corners[0].x, corners[2].x, t), (corners[0].y + corners[1].y) * 0.5f)
				: new Vector3((corners[0].x + corners[2].x) * 0.5f, Mathf.Lerp(corners[0].y, corners[1].y, t));
			thumb.position = mBG.cachedTransform.TransformPoint(pos);
		}
	}
}

// A press or drag on the slider's collider (its background's, else its own) moves the value to the
// touched point; one on the thumb's moves it as far as the touch moves.
public class UISlider : UIProgressBar
{
	float mOffset;

	protected override void Start()
	{
		base.Start();
		UIEventListener bg = UIEventListener.Get(mBG != null && mBG.GetComponent<Collider>() != null ? mBG.gameObject : gameObject);
		bg.onPress += (go, pressed) => value = TouchValue();
		bg.onDrag += (go, delta) => value = TouchValue();
		if (thumb == null || thumb.GetComponent<Collider>() == null) return;
		UIEventListener fg = UIEventListener.Get(thumb.gameObject);
		fg.onPress += (go, pressed) => { if (pressed) mOffset = value - TouchValue(); };
		fg.onDrag += (go, delta) => value = mOffset + TouchValue();
	}

	// Where the current touch falls along the track (the background, else the foreground), from 0 to 1.
	float TouchValue()
	{
		UIWidget track = mBG != null ? mBG : mFG;
		if (track == null || UICamera.currentCamera == null || UICamera.currentTouch == null) return value;
		Transform t = track.cachedTransform;
		Ray ray = UICamera.currentCamera.ScreenPointToRay(UICamera.currentTouch.pos);
		float dist;
		if (!new Plane(t.rotation * Vector3.back, t.position).Raycast(ray, out dist)) return value;
		Vector3 p = t.InverseTransformPoint(ray.GetPoint(dist));
		Vector3[] c = track.localCorners;
		float v = mFill == FillDirection.LeftToRight || mFill == FillDirection.RightToLeft ? (p.x - c[0].x) / (c[2].x - c[0].x) : (p.y - c[0].y) / (c[1].y - c[0].y);
		return mFill == FillDirection.RightToLeft || mFill == FillDirection.TopToBottom ? 1f - v : v;
	}
}

// A scroll bar: the foreground is barSize long and sits at value along the track.
public class UIScrollBar : UIProgressBar
{
	[SerializeField] protected float mSize = 1f;

	public float barSize
	{
		get { return mSize; }
		set
		{
			float val = Mathf.Clamp01(value);
			if (mSize == val) return;
			mSize = val;
			mIsDirty = true;
			if (NGUITools.GetActive(this))
			{
				if (current == null && EventDelegate.IsValid(onChange))
				{
					current = this;
					EventDelegate.Execute(onChange);
					current = null;
				}
				ForceUpdate();
			}
		}
	}

	public override void ForceUpdate()
	{
		mIsDirty = false;
		if (mFG == null || mBG == null) return;
		bool horizontal = mFill == FillDirection.LeftToRight || mFill == FillDirection.RightToLeft;
		Vector3[] corners = mBG.localCorners;
		float length = horizontal ? corners[2].x - corners[0].x : corners[1].y - corners[0].y;
		int size = Mathf.RoundToInt(length * mSize);
		if (horizontal) mFG.width = size; else mFG.height = size;
		float free = length - size, t = value;
		if (mFill == FillDirection.RightToLeft || mFill == FillDirection.TopToBottom) t = 1f - t;
		Vector3 pos = horizontal
			? new Vector3(corners[0].x + free * t + size * 0.5f, (corners[0].y + corners[1].y) * 0.5f)
			: new Vector3((corners[0].x + corners[2].x) * 0.5f, corners[1].y - free * t - size * 0.5f);
		mFG.cachedTransform.position = mBG.cachedTransform.TransformPoint(pos) - mFG.cachedTransform.TransformVector(LocalCentre(mFG));
	}

	static Vector3 LocalCentre(UIWidget w)
	{
		Vector3[] c = w.localCorners;
		return (c[0] + c[2]) * 0.5f;
	}
}

// A drop-down list of items (each with optional data); choosing one sets value and fires onChange.
public class UIPopupList : UIWidgetContainer
{
	public delegate void LegacyEvent(string val);

	static public UIPopupList current;

	/// <summary>
	/// No list opens on click in this stub, so the choice changes only through value or Set; NGUI's
	/// UIPopupList shows the items when clicked.
	/// </summary>
	public List<string> items = new List<string>();
	public List<object> itemData = new List<object>();
	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] string mSelectedItem;
	object mData;

	public string value
	{
		get { return mSelectedItem; }
		set { Set(value, true); }
	}

	// The data added with the chosen item.
	public object data { get { return mData; } }

	public void Set(string value, bool notify = true)
	{
		if (mSelectedItem == value) return;
		mSelectedItem = value;
		int index = mSelectedItem == null ? -1 : items.IndexOf(mSelectedItem);
		mData = index >= 0 && index < itemData.Count ? itemData[index] : null;
		if (notify && current == null)
		{
			current = this;
			EventDelegate.Execute(onChange);
			current = null;
		}
	}

	public void Clear()
	{
		items.Clear();
		itemData.Clear();
	}

	public void AddItem(string text, object data)
	{
		items.Add(text);
		itemData.Add(data);
	}
}
