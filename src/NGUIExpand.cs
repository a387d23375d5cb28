/*
 * Extension methods that reset transforms, name objects by hierarchy path, play Spine animations
 * with logged failures, measure NGUI scroll and label geometry, test sprite hits against texture
 * alpha and start DOTween tweens on widget colour and alpha. The two label methods share the
 * static mTempVerts and mTempIndices buffers and NGUIText's static font state. Each call loads
 * that state through UpdateNGUIText, fills the buffers with a print routine and then clears them,
 * so calls must run one at a time on Unity's main thread.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static class NGUIExpand
{
    /// <summary>
    /// Puts the object at its parent's origin with no rotation and unit scale; the GameObject
    /// overload does the same.
    /// </summary>
    public static void IdentityTransform(this MonoBehaviour behaviour)
    {
        behaviour.transform.localPosition = Vector3.zero;
        behaviour.transform.localRotation = Quaternion.identity;
        behaviour.transform.localScale = Vector3.one;
    }
    public static void IdentityTransform(this GameObject gObj)
    {
        gObj.transform.localPosition = Vector3.zero;
        gObj.transform.localRotation = Quaternion.identity;
        gObj.transform.localScale = Vector3.one;
    }

    public static void TryPlayAnimation(this Spine.Unity.SkeletonAnimation spine, int index, string aniName, bool isLoop)
    {
        // Spine reports an unknown animation name with ArgumentException. Both catch blocks log
        // the failure with the object's hierarchy path instead of letting it propagate.
        try
        {
            spine.AnimationState.SetAnimation(index, aniName, isLoop);
        }
        catch (ArgumentException e)
        {
            Debug.LogError(spine.transform.GetHierarchyPathName() + " AnimationState with no aniName : " + aniName + ",tip : " + e.Message);
        }
        catch (Exception e)
        {
            Debug.LogError(spine.transform.GetHierarchyPathName() + " AnimationState with no aniName : " + aniName + ",error : " + e.Message);
        }
    }

    /// <summary>
    /// Walks up the parents, prepending each name, so a button under Canvas under UIRoot yields
    /// UIRoot/Canvas/Button.
    /// </summary>
    public static string GetHierarchyPathName(this Transform obj)
    {
        string path = obj.name;
        while (obj.parent != null)
        {
            path = obj.parent.name + "/" + path;
            obj = obj.parent;
        }
        return path;
    }

    public static string GetHierarchyPathName(this GameObject obj)
    {
        return GetHierarchyPathName(obj.transform);
    }

    #region ScrollView

    /// <summary>
    /// Returns the scrolled fraction, with horizontal taking precedence over vertical. The range
    /// runs from one content edge plus half the clip size to the far edge minus it: bounds x from
    /// -500 to 500 with a 400 wide clip give ox -300 and mx 300, so a panel at x 0 reports
    /// |300/600| = 0.5. Content that is flat in either axis returns 0.
    /// </summary>
    public static float GetDragAmount(this UIScrollView scrollView)
    {
        Bounds b = scrollView.bounds;
        if (Mathf.Abs(b.min.x - b.max.x) < 0.00001f  ||Mathf.Abs(b.min.y-b.max.y)<0.00001f )
        {
            return 0;
        }

        Vector3 localCenter = scrollView.transform.localPosition;

        Vector4 clipRange = scrollView.GetComponent<UIPanel>().finalClipRegion;
        float hw = clipRange.z * 0.5f;
        float hh = clipRange.w * 0.5f;

        //计算X
        float ox = b.min.x + hw;
        float mx = b.max.x - hw;
        //计算Y
        float oy = b.min.y + hh;
        float my = b.max.y - hh;

        if (scrollView.canMoveHorizontally)
        {
            return Mathf.Abs((localCenter.x - ox) / (mx - ox));
        }
        if (scrollView.canMoveVertically)
        {
            return Mathf.Abs((localCenter.y - oy) / (my - oy));
        }

        return 0f;
    }

    #endregion

    #region Label

    /// <summary>
    /// Scratch buffers that NGUIText's character-position printers fill; they are cleared after
    /// each label query.
    /// </summary>
    static public List<Vector3> mTempVerts = new List<Vector3>();
    static public List<int> mTempIndices = new List<int>();

    /// <summary>
    /// 返回这个Label矩形区域的包围盒，包括Location有一定的修正
    /// </summary>
    /// <param name="label">Label.</param>
    static public Vector4 GetLabelFontSize(this UILabel label, bool precise)
    {
        Vector4 findSize = Vector4.zero;


        // isValid is private in UILabel, so it is read by reflection. An invalid label or empty
        // text returns the zero vector.
        if ((bool)typeof(UILabel).GetProperty("isValid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(label, null))
        {
            string text = label.processedText;
            if (string.IsNullOrEmpty(text)) {return findSize; }
            label.UpdateNGUIText();

            if (precise) NGUIText.PrintExactCharacterPositions(text, NGUIExpand.mTempVerts, NGUIExpand.mTempIndices);
            else NGUIText.PrintApproximateCharacterPositions(text, NGUIExpand.mTempVerts, NGUIExpand.mTempIndices);

            if (NGUIExpand.mTempVerts.Count > 0)
            {
                Vector2 minValue = Vector2.zero, maxValue = Vector2.zero;

                for (int i = 0, imax = NGUIExpand.mTempVerts.Count; i < imax; i++)
                {
                    Vector3 v = NGUIExpand.mTempVerts[i];

                    // The first vertex seeds both corners. After that, minValue.y keeps the
                    // largest y and maxValue.y the smallest, so with NGUI's upward y the result is
                    // left, top, right, bottom.
                    if (i == 0)
                    {
                        minValue.x = v.x;
                        minValue.y = v.y;
                        maxValue.x = v.x;
                        maxValue.y = v.y;
                    }
                    else
                    {
                        if (minValue.x > v.x) minValue.x = v.x;
                        if (minValue.y < v.y) minValue.y = v.y;

                        if (maxValue.x < v.x) maxValue.x = v.x;
                        if (maxValue.y > v.y) maxValue.y = v.y;
                    }
                }

                findSize.x = minValue.x;
                findSize.y = minValue.y;
                findSize.z = maxValue.x;
                findSize.w = maxValue.y;

                NGUIExpand.mTempVerts.Clear();
                NGUIExpand.mTempIndices.Clear();
            }
            // Drops the fonts that UpdateNGUIText stored in NGUIText's statics, so they are not
            // held after the call.
            NGUIText.bitmapFont = null;
            NGUIText.dynamicFont = null;
        }
        return findSize;
    }

    /// <summary>
    /// Rotates (x, y) about (p, q): (1, 0) about the origin with cos 0 and sin 1 becomes (0, 1).
    /// </summary>
    static Vector3 rotateMat(float x, float y, float p, float q, float cosAngle, float sinAngle)
    {
        float newX = (x - p) * cosAngle - (y - q) * sinAngle + p;
        float newY = (x - p) * sinAngle + (y - q) * cosAngle + q;
        return new Vector3(newX, newY, 0);
    }

    /// <summary>
    /// 获取指定索引字符的坐标
    /// </summary>
    /// <returns>The position at character index.</returns>
    static public Vector3 GetPositionAtCharacterIndex(this UILabel label, int index, bool precise = true)
    {
        Vector3 pos = Vector4.zero;


        if ((bool)typeof(UILabel).GetProperty("isValid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(label, null))
        {
            string text = label.text;
            if (string.IsNullOrEmpty(text)) return pos;


            // Wrapping with the label's own settings inserts the line breaks it displays, so the
            // positions match the rendered layout.
            label.Wrap(label.text, out text);

            label.UpdateNGUIText();

            if (precise) NGUIText.PrintExactCharacterPositions(text, NGUIExpand.mTempVerts, NGUIExpand.mTempIndices);
            else NGUIText.PrintApproximateCharacterPositions(text, NGUIExpand.mTempVerts, NGUIExpand.mTempIndices);

            // The last element is the end-of-string character. We want the one before that.
            if (NGUIExpand.mTempVerts.Count > 0)
            {
                // An index past the end falls back to the second-to-last entry, which is the final
                // real character.
                if (NGUIExpand.mTempVerts.Count > index)
                {
                    pos = NGUIExpand.mTempVerts[index];
                }
                else
                {
                    pos = NGUIExpand.mTempVerts[NGUIExpand.mTempVerts.Count - 2];
                }
                NGUIExpand.mTempVerts.Clear();
                NGUIExpand.mTempIndices.Clear();
            }
            NGUIText.bitmapFont = null;
            NGUIText.dynamicFont = null;
        }
        return pos;
    }

    #endregion


    #region UIProgressBar

    public static void AbsUpdateBar(this UIProgressBar bar)
    {
        // Listeners run only for an active bar with valid delegates, with UIProgressBar.current
        // set to this bar while they run. ForceUpdate then redraws the bar in every case.
        if (NGUITools.GetActive(bar) && EventDelegate.IsValid(bar.onChange))
        {
            UIProgressBar.current = bar;
            EventDelegate.Execute(bar.onChange);
            UIProgressBar.current = null;
        }
        bar.ForceUpdate();
    }
    #endregion

    #region UISprite

    static readonly int AlphaTex = Shader.PropertyToID("_AlphaTex");
    public static bool HitAlphaCheck(this UISprite sprite, Vector3 wPos)
    {
        // Tiled, sliced and filled sprites count as hits without sampling. A material _AlphaTex is
        // preferred and its red channel is tested; otherwise the main texture's alpha is used.
        // With neither texture, the result is a hit.
        if (sprite.type != UIBasicSprite.Type.Simple)
        {
            return true;
        }
        bool useAlphaTex = true;

        var tex = sprite.material.GetTexture(AlphaTex) as Texture2D;
        if (tex == null)
        {
            tex = sprite.mainTexture as Texture2D;
            useAlphaTex = false;
        }
        if (tex == null)
        {
            return true;
        }

        Vector3 localPos = sprite.transform.worldToLocalMatrix.MultiplyPoint(wPos);

        UISpriteData uiSprite = sprite.GetAtlasSprite();

        Vector2 Point = Vector2.zero;
        // The point is moved to a bottom-left origin, scaled from widget size to atlas pixels,
        // then offset into the atlas with y flipped. For example, a centred 100x100 widget showing
        // a 200x200 sprite at atlas (10, 20) in a 1024 high texture maps local (0, 0) to (50, 50),
        // then (100, 100), then (110, 904).
        Point.x = localPos.x + sprite.pivotOffset.x * sprite.width;
        Point.y = localPos.y + sprite.pivotOffset.y * sprite.height;

        Point.x *= ((float)uiSprite.width / sprite.width);
        Point.y *= ((float)uiSprite.height / sprite.height);

        Point.x += uiSprite.x;
        Point.y += sprite.mainTexture.height - uiSprite.y - uiSprite.height;


        Rect rect = new Rect(uiSprite.x, sprite.mainTexture.height - uiSprite.y - uiSprite.height, uiSprite.width, uiSprite.height);


        bool hit = rect.Contains(Point);
        if (!hit)
        {
            return hit;
        }

        // GetPixel needs a texture with read access. The sampled value must exceed 0.2 to count as
        // a hit.
        Color c = tex.GetPixel((int)Point.x, (int)Point.y);
        if (useAlphaTex)
        {
            return c.r > 0.2f;
        }
        return c.a > 0.2f;

    }
    #endregion
    #region UI Textrue
    public static void SetUVRect(this UITexture texture, float x, float y, float width, float height)
    {
        texture.uvRect = new Rect(x, y, width, height);
    }
    #endregion

    #region Doting

    /// <summary>
    /// Each tween is tagged with its widget as target, so DOTween calls that kill or find tweens by
    /// target reach it.
    /// </summary>
    public static DG.Tweening.Tweener DOColor(this UIWidget widget, Color endColor, float duration)
    {
        return DOTween.To(() => widget.color, (c) => widget.color = c, endColor, duration)
            .SetTarget(widget);
    }

    public static DG.Tweening.Tweener DOEffectColor(this UILabel label, Color endColor, float duration)
    {
        return DOTween.To(() => label.effectColor, (c) => label.effectColor = c, endColor, duration)
            .SetTarget(label);
    }

    public static Tweener DOFade(this UIWidget widget, float endAlpha, float duration)
    {
        var tweener = DOTween.To(() => widget.alpha, a => widget.alpha = a, endAlpha, duration);
        tweener.SetTarget(widget);
        return tweener;
    }

    #endregion
}
