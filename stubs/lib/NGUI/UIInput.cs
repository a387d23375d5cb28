// Stands in for NGUI's UIInput and UITextList: an editable text field and a scrolled list of paragraphs.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class UIInput : MonoBehaviour
{
	public enum InputType { Standard, AutoCorrect, Password }
	public enum Validation { None, Integer, Float, Alphanumeric, Username, Name, Filename }
	public delegate char OnValidate(string text, int charIndex, char addedChar);

	static public UIInput current;
	static public UIInput selection;

	public UILabel label;
	public InputType inputType = InputType.Standard;
	public Validation validation = Validation.None;
	public int characterLimit = 0;
	public bool submitOnUnselect = false;
	public Color activeTextColor = Color.white;
	public Color caretColor = new Color(1f, 1f, 1f, 0.8f);
	public Color selectionColor = new Color(1f, 223f / 255f, 141f / 255f, 0.5f);
	public List<EventDelegate> onSubmit = new List<EventDelegate>();
	public List<EventDelegate> onChange = new List<EventDelegate>();
	public OnValidate onValidate;

	[SerializeField] protected string mValue;
	[System.NonSerialized] protected string mDefaultText = "";
	[System.NonSerialized] protected Color mDefaultColor = Color.white;
	[System.NonSerialized] protected NGUIText.Alignment mAlignment = NGUIText.Alignment.Left;
	[System.NonSerialized] protected bool mDoInit = true;
	[System.NonSerialized] protected int mSelectionStart = 0;
	[System.NonSerialized] protected int mSelectionEnd = 0;
	[System.NonSerialized] protected UITexture mHighlight = null;
	[System.NonSerialized] protected UITexture mCaret = null;
	[System.NonSerialized] protected Texture2D mBlankTex = null;
	[System.NonSerialized] protected float mNextBlink = 0f;
	[System.NonSerialized] protected float mLastAlpha = 0f;
	[System.NonSerialized] protected int mDrawStart = 0;
	// No on-screen keyboard here: input comes through Input.inputString.
	static protected object mKeyboard;

	public string defaultText
	{
		get { if (mDoInit) Init(); return mDefaultText; }
		set { if (mDoInit) Init(); mDefaultText = value; UpdateLabel(); }
	}

	/// <summary>
	/// Always false in this stub, while NGUI's UIInput works this out from its hideInput setting
	/// and the label.
	/// </summary>
	public bool inputShouldBeHidden { get { return false; } }

	public string value
	{
		get { if (mDoInit) Init(); return mValue; }
		set { Set(value, true); }
	}

	public string text { get { return value; } set { this.value = value; } }

	public bool isSelected
	{
		get { return selection == this; }
		set
		{
			if (!value) { if (isSelected) UICamera.selectedObject = null; }
			else UICamera.selectedObject = gameObject;
		}
	}

	public int cursorPosition
	{
		get { return isSelected ? mSelectionEnd : value.Length; }
		set
		{
			if (!isSelected) return;
			mSelectionStart = mSelectionEnd = Mathf.Clamp(value, 0, mValue.Length);
			UpdateLabel();
		}
	}

	protected void Init()
	{
		if (mDoInit && label != null)
		{
			mDoInit = false;
			mDefaultText = label.text;
			mDefaultColor = label.color;
			mAlignment = label.alignment;
			if (mValue == null) mValue = "";
		}
	}

	void Awake() { Init(); if (mValue == null) mValue = ""; }

	void Start() { UpdateLabel(); }

	public void Set(string value, bool notify = true)
	{
		if (mDoInit) Init();
		if (value == null) value = "";
		value = Validate(value);
		if (characterLimit > 0 && value.Length > characterLimit) value = value.Substring(0, characterLimit);
		if (mValue != value)
		{
			mValue = value;
			if (isSelected) mSelectionStart = mSelectionEnd = Mathf.Min(mSelectionEnd, mValue.Length);
			else mSelectionStart = mSelectionEnd = mValue.Length;
			if (notify) ExecuteOnChange();
			UpdateLabel();
		}
	}

	string Validate(string val)
	{
		if (string.IsNullOrEmpty(val) || (onValidate == null && validation == Validation.None)) return val;
		StringBuilder sb = new StringBuilder(val.Length);
		foreach (char c in val)
		{
			char ch = Validate(sb.ToString(), sb.Length, c);
			if (ch != 0) sb.Append(ch);
		}
		return sb.ToString();
	}

	protected char Validate(string text, int pos, char ch)
	{
		if (onValidate != null) return onValidate(text, pos, ch);
		switch (validation)
		{
			case Validation.Integer: return char.IsDigit(ch) || (ch == '-' && pos == 0 && !text.Contains("-")) ? ch : (char)0;
			case Validation.Float: return char.IsDigit(ch) || (ch == '-' && pos == 0 && !text.Contains("-")) || (ch == '.' && !text.Contains(".")) ? ch : (char)0;
			case Validation.Alphanumeric: return char.IsLetterOrDigit(ch) && ch < 128 ? ch : (char)0;
			case Validation.Username: return char.IsLetterOrDigit(ch) && ch < 128 ? char.ToLower(ch) : (char)0;
			// Name keeps letters as typed here, while NGUI's Name validation also capitalizes the
			// first letter of each word.
			case Validation.Name: return char.IsLetter(ch) || ch == ' ' || ch == '\'' ? ch : (char)0;
			case Validation.Filename: return "/\\:*?\"<>|".IndexOf(ch) < 0 && ch >= ' ' ? ch : (char)0;
		}
		return ch;
	}

	protected void ExecuteOnChange()
	{
		if (current == null && EventDelegate.IsValid(onChange))
		{
			current = this;
			EventDelegate.Execute(onChange);
			current = null;
		}
	}

	protected virtual void OnSelect(bool isSelected)
	{
		if (isSelected) OnSelectEvent();
		else OnDeselectEvent();
	}

	protected void OnSelectEvent()
	{
		selection = this;
		if (mDoInit) Init();
		if (label != null)
		{
			mSelectionStart = mSelectionEnd = mValue.Length;
			UpdateLabel();
		}
	}

	protected void OnDeselectEvent()
	{
		if (mDoInit) Init();
		if (submitOnUnselect) Submit();
		if (selection == this) selection = null;
		UpdateLabel();
	}

	public void Submit()
	{
		if (NGUITools.GetActive(this))
		{
			if (current == null)
			{
				current = this;
				EventDelegate.Execute(onSubmit);
				current = null;
			}
		}
	}

	// Typed characters go in at the cursor while the field is selected; backspace deletes, return submits.
	void Update()
	{
		if (!isSelected) return;
		string typed = Input.inputString;
		if (string.IsNullOrEmpty(typed)) return;
		foreach (char c in typed)
		{
			// Only backspace, return and plain characters are handled here; NGUI's UIInput also
			// handles arrow keys, delete, and copy and paste.
			if (c == '\b')
			{
				if (mSelectionStart == mSelectionEnd && mSelectionStart > 0) --mSelectionStart;
				Insert("");
			}
			else if (c == '\n' || c == '\r')
			{
				// Return always submits here, even on a multi-line label, where NGUI's UIInput can
				// insert a line break instead.
				Submit();
			}
			else Insert(c.ToString());
		}
	}

	// Replaces the selection with the text, one validated character at a time.
	protected virtual void Insert(string text)
	{
		string left = GetLeftText();
		string right = GetRightText();
		StringBuilder sb = new StringBuilder(left.Length + right.Length + text.Length);
		sb.Append(left);
		foreach (char c in text)
		{
			if (characterLimit > 0 && sb.Length + right.Length >= characterLimit) break;
			char ch = Validate(sb.ToString(), sb.Length, c);
			if (ch != 0) sb.Append(ch);
		}
		mSelectionStart = sb.Length;
		mSelectionEnd = mSelectionStart;
		sb.Append(right);
		string newValue = sb.ToString();
		if (mValue != newValue)
		{
			mValue = newValue;
			ExecuteOnChange();
		}
		UpdateLabel();
	}

	protected string GetLeftText()
	{
		int min = Mathf.Min(mSelectionStart, mSelectionEnd);
		return string.IsNullOrEmpty(mValue) || min < 0 ? "" : mValue.Substring(0, Mathf.Min(min, mValue.Length));
	}

	protected string GetRightText()
	{
		int max = Mathf.Max(mSelectionStart, mSelectionEnd);
		return string.IsNullOrEmpty(mValue) || max >= mValue.Length ? "" : mValue.Substring(max);
	}

	// Shows the value (masked for passwords) or, when empty and not selected, the default text.
	public virtual void UpdateLabel()
	{
		if (label == null) return;
		if (mDoInit) Init();
		string text = value;
		bool isEmpty = string.IsNullOrEmpty(text);
		label.color = isEmpty && !isSelected ? mDefaultColor : activeTextColor;
		if (isEmpty) label.text = isSelected ? "" : mDefaultText;
		else label.text = inputType == InputType.Password ? new string('*', text.Length) : text;
		label.alignment = mAlignment;
		// Nothing creates a caret or highlight in this stub, so this only hides and frees them;
		// NGUI's UIInput draws a blinking caret and the selection while the field is selected.
		Cleanup();
	}

	protected void Cleanup()
	{
		if (mHighlight) mHighlight.enabled = false;
		if (mCaret) mCaret.enabled = false;
		if (mBlankTex)
		{
			Object.Destroy(mBlankTex);
			mBlankTex = null;
		}
	}
}

// Paragraphs shown in a label, newest last; scrollValue picks which lines show.
public class UITextList : MonoBehaviour
{
	public enum Style { Text, Chat }

	public UILabel textLabel;
	public UIProgressBar scrollBar;
	public Style style = Style.Text;
	public int paragraphHistory = 100;

	List<string> mParagraphs = new List<string>();
	List<string> mLines = new List<string>();
	float mScroll = 0f;
	int mTotalLines = 0;

	public int paragraphCount { get { return mParagraphs.Count; } }
	public bool isValid { get { return textLabel != null && (textLabel.bitmapFont != null || textLabel.trueTypeFont != null); } }

	// 0 shows the first lines, 1 the last.
	public float scrollValue
	{
		get { return mScroll; }
		set
		{
			value = Mathf.Clamp01(value);
			if (isValid && mScroll != value)
			{
				if (scrollBar != null) scrollBar.value = value;
				else { mScroll = value; UpdateVisibleText(); }
			}
		}
	}

	int visibleLines
	{
		get
		{
			if (textLabel == null) return 0;
			int lineHeight = textLabel.fontSize + textLabel.spacingY;
			return lineHeight > 0 ? Mathf.Max(1, Mathf.FloorToInt(textLabel.height / (float)lineHeight)) : 1;
		}
	}

	void Start()
	{
		if (textLabel == null) textLabel = GetComponentInChildren<UILabel>();
		if (scrollBar != null) EventDelegate.Add(scrollBar.onChange, OnScrollBar);
		textLabel.overflowMethod = UILabel.Overflow.ClampContent;
		if (style == Style.Chat) mScroll = 1f;
		Rebuild();
	}

	public void Clear()
	{
		mParagraphs.Clear();
		Rebuild();
	}

	public void OnScroll(float val)
	{
		int total = mTotalLines - visibleLines;
		if (isValid && total > 0) scrollValue = mScroll - val / total * 4f;
	}

	public void OnDrag(Vector2 delta)
	{
		int total = mTotalLines - visibleLines;
		if (isValid && total > 0 && textLabel.fontSize > 0) scrollValue = mScroll + delta.y / (textLabel.fontSize + textLabel.spacingY) / total;
	}

	void OnScrollBar()
	{
		mScroll = UIProgressBar.current != null ? UIProgressBar.current.value : scrollBar.value;
		UpdateVisibleText();
	}

	public void Add(string text)
	{
		if (mParagraphs.Count >= paragraphHistory && mParagraphs.Count > 0) mParagraphs.RemoveAt(0);
		mParagraphs.Add(text);
		Rebuild();
	}

	// Wraps every paragraph to the label's width and counts the lines.
	void Rebuild()
	{
		mLines.Clear();
		if (isValid)
		{
			textLabel.UpdateNGUIText();
			NGUIText.rectHeight = 1000000;
			NGUIText.maxLines = 0;
			foreach (string p in mParagraphs)
			{
				string final;
				NGUIText.WrapText(p, out final);
				mLines.AddRange(final.Split('\n'));
			}
		}
		mTotalLines = mLines.Count;
		UpdateVisibleText();
	}

	void UpdateVisibleText()
	{
		if (!isValid) return;
		int show = visibleLines;
		int offset = Mathf.Max(0, Mathf.RoundToInt(mScroll * (mTotalLines - show)));
		StringBuilder sb = new StringBuilder();
		for (int i = offset; i < mLines.Count && i < offset + show; ++i)
		{
			if (sb.Length > 0) sb.Append('\n');
			sb.Append(mLines[i]);
		}
		textLabel.text = sb.ToString();
		if (scrollBar != null)
		{
			UIScrollBar sb2 = scrollBar as UIScrollBar;
			if (sb2 != null) sb2.barSize = mTotalLines == 0 ? 1f : 1f - (float)Mathf.Max(0, mTotalLines - show) / mTotalLines;
		}
	}
}
