// Stand-in for Unity's legacy Animation and AnimationState: clips by name whose time runs with the frame loop.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum PlayMode { StopSameLayer = 0 }

    public class TrackedReference
    {
        /// <summary>
        /// Only a null check, unlike Unity, where the conversion is also false once the underlying
        /// native object is gone.
        /// </summary>
        public static implicit operator bool(TrackedReference exists) { return exists != null; }
    }

    public sealed class AnimationState : TrackedReference
    {
        internal float m_Time, m_Last = -1f;
        internal bool m_Playing;
        internal Animation m_Owner;
        public AnimationClip clip { get; internal set; }
        public string name { get; set; }
        public float speed { get; set; } = 1f;
        public WrapMode wrapMode { get; set; }
        public float length { get { return clip != null ? clip.length : 0f; } }
        /// <summary>
        /// Time moves only when play state is asked for: each call adds the Time.time passed since
        /// the last call, scaled by speed. No pose is sampled.
        /// </summary>
        internal void Advance()
        {
            if (m_Playing && m_Last >= 0f && m_Owner != null && m_Owner.isActiveAndEnabled) m_Time += (Time.time - m_Last) * speed;
            m_Last = Time.time;
            WrapMode w = wrapMode == WrapMode.Default ? (m_Owner != null ? m_Owner.wrapMode : WrapMode.Default) : wrapMode;
            if (m_Playing && m_Time >= length && w != WrapMode.Loop && w != WrapMode.PingPong && w != WrapMode.ClampForever) { m_Playing = false; m_Time = 0f; }
        }
    }

    public sealed class Animation : Behaviour, IEnumerable
    {
        readonly List<AnimationState> m_States = new List<AnimationState>();
        public AnimationClip clip { get; set; }
        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }

        public AnimationState this[string name] { get { return m_States.Find(s => s.name == name); } }
        public void AddClip(AnimationClip clip, string newName)
        {
            RemoveClip(newName);
            m_States.Add(new AnimationState { clip = clip, name = newName, m_Owner = this, wrapMode = clip != null ? clip.wrapMode : WrapMode.Default });
        }
        public void RemoveClip(string clipName) { m_States.RemoveAll(s => s.name == clipName); }

        public bool isPlaying { get { foreach (AnimationState s in m_States) { s.Advance(); if (s.m_Playing) return true; } return false; } }
        public bool IsPlaying(string name) { AnimationState s = this[name]; if (s == null) return false; s.Advance(); return s.m_Playing; }
        public bool Play() { return clip != null ? Play(this[clip.name] != null ? clip.name : Add(clip)) : false; }
        public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }
        public bool Play(string animation, PlayMode mode)
        {
            AnimationState st = this[animation];
            if (st == null) { Debug.LogWarning("The animation state " + animation + " could not be played because it couldn't be found!"); return false; }
            foreach (AnimationState s in m_States) if (s != st) s.m_Playing = false;
            st.m_Time = 0f;
            st.m_Playing = true;
            st.m_Last = Time.time;
            return true;
        }
        string Add(AnimationClip c) { AddClip(c, c.name); return c.name; }
        public void Stop(string name) { AnimationState s = this[name]; if (s != null) { s.m_Playing = false; s.m_Time = 0f; } }
        public IEnumerator GetEnumerator() { return m_States.GetEnumerator(); }

        internal override void OnActivated() { if (m_Enabled && playAutomatically && clip != null && !isPlaying) Play(); }
    }
}
