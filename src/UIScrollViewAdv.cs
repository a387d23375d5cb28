/*
 * Changes NGUI's scroll-view clamping so that content shorter or narrower than the clip region is
 * pinned to the region's top or left edge. It then springs or jumps into place like the base view,
 * and returns whether any correction was needed.
 */
using UnityEngine;

public class UIScrollViewAdv : UIScrollView
{
	public override bool RestrictWithinBounds(bool instant, bool horizontal, bool vertical)
	{
		if (mPanel == null) return false;

		Bounds b = bounds;
		// The default constraint is computed first; only the axes where the content is smaller
		// than the clip region are overridden below.
		Vector3 constraint = mPanel.CalculateConstrainOffset(b.min, b.max);
        Vector4 finalClipRegion = mPanel.finalClipRegion;

		// Equal min and max means there is no content, so the default constraint is kept.
		if (b.min != b.max)
		{
			float hw = finalClipRegion.z * 0.5f;
			float hh = finalClipRegion.w * 0.5f;

			// The clip edge minus the content edge gives the shift; for example, with a clip
			// center at y 0, height 400 and content top at 150, top is -50. Then constraint.y
			// becomes 50, which lifts the content to the clip's top edge at 200.
			float left = b.min.x + hw;
			float top = b.max.y - hh;

			// Softness is used to ensure that the panel's bounds don't fall neatly on the edge. In this case it would
			// cause the scroll view to ping-pong between two values due to floating-point precision issues.
			// NOTE: This is the reason why UIPanel's Y axis is specified as flipped.

			if (mPanel.clipping == UIDrawCall.Clipping.SoftClip)
			{
				// Under soft clipping, the target is moved inward by the softness, so content sits
				// inside the faded border.
				left -= mPanel.clipSoftness.x;
                top += mPanel.clipSoftness.y;
            }

            if (bounds.size.y<finalClipRegion.w)
            {
                constraint.y = finalClipRegion.y - top;
            }
            if (bounds.size.x<finalClipRegion.z)
            {
                constraint.x = finalClipRegion.x - left;
            }
		}

		// Axes the view doesn't scroll are never corrected.
		if (!horizontal) constraint.x = 0f;
		if (!vertical) constraint.y = 0f;

		// Offsets below about 0.3 units in length are ignored, which avoids endless tiny
		// corrections.
		if (constraint.sqrMagnitude > 0.1f)
		{
			if (!instant && dragEffect == DragEffect.MomentumAndSpring)
			{
				// Spring back into place
				Vector3 pos = mTrans.localPosition + constraint;
				// The spring target is rounded to whole units, and the spring strength is 8.
				pos.x = Mathf.Round(pos.x);
				pos.y = Mathf.Round(pos.y);
                SpringPanel.Begin(mPanel.gameObject, pos, 8f);
			}
			else
			{
				// Jump back into place
				MoveRelative(constraint);
				// Momentum is cleared only on axes that actually moved, and mScroll is reset, so
				// the view doesn't drift back out.
				if (Mathf.Abs(constraint.x) > 0.01f)
				{
					mMomentum.x = 0f;
				}
				if (Mathf.Abs(constraint.y) > 0.01f)
				{
					mMomentum.y = 0f;
				}
				if (Mathf.Abs(constraint.z) > 0.01f)
				{
					mMomentum.z = 0f;
				}
				mScroll = 0f;
			}
			return true;
		}
		return false;
	
	}

}
