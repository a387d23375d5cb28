// Stand-in for Unity's audio classes: sources hold their clip and settings and play in time; no sound is made.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum AudioType { MPEG = 13, OGGVORBIS = 14, WAV = 20 }
    /// <summary>
    /// Unity's enum also has Logarithmic = 0, the default for a new AudioSource; that value has no
    /// name here, though rolloffMode still starts at 0.
    /// </summary>
    public enum AudioRolloffMode { Linear = 1, Custom = 2 }
    public enum AudioDataLoadState { Unloaded = 0, Loading = 1, Loaded = 2, Failed = 3 }

    public sealed class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
        float[] m_Data = new float[0];

        public float length { get { return frequency > 0 ? (float)samples / frequency : 0f; } }
        public int samples { get; private set; }
        public int channels { get; private set; } = 1;
        public int frequency { get; private set; } = 44100;
        /// <summary>
        /// Always Loaded, and LoadAudioData always succeeds; in Unity the state follows the real
        /// loading of the clip's data.
        /// </summary>
        public AudioDataLoadState loadState { get { return AudioDataLoadState.Loaded; } }
        public bool LoadAudioData() { return true; }
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) { return Create(name, lengthSamples, channels, frequency, stream, null, null); }
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream, PCMReaderCallback pcmreadercallback, PCMSetPositionCallback pcmsetpositioncallback)
        {
            AudioClip c = new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency };
            c.m_Data = new float[lengthSamples * channels];
            if (pcmreadercallback != null) pcmreadercallback(c.m_Data);
            return c;
        }
        // A clip read from file bytes: a WAV header gives its format and length; other formats get a length estimate.
        internal static AudioClip FromBytes(string name, byte[] d)
        {
            AudioClip c = new AudioClip { name = name };
            if (d.Length >= 44 && d[0] == 'R' && d[1] == 'I' && d[2] == 'F' && d[3] == 'F')
            {
                c.channels = BitConverter.ToInt16(d, 22);
                c.frequency = BitConverter.ToInt32(d, 24);
                int bits = BitConverter.ToInt16(d, 34);
                c.samples = (d.Length - 44) / Math.Max(1, c.channels * bits / 8);
            }
            else c.samples = d.Length * 8 / 128000 * c.frequency;
            c.m_Data = new float[c.samples * c.channels];
            return c;
        }
    }

    public class AudioBehaviour : Behaviour { }

    public sealed class AudioListener : AudioBehaviour { }

    public sealed class AudioSource : AudioBehaviour
    {
        float m_Start = -1f;
        public AudioClip clip { get; set; }
        public Audio.AudioMixerGroup outputAudioMixerGroup { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public float spatialBlend { get; set; }
        public float spread { get; set; }
        public float dopplerLevel { get; set; } = 1f;
        public float minDistance { get; set; } = 1f;
        public float maxDistance { get; set; } = 500f;
        public AudioRolloffMode rolloffMode { get; set; }

        // Playing lasts the clip's length (or forever when looping), measured in unscaled time.
        public bool isPlaying
        {
            get
            {
                if (m_Start < 0f || clip == null) return false;
                if (loop || (Time.unscaledTime - m_Start) * Mathf.Abs(pitch) < clip.length) return true;
                m_Start = -1f;
                return false;
            }
        }
        public void Play() { if (clip != null) { m_Start = Time.unscaledTime; } }
        /// <summary>
        /// Does nothing here; in Unity it plays the given clip once, scaled by volumeScale, without
        /// replacing clip.
        /// </summary>
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
        public void Stop() { m_Start = -1f; }

        internal override void OnActivated() { if (m_Enabled && playOnAwake && !isPlaying) Play(); }
        internal override void OnDeactivated() { Stop(); }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
        public AudioMixerGroup[] FindMatchingGroups(string subPath) { return new AudioMixerGroup[0]; }
    }
    public class AudioMixerGroup : Object { }
}
