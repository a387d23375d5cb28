/*
 * NGUI input field that keeps link tags from being broken while editing. SearchUrlEncode swaps
 * each link tag in mValue for its ChatUtil.ReplaceAllRichTag form and records the pairs, and
 * ReturnUrlEncode swaps them back. Insert widens the selection when the cursor is inside an open
 * link, so inserted text lands outside it. UpdateLabel draws the field: it shows the placeholder
 * or masks a password, inserts IME composition text at the caret, and scrolls single-line clamped
 * labels horizontally. It also draws the caret and selection highlight.
 */
using UnityEngine;
using System.Text.RegularExpressions;
using System.Collections.Generic;

[AddComponentMenu("NGUI/UI/Encode Input Field")]
public class UIEncodeInput : UIInput
{
    /// <summary>
    /// Matches one whole bracketed url span, opening tag through closing tag, with case handled by
    /// character classes; the body is non-greedy, so adjacent links match separately.
    /// </summary>
    public static string strUrlAll = "\\[[u,U][r,R][l,L][^\\]]*\\].*?\\[/[u,U][r,R][l,L][^\\]]*\\]";

    private List<EncodeUrlInfo> encodeUrlInfos = new List<EncodeUrlInfo>();

    protected override void OnSelect(bool isSelected)
    {
        if (isSelected)
        {
            OnSelectEvent();
        }
        else
        {
            OnDeselectEvent();
        }
    }

    public void ReturnUrlEncode()
    {
        for (int i = 0; i < encodeUrlInfos.Count; i++)
        {
            // Every occurrence is swapped back. The list is kept here and emptied at the start of
            // the next SearchUrlEncode.
            mValue = mValue.Replace(encodeUrlInfos[i].relaceText, encodeUrlInfos[i].realText);
        }
    }

    public void SearchUrlEncode()
    {
        // Clearing first means each call records only the links present now.
        encodeUrlInfos.Clear();
        MatchCollection mc2 = ChatUtil.regUrlAll.Matches(mValue);
        for (int i = 0, max = mc2.Count; i < max; i++)
        {
            string old_url = mValue.Substring(mc2[i].Index, mc2[i].Length);
            string new_url = ChatUtil.ReplaceAllRichTag(old_url);
            EncodeUrlInfo encodeUrlInfo = new EncodeUrlInfo();
            encodeUrlInfo.realText = old_url;
            encodeUrlInfo.relaceText = new_url;
            encodeUrlInfos.Add(encodeUrlInfo);
        }
        for (int i = 0; i < encodeUrlInfos.Count; i++)
        {
            mValue = mValue.Replace(encodeUrlInfos[i].realText, encodeUrlInfos[i].relaceText);
        }

        // mValue was changed directly, so the label is refreshed from value by hand.
        if (label != null)
        {
            label.text = value;
        }
    }

    protected override void Insert(string text)
    {
        string leftText = GetLeftText();
        string rightText = GetRightText();

        //检查前面是否含有前置标签，如有需要补全后置标签
        //检查方式：找到文本中所有的url前置标签位置，并找到后置标签，然后两两对比，以确定最后一个前置标签
        MatchCollection mcStart = ChatUtil.regUrl.Matches(leftText);
        MatchCollection mcEndAll = ChatUtil.regUrlEnd.Matches(leftText);
        MatchCollection mcStart2 = ChatUtil.regUrl.Matches(rightText);
        MatchCollection mcEndAll2 = ChatUtil.regUrlEnd.Matches(rightText);
        // True when the text before the cursor has more opening than closing tags and the text
        // after has more closing than opening tags; for "[url=a]ab|c[/url]", the left has 1
        // opening and 0 closing and the right has 0 opening and 1 closing, so it is true.
        if (mcStart.Count > 0 && mcStart.Count > mcEndAll.Count && mcEndAll2.Count > 0 && mcEndAll2.Count > mcStart2.Count)
        {
            //表示光标所在位置里面含有前置标签但是没有后置标签，补全后置标签
            if (mSelectionStart == mSelectionEnd)
            {
                // With a plain caret, the end moves past the first closing tag on the right and
                // the start follows; for a right side of "c[/url]", the closing tag is at 1 with
                // length 6, so the caret moves by 7.
                mSelectionEnd += mcEndAll2[0].Index + mcEndAll2[0].Length;
                mSelectionStart = mSelectionEnd;
            }
            else
            {
                // With a selection, the start moves back to the last opening tag and the end moves
                // past the first closing tag, so the replaced range covers the whole
                // link.
                mSelectionStart = mcStart[mcStart.Count - 1].Index;
                mSelectionEnd += mcEndAll2[0].Index + mcEndAll2[0].Length;
            }
        }
        base.Insert(text);


    }
    public override void UpdateLabel()
    {
        if (label != null)
        {
            if (mDoInit) Init();

            bool isSelected = this.isSelected;
            string text = value;
            // The field counts as empty only when both the value and the IME composition string
            // are empty.
            bool isEmpty = string.IsNullOrEmpty(text) && string.IsNullOrEmpty(Input.compositionString);
            label.color = (isEmpty && !isSelected) ? mDefaultColor : activeTextColor;
            string fillText;

            if (isEmpty)
            {
                fillText = isSelected ? "" : mDefaultText;
                label.alignment = mAlignment;
            }
            else
            {
                if (inputType == InputType.Password)
                {
                    fillText = "";

                    // Get a dot from the font
                    string sym = "*";
                    INGUIFont fnt = label.bitmapFont;

                    // Masks with '*' unless the bitmap font lacks that glyph, then with 'x', one
                    // per character.
                    if (fnt != null && fnt.bmFont != null && fnt.bmFont.GetGlyph('*') == null)
                    {
                        sym = "x";
                    }

                    for (int i = 0, imax = text.Length; i < imax; ++i) fillText += sym;
                }
                else
                {
                    fillText = text;
                }

                // Composition text is inserted at the caret, clamped to the text length, and only
                // while selected.
                int selectionPos = isSelected ? Mathf.Min(fillText.Length, cursorPosition) : 0;
                string preceding = fillText.Substring(0, selectionPos);

                if (isSelected)
                {
                    preceding = preceding + Input.compositionString;
                }

                fillText = preceding + fillText.Substring(selectionPos, fillText.Length - selectionPos);

                // Dertermine what will actually fit into the given line

                if (isSelected && label.overflowMethod == UILabel.Overflow.ClampContent && label.maxLineCount == 1)
                {
                    int offset = label.CalculateOffsetToFit(fillText);

                    // Offset 0 means the text fits. A caret left of the window starts the window
                    // at the caret, left-aligned. A smaller fit offset scrolls back. Otherwise the
                    // window is fitted to end at the caret, right-aligned.
                    if (offset == 0)
                    {
                        mDrawStart = 0;
                        label.alignment = mAlignment;
                    }
                    else if (selectionPos < mDrawStart)
                    {
                        mDrawStart = selectionPos;
                        label.alignment = NGUIText.Alignment.Left;
                    }
                    else if (offset < mDrawStart)
                    {
                        mDrawStart = offset;
                        label.alignment = NGUIText.Alignment.Left;

                    }
                    else
                    {
                        offset = label.CalculateOffsetToFit(fillText.Substring(0, selectionPos));
                        if (offset > mDrawStart)
                        {
                            mDrawStart = offset;
                            label.alignment = NGUIText.Alignment.Right;

                        }
                    }

                    if (mDrawStart != 0)
                    {
                        fillText = fillText.Substring(mDrawStart, fillText.Length - mDrawStart);
                    }
                }
                else
                {
                    mDrawStart = 0;
                    label.alignment = mAlignment;
                }
            }

            label.text = fillText;

            if (isSelected)
            {
                if (mKeyboard == null || inputShouldBeHidden)
                {
                    // Selection indices are shifted by mDrawStart to match the text that is
                    // actually drawn.
                    int start = mSelectionStart - mDrawStart;
                    int end = mSelectionEnd - mDrawStart;

                    if (mBlankTex == null)
                    {
                        // A 2x2 white texture is created once and shared by the caret and the
                        // highlight.
                        mBlankTex = new Texture2D(2, 2, TextureFormat.ARGB32, false);
                        for (int y = 0; y < 2; ++y)
                            for (int x = 0; x < 2; ++x) mBlankTex.SetPixel(x, y, Color.white);
                        mBlankTex.Apply();
                    }

                    // Create the selection highlight
                    if (start != end)
                    {
                        if (mHighlight == null)
                        {
                            // int.MaxValue depth keeps the overlay above the label.
                            mHighlight = NGUITools.AddWidget<UITexture>(label.cachedGameObject, int.MaxValue);
                            mHighlight.name = "Input Highlight";
                            mHighlight.mainTexture = mBlankTex;
                            mHighlight.fillGeometry = false;
                            mHighlight.pivot = label.pivot;
                            mHighlight.SetAnchor(label.cachedTransform);
                        }
                        else
                        {
                            mHighlight.pivot = label.pivot;
                            mHighlight.mainTexture = mBlankTex;
                            mHighlight.MarkAsChanged();
                            mHighlight.enabled = true;
                        }
                    }

                    // Create the caret
                    if (mCaret == null)
                    {
                        mCaret = NGUITools.AddWidget<UITexture>(label.cachedGameObject, int.MaxValue);
                        mCaret.name = "Input Caret";
                        mCaret.mainTexture = mBlankTex;
                        mCaret.fillGeometry = false;
                        mCaret.pivot = label.pivot;
                        mCaret.SetAnchor(label.cachedTransform);
                    }
                    else
                    {
                        mCaret.pivot = label.pivot;
                        mCaret.mainTexture = mBlankTex;
                        mCaret.MarkAsChanged();
                        mCaret.enabled = true;
                    }

                    if (start != end)
                    {
                        label.PrintOverlay(start, end, mCaret.geometry, mHighlight.geometry, caretColor, selectionColor);
                        mHighlight.enabled = mHighlight.geometry.hasVertices;
                    }
                    else
                    {
                        label.PrintOverlay(start, end, mCaret.geometry, null, caretColor, selectionColor);
                        if (mHighlight != null) mHighlight.enabled = false;
                    }

                    // Reset the blinking time
                    mNextBlink = RealTime.time + 0.5f;
                    mLastAlpha = label.finalAlpha;
                    // Returning here skips Cleanup, which runs when the field is not selected or
                    // when a keyboard handles visible input.
                    return;
                }
            }
            Cleanup();
        }
    }
}
