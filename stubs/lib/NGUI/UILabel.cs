// Stands in for NGUI's UILabel, NGUIText and bitmap fonts (UIFont, INGUIFont, BMFont): text layout with real glyph widths.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class BMGlyph
{
	public int index;
	public int advance;
}

// A bitmap font's glyphs by character.
public class BMFont
{
	public int charSize = 16;
	public List<BMGlyph> glyphs = new List<BMGlyph>();

	public BMGlyph GetGlyph(int index)
	{
		for (int i = 0; i < glyphs.Count; ++i) if (glyphs[i].index == index) return glyphs[i];
		return null;
	}
}

public interface INGUIFont
{
	BMFont bmFont { get; }
	Material material { get; }
	int defaultSize { get; }
}

public class UIFont : MonoBehaviour, INGUIFont
{
	[SerializeField] BMFont mFont = new BMFont();
	[SerializeField] Material mMat;

	public BMFont bmFont { get { return mFont; } }
	public Material material { get { return mMat; } set { mMat = value; } }
	public int defaultSize { get { return mFont.charSize; } }
}

// Text layout: the label loads its settings into these statics, then the methods measure and place text.
static public class NGUIText
{
	public enum Alignment { Automatic, Left, Center, Right, Justified }

	static public INGUIFont bitmapFont;
	static public Font dynamicFont;
	static public int fontSize = 16;
	static public FontStyle fontStyle = FontStyle.Normal;
	static public Alignment alignment = Alignment.Left;
	static public int rectWidth = 1000000;
	static public int rectHeight = 1000000;
	static public int maxLines = 0;
	static public bool encoding = false;
	static public float spacingX = 0f;
	static public float spacingY = 0f;
	// When set (English), a line may start with a closing mark such as a comma; otherwise the mark takes the last character with it.
	static public bool isIgnoreMarkTheEndOfWord = false;

	static public float finalLineHeight { get { return fontSize + spacingY; } }

	static public float GetGlyphWidth(char ch)
	{
		if (bitmapFont != null && bitmapFont.bmFont != null)
		{
			BMGlyph g = bitmapFont.bmFont.GetGlyph(ch);
			if (g != null) return g.advance * (float)fontSize / Mathf.Max(1, bitmapFont.defaultSize);
		}
		Font f = dynamicFont;
		if (f != null)
		{
			CharacterInfo info;
			f.RequestCharactersInTexture(ch.ToString(), fontSize, fontStyle);
			if (f.GetCharacterInfo(ch, out info, fontSize, fontStyle)) return info.advance;
		}
		// When neither font gives the character, this stub makes up a width from fontSize, while
		// NGUI's NGUIText gives zero.
		if (ch == ' ') return Mathf.Round(fontSize / 3f);
		return ch < 0x2E80 ? Mathf.Round(fontSize * 0.5f) : fontSize;
	}

	// A markup tag at index: [RRGGBB], [RRGGBBAA], [-], [b] [i] [u] [s] [c] [sub] [sup] and their
	// closings, [url=...] and [/url]. On success index moves past it.
	static public bool ParseSymbol(string text, ref int index)
	{
		int length = text.Length;
		if (index + 2 >= length || text[index] != '[') return false;
		int close = text.IndexOf(']', index + 1);
		if (close < 0) return false;
		string tag = text.Substring(index + 1, close - index - 1);
		if (IsTag(tag))
		{
			index = close + 1;
			return true;
		}
		return false;
	}

	static bool IsTag(string tag)
	{
		switch (tag)
		{
			case "-": case "b": case "i": case "u": case "s": case "c": case "t": case "sub": case "sup":
			case "/b": case "/i": case "/u": case "/s": case "/c": case "/t": case "/sub": case "/sup": case "/url":
				return true;
		}
		if (tag.StartsWith("url=")) return true;
		if (tag.Length == 6 || tag.Length == 8)
		{
			foreach (char c in tag) if (!System.Uri.IsHexDigit(c)) return false;
			return true;
		}
		return false;
	}

	static public string StripSymbols(string text)
	{
		if (text == null) return null;
		StringBuilder sb = new StringBuilder(text.Length);
		for (int i = 0; i < text.Length;)
		{
			if (ParseSymbol(text, ref i)) continue;
			sb.Append(text[i++]);
		}
		return sb.ToString();
	}

	// The text as it shows: markup removed, line breaks kept.
	static public string GetRealLengthText(string text) { return StripSymbols(text); }

	static bool IsClosingMark(char c) { return ",.!?;:)]}，。！？、；：）》」』".IndexOf(c) >= 0; }

	// Lays the text out line by line; each visible character gets its left and right x and its line.
	struct Glyph { public int index; public float x0, x1; public int line; }

	static List<Glyph> Layout(string text, out List<float> lineWidths)
	{
		List<Glyph> glyphs = new List<Glyph>();
		lineWidths = new List<float>();
		float x = 0f;
		int line = 0;
		for (int i = 0; i < text.Length;)
		{
			if (encoding && ParseSymbol(text, ref i)) continue;
			char ch = text[i];
			if (ch == '\n')
			{
				lineWidths.Add(x);
				x = 0f;
				++line;
				++i;
				continue;
			}
			float w = GetGlyphWidth(ch);
			glyphs.Add(new Glyph { index = i, x0 = x, x1 = x + w, line = line });
			x += w + spacingX;
			++i;
		}
		lineWidths.Add(x);
		return glyphs;
	}

	static public Vector2 CalculatePrintedSize(string text)
	{
		if (string.IsNullOrEmpty(text)) return Vector2.zero;
		List<float> widths;
		Layout(text, out widths);
		float w = 0f;
		foreach (float lw in widths) w = Mathf.Max(w, lw - spacingX);
		return new Vector2(Mathf.Max(0f, w), widths.Count * finalLineHeight - spacingY);
	}

	// Breaks the text into lines that fit rectWidth, at spaces where a word allows it, and cuts
	// lines past rectHeight or maxLines. False when something was cut.
	static public bool WrapText(string text, out string finalText, bool keepCharCount = false)
	{
		// keepCharCount is ignored here, and breaks are always added as extra characters; with
		// keepCharCount set, NGUI turns a space into the break so the character count stays the
		// same.
		if (rectWidth < 1 || rectHeight < 1 || string.IsNullOrEmpty(text))
		{
			finalText = "";
			return string.IsNullOrEmpty(text);
		}
		int lineLimit = maxLines > 0 ? maxLines : int.MaxValue;
		int byHeight = Mathf.Max(1, Mathf.FloorToInt((rectHeight + spacingY) / finalLineHeight));
		lineLimit = Mathf.Min(lineLimit, byHeight);

		StringBuilder sb = new StringBuilder(text.Length + 8);
		float x = 0f;
		int lines = 1;
		int lastSpace = -1;
		float widthAtSpace = 0f;
		for (int i = 0; i < text.Length;)
		{
			int start = i;
			if (encoding && ParseSymbol(text, ref i)) { sb.Append(text, start, i - start); continue; }
			char ch = text[i];
			if (ch == '\n')
			{
				if (++lines > lineLimit) { finalText = sb.ToString(); return false; }
				sb.Append(ch);
				x = 0f;
				lastSpace = -1;
				++i;
				continue;
			}
			float w = GetGlyphWidth(ch);
			if (x > 0f && x + w > rectWidth)
			{
				if (++lines > lineLimit) { finalText = sb.ToString(); return false; }
				if (ch == ' ') { sb.Append(ch); x = 0f; lastSpace = -1; ++i; sb.Append('\n'); continue; }
				if (lastSpace >= 0 && ch < 0x2E80)
				{
					// The word moves to the next line.
					sb.Insert(lastSpace + 1, '\n');
					x = x - widthAtSpace;
				}
				else if (!isIgnoreMarkTheEndOfWord && IsClosingMark(ch) && sb.Length > 0 && sb[sb.Length - 1] != '\n')
				{
					// A closing mark does not start a line: the character before it goes along.
					float prev = GetGlyphWidth(sb[sb.Length - 1]);
					sb.Insert(sb.Length - 1, '\n');
					x = prev + spacingX;
				}
				else
				{
					sb.Append('\n');
					x = 0f;
				}
				lastSpace = -1;
			}
			sb.Append(ch);
			x += w + spacingX;
			if (ch == ' ') { lastSpace = sb.Length - 1; widthAtSpace = x; }
			++i;
		}
		finalText = sb.ToString();
		return true;
	}

	static float LineOffset(float lineWidth)
	{
		if (rectWidth >= 1000000) return 0f;
		float free = rectWidth - (lineWidth - spacingX);
		if (alignment == Alignment.Center) return Mathf.Round(free * 0.5f);
		if (alignment == Alignment.Right) return free;
		return 0f;
	}

	// Two positions per visible character (left and right edge, mid-line) with the character's index.
	static public void PrintExactCharacterPositions(string text, List<Vector3> verts, List<int> indices)
	{
		if (string.IsNullOrEmpty(text)) return;
		List<float> widths;
		List<Glyph> glyphs = Layout(text, out widths);
		float half = fontSize * 0.5f;
		foreach (Glyph g in glyphs)
		{
			float off = LineOffset(widths[g.line]);
			float y = -g.line * finalLineHeight - half;
			verts.Add(new Vector3(g.x0 + off, y));
			verts.Add(new Vector3(g.x1 + off, y));
			indices.Add(g.index);
			indices.Add(g.index);
		}
	}

	static public void PrintApproximateCharacterPositions(string text, List<Vector3> verts, List<int> indices)
	{
		PrintExactCharacterPositions(text, verts, indices);
	}

	// How many leading characters must go for the rest to fit on one line.
	static public int CalculateOffsetToFit(string text)
	{
		if (string.IsNullOrEmpty(text) || rectWidth < 1) return 0;
		float remaining = rectWidth;
		int i = text.Length;
		while (i > 0)
		{
			float w = GetGlyphWidth(text[i - 1]) + spacingX;
			if (remaining - w < 0f) break;
			remaining -= w;
			--i;
		}
		return i;
	}

	// Quads for the caret at start and for the selected characters between start and end.
	static public void PrintCaretAndSelection(string text, int start, int end, List<Vector3> caret, List<Vector3> highlight)
	{
		if (text == null) text = "";
		if (start > end) { int t = start; start = end; end = t; }
		List<float> widths;
		List<Glyph> glyphs = Layout(text, out widths);
		float caretX = 0f;
		int caretLine = 0;
		foreach (Glyph g in glyphs)
		{
			if (g.index < start) { caretX = g.x1; caretLine = g.line; }
			else if (g.index < end && highlight != null) AddQuad(highlight, g.x0 + LineOffset(widths[g.line]), g.x1 + LineOffset(widths[g.line]), g.line);
		}
		if (caret != null) AddQuad(caret, caretX + LineOffset(widths[caretLine]), caretX + LineOffset(widths[caretLine]) + 2f, caretLine);
	}

	static void AddQuad(List<Vector3> v, float x0, float x1, int line)
	{
		float y1 = -line * finalLineHeight, y0 = y1 - fontSize;
		v.Add(new Vector3(x0, y0)); v.Add(new Vector3(x0, y1)); v.Add(new Vector3(x1, y1)); v.Add(new Vector3(x1, y0));
	}
}

public class UILabel : UIWidget
{
	public enum Effect { None, Shadow, Outline, Outline8 }
	public enum Overflow { ShrinkContent, ClampContent, ResizeFreely, ResizeHeight }
	public delegate string ModifierFunc(string s);

	[SerializeField] Font mTrueTypeFont;
	[SerializeField] UIFont mFont;
	[SerializeField] string mText = "";
	[SerializeField] int mFontSize = 16;
	[SerializeField] FontStyle mFontStyle = FontStyle.Normal;
	[SerializeField] NGUIText.Alignment mAlignment = NGUIText.Alignment.Automatic;
	[SerializeField] bool mEncoding = true;
	[SerializeField] int mMaxLineCount = 0;
	[SerializeField] Effect mEffectStyle = Effect.None;
	[SerializeField] Color mEffectColor = Color.black;
	[SerializeField] int mSpacingX = 0;
	[SerializeField] int mSpacingY = 0;
	[SerializeField] Overflow mOverflow = Overflow.ShrinkContent;
	// Key of the label's text in the language table.
	public string mMulLanguage;

	INGUIFont mBitmapFont;
	string mProcessedText;
	Vector2 mCalculatedSize = Vector2.zero;
	int mFinalFontSize = 0;
	bool mShouldBeProcessed = true;

	bool isValid { get { return bitmapFont != null || mTrueTypeFont != null; } }

	public string text
	{
		get { return mText; }
		set
		{
			if (mText == value) return;
			mText = value ?? "";
			MarkAsChanged();
			ProcessAndRequest();
		}
	}

	public INGUIFont bitmapFont
	{
		get { return mBitmapFont ?? mFont; }
		set { if (bitmapFont != value) { mBitmapFont = value; mFont = value as UIFont; mTrueTypeFont = null; MarkAsChanged(); ProcessAndRequest(); } }
	}

	public Font trueTypeFont
	{
		get { return mTrueTypeFont; }
		set { if (mTrueTypeFont != value) { mTrueTypeFont = value; mBitmapFont = null; mFont = null; MarkAsChanged(); ProcessAndRequest(); } }
	}

	public int fontSize
	{
		get { return mFontSize; }
		set { value = Mathf.Clamp(value, 0, 256); if (mFontSize != value) { mFontSize = value; MarkAsChanged(); ProcessAndRequest(); } }
	}

	public NGUIText.Alignment alignment
	{
		get { return mAlignment; }
		set { if (mAlignment != value) { mAlignment = value; MarkAsChanged(); } }
	}

	public bool supportEncoding { get { return mEncoding; } set { if (mEncoding != value) { mEncoding = value; MarkAsChanged(); ProcessAndRequest(); } } }
	public int maxLineCount { get { return mMaxLineCount; } set { if (mMaxLineCount != value) { mMaxLineCount = Mathf.Max(value, 0); MarkAsChanged(); ProcessAndRequest(); } } }
	public bool multiLine { get { return mMaxLineCount != 1; } set { maxLineCount = value ? 0 : 1; } }
	public Overflow overflowMethod { get { return mOverflow; } set { if (mOverflow != value) { mOverflow = value; MarkAsChanged(); ProcessAndRequest(); } } }
	public int spacingY { get { return mSpacingY; } set { if (mSpacingY != value) { mSpacingY = value; MarkAsChanged(); ProcessAndRequest(); } } }
	public Effect effectStyle { get { return mEffectStyle; } set { if (mEffectStyle != value) { mEffectStyle = value; MarkAsChanged(); } } }
	public Color effectColor { get { return mEffectColor; } set { if (mEffectColor != value) { mEffectColor = value; MarkAsChanged(); } } }

	public override Material material
	{
		get
		{
			if (bitmapFont != null) return bitmapFont.material;
			return mTrueTypeFont != null ? mTrueTypeFont.material : null;
		}
		set { }
	}

	// The text after wrapping and shrinking, as it shows.
	public string processedText
	{
		get
		{
			if (mShouldBeProcessed) ProcessText();
			return mProcessedText;
		}
	}

	public Vector2 printedSize
	{
		get
		{
			if (mShouldBeProcessed) ProcessText();
			return mCalculatedSize;
		}
	}

	void ProcessAndRequest()
	{
		mShouldBeProcessed = true;
		if (mOverflow == Overflow.ResizeFreely || mOverflow == Overflow.ResizeHeight) ProcessText();
	}

	// Fits the text to the rectangle as the overflow method says and resizes the label where it grows.
	void ProcessText()
	{
		mShouldBeProcessed = false;
		mFinalFontSize = Mathf.Max(1, mFontSize);
		for (;;)
		{
			UpdateNGUIText();
			if (mOverflow == Overflow.ResizeFreely) { NGUIText.rectWidth = 1000000; NGUIText.rectHeight = 1000000; }
			else if (mOverflow == Overflow.ResizeHeight) NGUIText.rectHeight = 1000000;
			bool fits = NGUIText.WrapText(mText, out mProcessedText, true);
			if (mOverflow == Overflow.ShrinkContent && !fits && mFinalFontSize > 1) { --mFinalFontSize; continue; }
			break;
		}
		mCalculatedSize = NGUIText.CalculatePrintedSize(mProcessedText);
		if (mOverflow == Overflow.ResizeFreely)
		{
			int w = Mathf.Max(minWidth, Mathf.RoundToInt(mCalculatedSize.x));
			int h = Mathf.Max(minHeight, Mathf.RoundToInt(mCalculatedSize.y));
			if (w != mWidth || h != mHeight) { mWidth = w; mHeight = h; MarkAsChanged(); }
		}
		else if (mOverflow == Overflow.ResizeHeight)
		{
			int h = Mathf.Max(minHeight, Mathf.RoundToInt(mCalculatedSize.y));
			if (h != mHeight) { mHeight = h; MarkAsChanged(); }
		}
	}

	// Loads this label's settings into NGUIText.
	public void UpdateNGUIText()
	{
		NGUIText.fontSize = mFinalFontSize > 0 ? mFinalFontSize : mFontSize;
		NGUIText.fontStyle = mFontStyle;
		NGUIText.rectWidth = mWidth;
		NGUIText.rectHeight = mHeight;
		NGUIText.maxLines = mMaxLineCount;
		NGUIText.encoding = mEncoding;
		NGUIText.spacingX = mSpacingX;
		NGUIText.spacingY = mSpacingY;
		NGUIText.bitmapFont = bitmapFont;
		NGUIText.dynamicFont = mTrueTypeFont;
		NGUIText.Alignment al = mAlignment;
		if (al == NGUIText.Alignment.Automatic)
		{
			Pivot p = pivot;
			al = p == Pivot.Left || p == Pivot.TopLeft || p == Pivot.BottomLeft ? NGUIText.Alignment.Left
				: p == Pivot.Right || p == Pivot.TopRight || p == Pivot.BottomRight ? NGUIText.Alignment.Right : NGUIText.Alignment.Center;
		}
		NGUIText.alignment = al;
	}

	public bool Wrap(string text, out string final)
	{
		UpdateNGUIText();
		return NGUIText.WrapText(text, out final);
	}

	public int CalculateOffsetToFit(string text)
	{
		UpdateNGUIText();
		return NGUIText.CalculateOffsetToFit(text);
	}

	// Fills the caret and highlight geometry for a selection of the shown text.
	public void PrintOverlay(int start, int end, UIGeometry caret, UIGeometry highlight, Color caretColor, Color highlightColor)
	{
		if (caret != null) caret.Clear();
		if (highlight != null) highlight.Clear();
		UpdateNGUIText();
		NGUIText.PrintCaretAndSelection(processedText, start, end, caret != null ? caret.verts : null, highlight != null ? highlight.verts : null);
		if (caret != null) foreach (Vector3 v in caret.verts) caret.cols.Add(caretColor);
		if (highlight != null) foreach (Vector3 v in highlight.verts) highlight.cols.Add(highlightColor);
	}

	public override void MakePixelPerfect()
	{
		base.MakePixelPerfect();
		if (mOverflow == Overflow.ResizeFreely || mOverflow == Overflow.ResizeHeight) ProcessText();
	}

	protected override void OnInit()
	{
		base.OnInit();
		ProcessAndRequest();
	}

	// A label with a language key takes its text from the language table when it starts.
	protected override void OnStart()
	{
		base.OnStart();
		this.ForExpandStart();
	}

	public override void OnFill(List<Vector3> verts, List<Vector2> uvs, List<Color> cols)
	{
		if (!isValid || string.IsNullOrEmpty(mText)) return;
		UpdateNGUIText();
		List<int> indices = new List<int>();
		// Only a left and a right edge point per character go in, with zero UVs and one colour, so
		// no glyph quads are built and effectStyle is never applied; NGUI's UILabel fills four
		// textured vertices per character and adds shadow or outline copies.
		NGUIText.PrintExactCharacterPositions(processedText, verts, indices);
		Color c = color;
		foreach (Vector3 v in verts) { uvs.Add(Vector2.zero); cols.Add(c); }
	}
}
