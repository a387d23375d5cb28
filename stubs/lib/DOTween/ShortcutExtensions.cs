// Stands in for DOTween's shortcut extensions on Transform (DOLocalMove, DOScale, DOLocalRotate, DOLocalPath, DOKill, ...).
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        /// <summary>Kills the tweens whose target is this component; returns how many.</summary>
        public static int DOKill(this Component target, bool complete = false) { return DOTween.KillTarget(target, complete); }

        public static TweenerCore<Vector3> DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return DOTween.To(() => target.localPosition, v => target.localPosition = snapping ? Round(v) : v, endValue, duration).SetTarget(target);
        }

        public static TweenerCore<float> DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return DOTween.To(() => target.localPosition.x, x =>
            {
                Vector3 p = target.localPosition;
                p.x = snapping ? Mathf.Round(x) : x;
                target.localPosition = p;
            }, endValue, duration).SetTarget(target);
        }

        public static TweenerCore<Vector3> DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.To(() => target.localScale, v => target.localScale = v, endValue, duration).SetTarget(target);
        }

        /// <summary>Fast takes the shortest way to each angle; FastBeyond360 turns through the whole difference.</summary>
        public static TweenerCore<Vector3> DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            var t = DOTween.To(() => target.localEulerAngles, v => target.localEulerAngles = v, endValue, duration).SetTarget(target);
            // Only Fast changes the target. Every other mode tweens the Euler angles straight to
            // endValue, so DOTween's axis-add modes, which add endValue to the current rotation,
            // are not modelled.
            if (mode == RotateMode.Fast)
                t.endFromStart = (s, e) => new Vector3(s.x + Mathf.DeltaAngle(s.x, e.x), s.y + Mathf.DeltaAngle(s.y, e.y), s.z + Mathf.DeltaAngle(s.z, e.z));
            return t;
        }

        /// <summary>Moves from the current local position through the waypoints at an even speed.</summary>
        public static TweenerCore<float> DOLocalPath(this Transform target, Vector3[] path, float duration, PathType pathType = PathType.Linear)
        {
            var pts = new List<Vector3>();
            var lengths = new List<float>();
            return DOTween.To(() =>
            {
                pts.Add(target.localPosition);
                pts.AddRange(path);
                float total = 0f;
                lengths.Add(0f);
                for (int i = 1; i < pts.Count; i++) lengths.Add(total += Vector3.Distance(pts[i - 1], pts[i]));
                return 0f;
            }, p => target.localPosition = PathPoint(pts, lengths, p, pathType), 1f, duration).SetTarget(target);
        }

        static Vector3 PathPoint(List<Vector3> pts, List<float> lengths, float p, PathType type)
        {
            if (pts.Count == 1) return pts[0];
            float d = Mathf.Clamp01(p) * lengths[lengths.Count - 1];
            int i = 1;
            while (i < pts.Count - 1 && lengths[i] < d) i++;
            float seg = lengths[i] - lengths[i - 1], u = seg > 0f ? (d - lengths[i - 1]) / seg : 1f;
            if (type == PathType.Linear) return Vector3.LerpUnclamped(pts[i - 1], pts[i], u);
            // Every path type other than Linear is drawn here as a Catmull-Rom curve, with the
            // first and last points repeated at the ends. DOTween's CubicBezier reads control
            // points from the waypoints instead.
            Vector3 a = pts[i > 1 ? i - 2 : 0], b = pts[i - 1], c = pts[i], e = pts[i < pts.Count - 1 ? i + 1 : i];
            return 0.5f * (2f * b + (c - a) * u + (2f * a - 5f * b + 4f * c - e) * u * u + (3f * b - a - 3f * c + e) * u * u * u);
        }

        static Vector3 Round(Vector3 v) { return new Vector3(Mathf.Round(v.x), Mathf.Round(v.y), Mathf.Round(v.z)); }
    }
}
