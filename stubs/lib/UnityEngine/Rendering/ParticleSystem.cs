// Stand-in for Unity's ParticleSystem: play state, time and module settings are kept; no particles are simulated.
using System;

namespace UnityEngine
{
    public struct MinMaxCurve
    {
        public float constant { get; set; }
        public float constantMax { get; set; }
        public MinMaxCurve(float constant) : this() { this.constant = constant; constantMax = constant; }
        public static implicit operator MinMaxCurve(float constant) { return new MinMaxCurve(constant); }
    }

    public sealed class ParticleSystem : Component
    {
        internal float m_Duration = 5f, m_Time, m_Last = -1f, m_SimSpeed = 1f;
        internal bool m_Loop = true, m_Playing, m_Paused, m_PlayOnAwake = true;
        internal MinMaxCurve m_StartSize = 1f, m_StartLifetime = 5f, m_StartDelay = 0f;

        public struct MainModule
        {
            internal ParticleSystem p;
            public float simulationSpeed { get { return p.m_SimSpeed; } set { p.m_SimSpeed = value; } }
        }

        public MainModule main { get { return new MainModule { p = this }; } }
        [Obsolete] public float startSize { get { return m_StartSize.constant; } set { m_StartSize = value; } }
        [Obsolete] public float startDelay { get { return m_StartDelay.constant; } set { m_StartDelay = value; } }
        [Obsolete] public float startLifetime { get { return m_StartLifetime.constant; } set { m_StartLifetime = value; } }
        [Obsolete] public float duration { get { return m_Duration; } }

        void Advance()
        {
            if (m_Playing && !m_Paused && m_Last >= 0f) m_Time += (Time.time - m_Last) * m_SimSpeed;
            m_Last = Time.time;
            if (m_Playing && !m_Loop && m_Time >= m_Duration + m_StartLifetime.constantMax) { m_Playing = false; m_Time = m_Duration; }
        }

        public void Play(bool withChildren)
        {
            foreach (ParticleSystem p in Systems(withChildren)) { if (!p.m_Playing) p.m_Time = 0f; p.m_Playing = true; p.m_Paused = false; p.m_Last = Time.time; }
        }
        public void Pause(bool withChildren) { foreach (ParticleSystem p in Systems(withChildren)) { p.Advance(); p.m_Paused = true; } }
        public void Clear() { Clear(true); }
        /// <summary>
        /// Does nothing in this stub, which holds no particles; Unity's Clear removes every
        /// particle the system has emitted, and with withChildren those of its child systems too,
        /// without stopping it.
        /// </summary>
        public void Clear(bool withChildren) { }
        ParticleSystem[] Systems(bool withChildren) { return withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this }; }

        internal override void OnActivated() { if (m_PlayOnAwake && !m_Playing) Play(false); }
    }
}
