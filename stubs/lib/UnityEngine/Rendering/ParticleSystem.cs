// Stand-in for Unity's ParticleSystem: play state, time and module settings are kept; no particles are simulated.
using System;

namespace UnityEngine
{
    public enum ParticleSystemSimulationSpace { Local = 0, World = 1, Custom = 2 }
    public enum ParticleSystemScalingMode { Hierarchy = 0, Local = 1, Shape = 2 }
    public enum ParticleSystemStopBehavior { StopEmittingAndClear = 0, StopEmitting = 1 }
    public enum ParticleSystemRenderMode { Billboard = 0, Stretch = 1, HorizontalBillboard = 2, VerticalBillboard = 3, Mesh = 4, None = 5 }
    public enum ParticleSystemCurveMode { Constant = 0, Curve = 1, TwoCurves = 2, TwoConstants = 3 }
    public enum ParticleSystemStopAction { None = 0, Disable = 1, Destroy = 2, Callback = 3 }

    public struct MinMaxCurve
    {
        public ParticleSystemCurveMode mode { get; set; }
        public float constant { get; set; }
        public float constantMin { get; set; }
        public float constantMax { get; set; }
        public float curveMultiplier { get; set; }
        public AnimationCurve curve { get; set; }
        public MinMaxCurve(float constant) : this() { this.constant = constant; constantMax = constant; }
        public MinMaxCurve(float min, float max) : this() { mode = ParticleSystemCurveMode.TwoConstants; constantMin = min; constantMax = max; }
        public float Evaluate(float time) { return mode == ParticleSystemCurveMode.TwoConstants ? constantMax : mode == ParticleSystemCurveMode.Curve && curve != null ? curve.Evaluate(time) * curveMultiplier : constant; }
        public static implicit operator MinMaxCurve(float constant) { return new MinMaxCurve(constant); }
    }
    public struct MinMaxGradient
    {
        public Color color { get; set; }
        public Color colorMin { get; set; }
        public Color colorMax { get; set; }
        public Gradient gradient { get; set; }
        public MinMaxGradient(Color color) : this() { this.color = color; colorMax = color; }
        public static implicit operator MinMaxGradient(Color color) { return new MinMaxGradient(color); }
    }

    public sealed class ParticleSystem : Component
    {
        internal float m_Duration = 5f, m_Time, m_Last = -1f, m_SimSpeed = 1f, m_Rate = 10f;
        internal bool m_Loop = true, m_Playing, m_Paused, m_PlayOnAwake = true, m_Emit = true;
        internal MinMaxCurve m_StartSize = 1f, m_StartLifetime = 5f, m_StartSpeed = 5f, m_StartDelay = 0f, m_StartRotation = 0f;
        internal MinMaxGradient m_StartColor = Color.white;
        internal ParticleSystemSimulationSpace m_Space;
        internal ParticleSystemScalingMode m_Scaling = ParticleSystemScalingMode.Local;
        internal int m_MaxParticles = 1000;
        internal ParticleSystemStopAction m_StopAction;

        public struct MainModule
        {
            internal ParticleSystem p;
            public float duration { get { return p.m_Duration; } set { p.m_Duration = value; } }
            public bool loop { get { return p.m_Loop; } set { p.m_Loop = value; } }
            public bool playOnAwake { get { return p.m_PlayOnAwake; } set { p.m_PlayOnAwake = value; } }
            public float simulationSpeed { get { return p.m_SimSpeed; } set { p.m_SimSpeed = value; } }
            public MinMaxCurve startSize { get { return p.m_StartSize; } set { p.m_StartSize = value; } }
            public MinMaxCurve startLifetime { get { return p.m_StartLifetime; } set { p.m_StartLifetime = value; } }
            public MinMaxCurve startSpeed { get { return p.m_StartSpeed; } set { p.m_StartSpeed = value; } }
            public MinMaxCurve startDelay { get { return p.m_StartDelay; } set { p.m_StartDelay = value; } }
            public MinMaxCurve startRotation { get { return p.m_StartRotation; } set { p.m_StartRotation = value; } }
            public MinMaxGradient startColor { get { return p.m_StartColor; } set { p.m_StartColor = value; } }
            public ParticleSystemSimulationSpace simulationSpace { get { return p.m_Space; } set { p.m_Space = value; } }
            public ParticleSystemScalingMode scalingMode { get { return p.m_Scaling; } set { p.m_Scaling = value; } }
            public int maxParticles { get { return p.m_MaxParticles; } set { p.m_MaxParticles = value; } }
            public ParticleSystemStopAction stopAction { get { return p.m_StopAction; } set { p.m_StopAction = value; } }
            public bool useUnscaledTime { get; set; }
        }
        public struct EmissionModule
        {
            internal ParticleSystem p;
            public bool enabled { get { return p.m_Emit; } set { p.m_Emit = value; } }
            public MinMaxCurve rateOverTime { get { return p.m_Rate; } set { p.m_Rate = value.constant; } }
            public float rateOverTimeMultiplier { get { return p.m_Rate; } set { p.m_Rate = value; } }
        }
        public struct ShapeModule { internal ParticleSystem p; public bool enabled { get; set; } public float radius { get; set; } public float angle { get; set; } public Vector3 scale { get; set; } }
        public struct Particle
        {
            public Vector3 position { get; set; }
            public Vector3 velocity { get; set; }
            public float remainingLifetime { get; set; }
            public float startLifetime { get; set; }
            public float startSize { get; set; }
            public Color32 startColor { get; set; }
        }

        public MainModule main { get { return new MainModule { p = this }; } }
        public EmissionModule emission { get { return new EmissionModule { p = this }; } }
        public ShapeModule shape { get { return new ShapeModule { p = this }; } }
        [Obsolete] public float startSize { get { return m_StartSize.constant; } set { m_StartSize = value; } }
        [Obsolete] public float startDelay { get { return m_StartDelay.constant; } set { m_StartDelay = value; } }
        [Obsolete] public float startLifetime { get { return m_StartLifetime.constant; } set { m_StartLifetime = value; } }
        [Obsolete] public float startSpeed { get { return m_StartSpeed.constant; } set { m_StartSpeed = value; } }
        [Obsolete] public Color startColor { get { return m_StartColor.color; } set { m_StartColor = value; } }
        [Obsolete] public float playbackSpeed { get { return m_SimSpeed; } set { m_SimSpeed = value; } }
        [Obsolete] public bool loop { get { return m_Loop; } set { m_Loop = value; } }
        [Obsolete] public float duration { get { return m_Duration; } }
        [Obsolete] public bool enableEmission { get { return m_Emit; } set { m_Emit = value; } }
        [Obsolete] public float emissionRate { get { return m_Rate; } set { m_Rate = value; } }
        public bool useAutoRandomSeed { get; set; } = true;
        public uint randomSeed { get; set; }

        void Advance()
        {
            if (m_Playing && !m_Paused && m_Last >= 0f) m_Time += (Time.time - m_Last) * m_SimSpeed;
            m_Last = Time.time;
            if (m_Playing && !m_Loop && m_Time >= m_Duration + m_StartLifetime.constantMax) { m_Playing = false; m_Time = m_Duration; }
        }
        public float time { get { Advance(); return m_Time; } set { m_Time = value; m_Last = Time.time; } }
        public bool isPlaying { get { Advance(); return m_Playing && !m_Paused; } }
        public bool isPaused { get { return m_Paused; } }
        public bool isStopped { get { Advance(); return !m_Playing; } }
        public bool isEmitting { get { return isPlaying && m_Emit; } }
        public int particleCount { get { return isPlaying && m_Emit ? Math.Min(m_MaxParticles, (int)(m_Rate * Math.Min(m_Time, m_StartLifetime.constantMax)) + 1) : 0; } }

        public void Play() { Play(true); }
        public void Play(bool withChildren)
        {
            foreach (ParticleSystem p in Systems(withChildren)) { if (!p.m_Playing) p.m_Time = 0f; p.m_Playing = true; p.m_Paused = false; p.m_Last = Time.time; }
        }
        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { Stop(withChildren, ParticleSystemStopBehavior.StopEmitting); }
        public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior) { foreach (ParticleSystem p in Systems(withChildren)) { p.m_Playing = false; p.m_Paused = false; } }
        public void Pause() { Pause(true); }
        public void Pause(bool withChildren) { foreach (ParticleSystem p in Systems(withChildren)) { p.Advance(); p.m_Paused = true; } }
        public void Clear() { Clear(true); }
        public void Clear(bool withChildren) { }
        public void Simulate(float t) { Simulate(t, true, true); }
        public void Simulate(float t, bool withChildren) { Simulate(t, withChildren, true); }
        public void Simulate(float t, bool withChildren, bool restart) { Simulate(t, withChildren, restart, true); }
        public void Simulate(float t, bool withChildren, bool restart, bool fixedTimeStep)
        {
            foreach (ParticleSystem p in Systems(withChildren)) { p.m_Time = restart ? t : p.m_Time + t; p.m_Playing = true; p.m_Paused = true; p.m_Last = Time.time; }
        }
        public void Emit(int count) { }
        public bool IsAlive() { return IsAlive(true); }
        public bool IsAlive(bool withChildren) { foreach (ParticleSystem p in Systems(withChildren)) if (!p.isStopped) return true; return false; }
        public int GetParticles(Particle[] particles) { return 0; }
        public void SetParticles(Particle[] particles, int size) { }
        ParticleSystem[] Systems(bool withChildren) { return withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this }; }

        internal override void OnActivated() { if (m_PlayOnAwake && !m_Playing) Play(false); }
    }

    public sealed class ParticleSystemRenderer : Renderer
    {
        public ParticleSystemRenderMode renderMode { get; set; }
        public Mesh mesh { get; set; }
        public float maxParticleSize { get; set; } = 0.5f;
        public float minParticleSize { get; set; }
        public float sortingFudge { get; set; }
        public float lengthScale { get; set; } = 2f;
        public float velocityScale { get; set; }
        public Material trailMaterial { get; set; }
    }
}
