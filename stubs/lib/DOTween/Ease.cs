// Stands in for DOTween's ease functions (DG.Tweening.Core.Easing.EaseManager): the usual ease curves by name.
using System;

namespace DG.Tweening.Core.Easing
{
    public static class EaseManager
    {
        /// <summary>Eased progress (0 to 1, beyond for Back) at 'time' of 'duration'.</summary>
        public static float Evaluate(Ease easeType, EaseFunction customEase, float time, float duration, float overshootOrAmplitude, float period)
        {
            if (customEase != null) return customEase(time, duration, overshootOrAmplitude, period);
            if (duration <= 0f) return 1f;
            double t = Math.Min(Math.Max(time / duration, 0f), 1f), s = overshootOrAmplitude;
            switch (easeType)
            {
                case Ease.Linear: return (float)t;
                case Ease.InSine: return (float)(1 - Math.Cos(t * Math.PI / 2));
                case Ease.OutSine: return (float)Math.Sin(t * Math.PI / 2);
                case Ease.InOutSine: return (float)(-(Math.Cos(Math.PI * t) - 1) / 2);
                case Ease.InQuad: return In(t, 2);
                case Ease.Unset:
                case Ease.OutQuad: return Out(t, 2);
                case Ease.InOutQuad: return InOut(t, 2);
                case Ease.InCubic: return In(t, 3);
                case Ease.OutCubic: return Out(t, 3);
                case Ease.InOutCubic: return InOut(t, 3);
                case Ease.InQuart: return In(t, 4);
                case Ease.OutQuart: return Out(t, 4);
                case Ease.InOutQuart: return InOut(t, 4);
                case Ease.InQuint: return In(t, 5);
                case Ease.OutQuint: return Out(t, 5);
                case Ease.InOutQuint: return InOut(t, 5);
                case Ease.InCirc: return (float)(1 - Math.Sqrt(1 - t * t));
                case Ease.OutCirc: return (float)Math.Sqrt(1 - (t - 1) * (t - 1));
                case Ease.InOutCirc: return (float)(t < 0.5 ? (1 - Math.Sqrt(1 - 4 * t * t)) / 2 : (Math.Sqrt(1 - Math.Pow(2 - 2 * t, 2)) + 1) / 2);
                case Ease.InBack: return (float)(t * t * ((s + 1) * t - s));
                case Ease.OutBack: return (float)(1 + (s + 1) * Math.Pow(t - 1, 3) + s * Math.Pow(t - 1, 2));
                case Ease.InOutBack:
                    s *= 1.525;
                    return (float)(t < 0.5 ? Math.Pow(2 * t, 2) * ((s + 1) * 2 * t - s) / 2 : (Math.Pow(2 * t - 2, 2) * ((s + 1) * (2 * t - 2) + s) + 2) / 2);
                case Ease.Flash: return Flash(t, s);
                case Ease.InFlash: return Flash(In(t, 2), s);
                case Ease.OutFlash: return Flash(Out(t, 2), s);
                case Ease.InOutFlash: return Flash(InOut(t, 2), s);
            }
            // Any ease not matched above gives plain linear progress here, whereas DOTween has
            // curves of its own for its remaining eases, such as the Expo, Elastic and Bounce
            // families.
            return (float)t;
        }

        static float In(double t, int p) { return (float)Math.Pow(t, p); }
        static float Out(double t, int p) { return (float)(1 - Math.Pow(1 - t, p)); }
        static float InOut(double t, int p) { return (float)(t < 0.5 ? Math.Pow(2, p - 1) * Math.Pow(t, p) : 1 - Math.Pow(2 - 2 * t, p) / 2); }

        // Goes to the end and back 'flashes' times in all: an even count ends where it began.
        // The period (a decay of the flashes) is not modelled.
        static float Flash(double t, double flashes)
        {
            double n = Math.Max(1, Math.Round(flashes)), x = t * n, k = Math.Floor(x), f = x - k;
            return (float)(k % 2 == 0 ? f : 1 - f);
        }
    }
}
