// Stand-in for Unity's Animator and its types: states and parameters are kept, time runs with the frame loop; no pose is computed.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Motion : Object { public bool isLooping { get; set; } }

    public sealed class AnimationClip : Motion
    {
        readonly List<AnimationEvent> m_Events = new List<AnimationEvent>();
        public float length { get; set; } = 1f;
        public float frameRate { get; set; } = 30f;
        public WrapMode wrapMode { get; set; }
        public bool empty { get { return false; } }
        public AnimationEvent[] events { get { return m_Events.ToArray(); } set { m_Events.Clear(); m_Events.AddRange(value); } }
    }

    public sealed class AnimationEvent
    {
    }

    public class RuntimeAnimatorController : Object
    {
        public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
    }

    public class AnimatorOverrideController : RuntimeAnimatorController
    {
        readonly Dictionary<string, AnimationClip> m_Overrides = new Dictionary<string, AnimationClip>();
        public AnimatorOverrideController() { }
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public AnimationClip this[string name] { get { AnimationClip c; return m_Overrides.TryGetValue(name, out c) ? c : null; } set { m_Overrides[name] = value; } }
    }

    public sealed class Avatar : Object { public bool isValid { get { return true; } } }

    public struct AnimatorStateInfo
    {
        internal int m_Hash, m_NameHash;
        internal float m_Normalized, m_Length;
        public bool IsName(string name) { int h = Animator.StringToHash(name); return h == m_Hash || h == m_NameHash; }
        public int shortNameHash { get { return m_NameHash; } }
        public float normalizedTime { get { return m_Normalized; } }
        public float length { get { return m_Length; } }
    }

    public struct AnimatorClipInfo
    {
        internal AnimationClip m_Clip;
        public AnimationClip clip { get { return m_Clip; } }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<int, string> m_StateNames = new Dictionary<int, string>();
        int m_State;
        float m_StateTime, m_LastTime = -1f;
        RuntimeAnimatorController m_Controller;

        public static int StringToHash(string name)
        {
            // A stable 32-bit hash of the name (FNV-1a).
            uint h = 2166136261;
            foreach (char c in name ?? "") { h ^= c; h *= 16777619; }
            return (int)h;
        }

        public RuntimeAnimatorController runtimeAnimatorController { get { return m_Controller; } set { m_Controller = value; m_State = 0; m_StateTime = 0; } }
        public Avatar avatar { get; set; }
        public float speed { get; set; } = 1f;

        int Hash(string name) { int h = StringToHash(name); m_StateNames[h] = name; return h; }

        public void Play(string stateName) { Play(stateName, -1, float.NegativeInfinity); }
        public void Play(string stateName, int layer, float normalizedTime) { Play(Hash(stateName), layer, normalizedTime); }
        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            bool same = stateNameHash == m_State;
            m_State = stateNameHash;
            if (!float.IsNegativeInfinity(normalizedTime)) m_StateTime = normalizedTime * StateLength();
            else if (!same) m_StateTime = 0f;
            m_LastTime = Time.time;
        }
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer, float normalizedTimeOffset) { Play(stateName, layer, normalizedTimeOffset); }

        // A state's clip is the controller clip of the same name; its length gives the normalized time.
        AnimationClip StateClip()
        {
            string n;
            if (m_Controller == null || !m_StateNames.TryGetValue(m_State, out n)) return null;
            AnimatorOverrideController o = m_Controller as AnimatorOverrideController;
            if (o != null && o[n] != null) return o[n];
            RuntimeAnimatorController c = o != null && o.runtimeAnimatorController != null ? o.runtimeAnimatorController : m_Controller;
            foreach (AnimationClip clip in c.animationClips) if (clip != null && clip.name == n) return clip;
            return null;
        }
        float StateLength() { AnimationClip c = StateClip(); return c != null && c.length > 0 ? c.length : 1f; }
        void Advance()
        {
            if (m_LastTime >= 0f && isActiveAndEnabled) m_StateTime += (Time.time - m_LastTime) * speed;
            m_LastTime = Time.time;
        }
        public bool HasState(int layerIndex, int stateID) { return m_Controller != null && m_StateNames.ContainsKey(stateID) || StateClipNamed(stateID); }
        bool StateClipNamed(int id)
        {
            if (m_Controller == null) return false;
            foreach (AnimationClip c in m_Controller.animationClips) if (c != null && StringToHash(c.name) == id) { m_StateNames[id] = c.name; return true; }
            return false;
        }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            Advance();
            float len = StateLength();
            return new AnimatorStateInfo { m_Hash = m_State, m_NameHash = m_State, m_Length = len, m_Normalized = m_StateTime / len };
        }
        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex)
        {
            AnimationClip c = StateClip();
            return c == null ? new AnimatorClipInfo[0] : new[] { new AnimatorClipInfo { m_Clip = c } };
        }
        public void Update(float deltaTime) { Advance(); m_StateTime += deltaTime * speed; }
    }
}
