// Stands in for DOTween (DG.Tweening): tweens, sequences and eases that progress on the engine's frames through a hidden driver object.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Core.Easing;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();
    public delegate float EaseFunction(float time, float duration, float overshootOrAmplitude, float period);

    public enum Ease
    {
        /// <summary>
        /// There are fewer eases than in DOTween, which also has the Expo, Elastic and Bounce
        /// families, so InCirc and every name after it has a different numeric value from
        /// DOTween's.
        /// </summary>
        Unset, Linear, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic,
        InQuart, OutQuart, InOutQuart, InQuint, OutQuint, InOutQuint, InCirc, OutCirc, InOutCirc,
        InBack, OutBack, InOutBack, Flash, InFlash, OutFlash, InOutFlash
    }
    public enum LoopType { Restart, Yoyo, Incremental }
    public enum UpdateType { Normal, Late, Fixed }
    public enum RotateMode { Fast, FastBeyond360 }
    public enum PathType { Linear, CatmullRom }

    public abstract class Tween
    {
        public object target;
        public TweenCallback onUpdate, onComplete, onKill;
        internal float duration, delay, delayElapsed, position;
        internal int loops = 1;
        internal LoopType loopType;
        internal Ease ease = DOTween.defaultEaseType;
        internal float overshoot = DOTween.defaultEaseOvershootOrAmplitude, period;
        internal bool playing = true, started, completed, killed, autoKill = DOTween.defaultAutoKill, independentUpdate;
        internal UpdateType updateType;
        internal Sequence parent;

        /// <summary>Delay plus every loop; infinite loops count as one.</summary>
        internal float Span { get { return delay + duration * Math.Max(loops, 1); } }

        // Takes the start values on the first step, after the delay.
        internal abstract void Startup();
        // Sets the target at eased progress 'eased' of loop 'loop' (Incremental loops add on).
        internal abstract void Apply(int loop, float eased);

        internal void Step(float dt)
        {
            if (killed || !playing || completed) return;
            if (delayElapsed < delay)
            {
                delayElapsed += dt;
                if (delayElapsed < delay) return;
                dt = delayElapsed - delay;
                delayElapsed = delay;
            }
            Goto(position + dt);
        }

        /// <summary>Moves to 'time' seconds after the delay, sets the value and fires the callbacks.</summary>
        internal void Goto(float time)
        {
            if (!started) { started = true; Startup(); }
            bool end = loops >= 0 && time >= duration * loops;
            if (end) time = duration * loops;
            position = time;
            int loop = duration > 0f ? (int)(time / duration) : 0;
            float inLoop = duration > 0f ? time - loop * duration : duration;
            if (end && loop > 0 && loop >= loops) { loop = loops - 1; inLoop = duration; }
            if (loopType == LoopType.Yoyo && (loop & 1) == 1) inLoop = duration - inLoop;
            Apply(loopType == LoopType.Incremental ? loop : 0, EaseManager.Evaluate(ease, null, inLoop, duration, overshoot, period));
            onUpdate?.Invoke();
            if (!end || completed) return;
            completed = true;
            onComplete?.Invoke();
            if (autoKill && parent == null) Kill();
        }

        // Called by a sequence: 'time' counts from the child's place, its own delay included.
        internal void GotoInParent(float time)
        {
            if (killed) return;
            time -= delay;
            if (time < 0f && !started) return;
            if (completed && time < duration * loops) completed = false;
            if (!completed) Goto(Math.Max(time, 0f));
        }

        public void Kill(bool complete = false)
        {
            if (killed) return;
            if (complete) Complete();
            if (killed) return;
            killed = true;
            DOTween.tweens.Remove(this);
            onKill?.Invoke();
        }

        /// <summary>Jumps to the end (infinite loops stop at the end of the current loop).</summary>
        public void Complete()
        {
            if (killed || completed) return;
            delayElapsed = delay;
            if (loops < 0) { loops = duration > 0f ? (int)(position / duration) + 1 : 1; }
            Goto(duration * loops);
        }
    }

    public abstract class Tweener : Tween { }

    public class Sequence : Tween
    {
        readonly List<Tween> items = new List<Tween>();
        readonly List<float> starts = new List<float>();

        internal Sequence() { ease = Ease.Linear; }

        /// <summary>The tween leaves the global list and plays at the sequence's current end.</summary>
        public Sequence Append(Tween t)
        {
            // An append goes through even after the sequence has started or when the tween already
            // sits in another sequence, unlike DOTween, which refuses both.
            DOTween.tweens.Remove(t);
            t.parent = this;
            items.Add(t);
            starts.Add(duration);
            duration += t.Span;
            return this;
        }

        internal override void Startup() { }

        internal override void Apply(int loop, float eased)
        {
            float time = eased * duration;
            for (int i = 0; i < items.Count; i++) items[i].GotoInParent(time - starts[i]);
        }
    }

    public static class DOTween
    {
        public static float defaultEaseOvershootOrAmplitude = 1.70158f;
        public static Ease defaultEaseType = Ease.OutQuad;
        public static bool defaultAutoKill = true;
        internal static readonly List<Tween> tweens = new List<Tween>();
        static DOTweenDriver driver;

        internal static T Add<T>(T t) where T : Tween
        {
            tweens.Add(t);
            if (driver == null)
            {
                GameObject go = new GameObject("[DOTween]");
                go.hideFlags = HideFlags.HideAndDontSave;
                UnityEngine.Object.DontDestroyOnLoad(go);
                driver = go.AddComponent<DOTweenDriver>();
            }
            return t;
        }

        public static TweenerCore<float> To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return Add(new TweenerCore<float>(getter, setter, endValue, duration, Mathf.LerpUnclamped));
        }

        public static TweenerCore<Vector3> To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            return Add(new TweenerCore<Vector3>(getter, setter, endValue, duration, Vector3.LerpUnclamped));
        }

        public static TweenerCore<Color> To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration)
        {
            return Add(new TweenerCore<Color>(getter, setter, endValue, duration, Color.LerpUnclamped));
        }

        public static Sequence Sequence() { return Add(new Sequence()); }

        internal static int KillTarget(object target, bool complete)
        {
            int n = 0;
            foreach (Tween t in tweens.ToArray())
                if (Equals(t.target, target)) { t.Kill(complete); n++; }
            return n;
        }

        internal static void Update(UpdateType type, float deltaTime, float unscaledDeltaTime)
        {
            foreach (Tween t in tweens.ToArray())
                if (t.updateType == type && !t.killed) t.Step(t.independentUpdate ? unscaledDeltaTime : deltaTime);
        }
    }

    /// <summary>The hidden object that runs the tweens on each frame's Update, LateUpdate and FixedUpdate.</summary>
    public class DOTweenDriver : MonoBehaviour
    {
        void Update() { DOTween.Update(UpdateType.Normal, Time.deltaTime, Time.unscaledDeltaTime); }
        void LateUpdate() { DOTween.Update(UpdateType.Late, Time.deltaTime, Time.unscaledDeltaTime); }
        void FixedUpdate() { DOTween.Update(UpdateType.Fixed, Time.fixedDeltaTime, Time.fixedUnscaledDeltaTime); }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
        public static T SetEase<T>(this T t, Ease ease, float amplitude, float period) where T : Tween { t.ease = ease; t.overshoot = amplitude; t.period = period; return t; }
        public static T SetTarget<T>(this T t, object target) where T : Tween { t.target = target; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
    }
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);

    /// <summary>
    /// This takes one type parameter where DOTween's TweenerCore takes three (value, plugin value
    /// and options), so code that names DOTween's full type does not fit this one.
    /// </summary>
    public class TweenerCore<T> : Tweener
    {
        readonly DOGetter<T> getter;
        readonly DOSetter<T> setter;
        readonly Func<T, T, float, T> lerp;
        internal Func<T, T, T> endFromStart;
        public T startValue, endValue;

        internal TweenerCore(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration, Func<T, T, float, T> lerp)
        {
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            this.duration = Math.Max(duration, 0f);
            this.lerp = lerp;
        }

        internal override void Startup()
        {
            startValue = getter();
            if (endFromStart != null) endValue = endFromStart(startValue, endValue);
        }

        internal override void Apply(int loop, float eased) { setter(lerp(startValue, endValue, loop + eased)); }
    }
}

namespace DG.Tweening.Core.Surrogates
{
    /// <summary>
    /// These are empty here, unlike DOTween's wrappers, which hold the value's components and
    /// convert to and from the Unity types.
    /// </summary>
    public struct Vector2Wrapper { }
    public struct Vector3Wrapper { }
    public struct Vector4Wrapper { }
    public struct QuaternionWrapper { }
    public struct ColorWrapper { }
}
