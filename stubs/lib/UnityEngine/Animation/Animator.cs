// Stand-in for Unity's Animator and its types: states and parameters are kept, time runs with the frame loop; no pose is computed.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Motion : Object { public float averageDuration { get { return 0f; } } public bool isLooping { get; set; } }

    public sealed class AnimationClip : Motion
    {
        readonly List<AnimationEvent> m_Events = new List<AnimationEvent>();
        public float length { get; set; } = 1f;
        public float frameRate { get; set; } = 30f;
        public WrapMode wrapMode { get; set; }
        public bool legacy { get; set; }
        public bool empty { get { return false; } }
        public Bounds localBounds { get; set; }
        public AnimationEvent[] events { get { return m_Events.ToArray(); } set { m_Events.Clear(); m_Events.AddRange(value); } }
        public void AddEvent(AnimationEvent evt) { m_Events.Add(evt); }
        public void SetCurve(string relativePath, Type type, string propertyName, AnimationCurve curve) { if (curve != null && curve.length > 0) length = Mathf.Max(length, curve[curve.length - 1].time); }
        public void ClearCurves() { }
        public void SampleAnimation(GameObject go, float time) { }
    }

    public sealed class AnimationEvent
    {
        public string functionName { get; set; } = "";
        public string stringParameter { get; set; } = "";
        public float floatParameter { get; set; }
        public int intParameter { get; set; }
        public Object objectReferenceParameter { get; set; }
        public float time { get; set; }
        public AnimationState animationState { get; internal set; }
    }

    public class RuntimeAnimatorController : Object
    {
        public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
    }

    public class AnimatorOverrideController : RuntimeAnimatorController
    {
        readonly Dictionary<string, AnimationClip> m_Overrides = new Dictionary<string, AnimationClip>();
        public AnimatorOverrideController() { }
        public AnimatorOverrideController(RuntimeAnimatorController controller) { runtimeAnimatorController = controller; }
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public int overridesCount { get { return runtimeAnimatorController != null ? runtimeAnimatorController.animationClips.Length : 0; } }
        public AnimationClip this[string name] { get { AnimationClip c; return m_Overrides.TryGetValue(name, out c) ? c : null; } set { m_Overrides[name] = value; } }
        public AnimationClip this[AnimationClip clip] { get { return this[clip.name]; } set { this[clip.name] = value; } }
        public void GetOverrides(List<KeyValuePair<AnimationClip, AnimationClip>> overrides)
        {
            overrides.Clear();
            if (runtimeAnimatorController != null) foreach (AnimationClip c in runtimeAnimatorController.animationClips) overrides.Add(new KeyValuePair<AnimationClip, AnimationClip>(c, this[c.name]));
        }
        public void ApplyOverrides(IList<KeyValuePair<AnimationClip, AnimationClip>> overrides) { foreach (var kv in overrides) if (kv.Key != null) m_Overrides[kv.Key.name] = kv.Value; }
    }

    public sealed class Avatar : Object { public bool isValid { get { return true; } } public bool isHuman { get; set; } }
    public sealed class AvatarMask : Object { }
    public enum HumanBodyBones { Hips = 0, Spine = 7, Chest = 8, Neck = 9, Head = 10, LeftHand = 17, RightHand = 18, LastBone = 55 }
    public enum AnimatorCullingMode { AlwaysAnimate = 0, CullUpdateTransforms = 1, CullCompletely = 2 }
    public enum AnimatorUpdateMode { Normal = 0, AnimatePhysics = 1, UnscaledTime = 2 }
    public enum AnimatorControllerParameterType { Float = 1, Int = 3, Bool = 4, Trigger = 9 }

    public class AnimatorControllerParameter
    {
        public string name { get; set; } = "";
        public int nameHash { get { return Animator.StringToHash(name); } }
        public AnimatorControllerParameterType type { get; set; }
        public float defaultFloat { get; set; }
        public int defaultInt { get; set; }
        public bool defaultBool { get; set; }
    }

    public struct AnimatorStateInfo
    {
        internal int m_Hash, m_NameHash;
        internal float m_Normalized, m_Length, m_Speed;
        internal bool m_Loop;
        public bool IsName(string name) { int h = Animator.StringToHash(name); return h == m_Hash || h == m_NameHash; }
        public int fullPathHash { get { return m_Hash; } }
        public int nameHash { get { return m_Hash; } }
        public int shortNameHash { get { return m_NameHash; } }
        public float normalizedTime { get { return m_Normalized; } }
        public float length { get { return m_Length; } }
        public float speed { get { return m_Speed; } }
        public float speedMultiplier { get { return 1f; } }
        public int tagHash { get { return 0; } }
        public bool IsTag(string tag) { return false; }
        public bool loop { get { return m_Loop; } }
    }

    public struct AnimatorClipInfo
    {
        internal AnimationClip m_Clip;
        public AnimationClip clip { get { return m_Clip; } }
        public float weight { get { return 1f; } }
    }

    public struct AnimatorTransitionInfo
    {
        public bool IsName(string name) { return false; }
        public float normalizedTime { get { return 0f; } }
    }

    public class Animator : Behaviour
    {
        static readonly Dictionary<string, int> s_Hashes = new Dictionary<string, int>();
        readonly Dictionary<int, object> m_Params = new Dictionary<int, object>();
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
        public bool applyRootMotion { get; set; }
        public AnimatorCullingMode cullingMode { get; set; }
        public AnimatorUpdateMode updateMode { get; set; }
        public bool keepAnimatorControllerStateOnDisable { get; set; }
        public bool fireEvents { get; set; } = true;
        public bool logWarnings { get; set; } = true;
        public bool isInitialized { get { return m_Controller != null; } }
        public bool hasBoundPlayables { get { return m_Controller != null; } }
        public bool isHuman { get { return avatar != null && avatar.isHuman; } }
        public int layerCount { get { return 1; } }
        public float playbackTime { get; set; }
        public Vector3 deltaPosition { get { return Vector3.zero; } }
        public Quaternion deltaRotation { get { return Quaternion.identity; } }
        public AnimatorControllerParameter[] parameters
        {
            get
            {
                List<AnimatorControllerParameter> l = new List<AnimatorControllerParameter>();
                foreach (var kv in m_Params) l.Add(new AnimatorControllerParameter { name = m_StateNames.ContainsKey(kv.Key) ? m_StateNames[kv.Key] : "", type = kv.Value is bool ? AnimatorControllerParameterType.Bool : kv.Value is int ? AnimatorControllerParameterType.Int : AnimatorControllerParameterType.Float });
                return l.ToArray();
            }
        }
        public int parameterCount { get { return m_Params.Count; } }

        int Hash(string name) { int h = StringToHash(name); m_StateNames[h] = name; return h; }
        public void SetFloat(string name, float value) { m_Params[Hash(name)] = value; }
        public void SetFloat(string name, float value, float dampTime, float deltaTime) { SetFloat(name, value); }
        public void SetFloat(int id, float value) { m_Params[id] = value; }
        public float GetFloat(string name) { return GetFloat(StringToHash(name)); }
        public float GetFloat(int id) { object v; return m_Params.TryGetValue(id, out v) && v is float ? (float)v : 0f; }
        public void SetInteger(string name, int value) { m_Params[Hash(name)] = value; }
        public void SetInteger(int id, int value) { m_Params[id] = value; }
        public int GetInteger(string name) { return GetInteger(StringToHash(name)); }
        public int GetInteger(int id) { object v; return m_Params.TryGetValue(id, out v) && v is int ? (int)v : 0; }
        public void SetBool(string name, bool value) { m_Params[Hash(name)] = value; }
        public void SetBool(int id, bool value) { m_Params[id] = value; }
        public bool GetBool(string name) { return GetBool(StringToHash(name)); }
        public bool GetBool(int id) { object v; return m_Params.TryGetValue(id, out v) && v is bool && (bool)v; }
        public void SetTrigger(string name) { m_Params[Hash(name)] = true; }
        public void SetTrigger(int id) { m_Params[id] = true; }
        public void ResetTrigger(string name) { m_Params[Hash(name)] = false; }
        public void ResetTrigger(int id) { m_Params[id] = false; }

        public void Play(string stateName) { Play(stateName, -1, float.NegativeInfinity); }
        public void Play(string stateName, int layer) { Play(stateName, layer, float.NegativeInfinity); }
        public void Play(string stateName, int layer, float normalizedTime) { Play(Hash(stateName), layer, normalizedTime); }
        public void Play(int stateNameHash) { Play(stateNameHash, -1, float.NegativeInfinity); }
        public void Play(int stateNameHash, int layer) { Play(stateNameHash, layer, float.NegativeInfinity); }
        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            bool same = stateNameHash == m_State;
            m_State = stateNameHash;
            if (!float.IsNegativeInfinity(normalizedTime)) m_StateTime = normalizedTime * StateLength();
            else if (!same) m_StateTime = 0f;
            m_LastTime = Time.time;
        }
        public void PlayInFixedTime(string stateName, int layer = -1, float fixedTime = 0f) { Play(Hash(stateName), layer, 0f); m_StateTime = fixedTime; }
        public void CrossFade(string stateName, float normalizedTransitionDuration) { Play(stateName, -1, 0f); }
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer) { Play(stateName, layer, 0f); }
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer, float normalizedTimeOffset) { Play(stateName, layer, normalizedTimeOffset); }
        public void CrossFade(int stateHashName, float normalizedTransitionDuration, int layer = -1, float normalizedTimeOffset = 0f) { Play(stateHashName, layer, normalizedTimeOffset); }
        public void CrossFadeInFixedTime(string stateName, float fixedTransitionDuration, int layer = -1, float fixedTimeOffset = 0f) { Play(stateName, layer, 0f); m_StateTime = fixedTimeOffset; }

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
            AnimationClip c = StateClip();
            float len = StateLength();
            return new AnimatorStateInfo { m_Hash = m_State, m_NameHash = m_State, m_Length = len, m_Normalized = m_StateTime / len, m_Speed = speed, m_Loop = c != null && c.isLooping };
        }
        public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(); }
        public AnimatorTransitionInfo GetAnimatorTransitionInfo(int layerIndex) { return new AnimatorTransitionInfo(); }
        public bool IsInTransition(int layerIndex) { return false; }
        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex)
        {
            AnimationClip c = StateClip();
            return c == null ? new AnimatorClipInfo[0] : new[] { new AnimatorClipInfo { m_Clip = c } };
        }
        public void GetCurrentAnimatorClipInfo(int layerIndex, List<AnimatorClipInfo> clips) { clips.Clear(); clips.AddRange(GetCurrentAnimatorClipInfo(layerIndex)); }
        public int GetCurrentAnimatorClipInfoCount(int layerIndex) { return GetCurrentAnimatorClipInfo(layerIndex).Length; }
        public float GetLayerWeight(int layerIndex) { return 1f; }
        public void SetLayerWeight(int layerIndex, float weight) { }
        public string GetLayerName(int layerIndex) { return "Base Layer"; }
        public int GetLayerIndex(string layerName) { return layerName == "Base Layer" ? 0 : -1; }
        public void Update(float deltaTime) { Advance(); m_StateTime += deltaTime * speed; }
        public void Rebind() { m_State = 0; m_StateTime = 0; m_Params.Clear(); }
        public void StopPlayback() { }
        public void StartPlayback() { }
        public Transform GetBoneTransform(HumanBodyBones humanBoneId) { return null; }
        public void SetLookAtPosition(Vector3 lookAtPosition) { }
        public void SetLookAtWeight(float weight) { }
        public void WriteDefaultValues() { }
    }
}
