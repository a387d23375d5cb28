// Stand-in for Unity's VideoPlayer: prepares and plays through its clip's length in frame time; no picture or sound.
using System;

namespace UnityEngine.Video
{
    public enum VideoSource { VideoClip = 0, Url = 1 }
    public enum VideoRenderMode { CameraNearPlane = 1 }
    public enum VideoAspectRatio { FitHorizontally = 2, FitOutside = 4 }
    public enum VideoAudioOutputMode { None = 0, AudioSource = 1 }

    public sealed class VideoClip : Object
    {
        public double length { get; set; }
        public double frameRate { get; set; } = 30;
        public uint width { get; set; }
        public uint height { get; set; }
    }

    public sealed class VideoPlayer : Behaviour
    {
        public delegate void EventHandler(VideoPlayer source);
        public delegate void ErrorEventHandler(VideoPlayer source, string message);
        public delegate void FrameReadyEventHandler(VideoPlayer source, long frameIdx);
        public event EventHandler prepareCompleted, loopPointReached, started;
        public event ErrorEventHandler errorReceived;
        public event FrameReadyEventHandler frameReady;

        bool m_Prepared, m_Preparing, m_Playing, m_Paused, m_Running;
        double m_Time;

        public VideoSource source { get; set; }
        public string url { get; set; }
        public VideoClip clip { get; set; }
        public VideoRenderMode renderMode { get; set; }
        public Camera targetCamera { get; set; }
        public RenderTexture targetTexture { get; set; }
        public VideoAspectRatio aspectRatio { get; set; } = VideoAspectRatio.FitHorizontally;
        public VideoAudioOutputMode audioOutputMode { get; set; }
        public bool playOnAwake { get; set; } = true;
        public bool isLooping { get; set; }
        public float playbackSpeed { get; set; } = 1f;
        public bool sendFrameReadyEvents { get; set; }
        public bool isPlaying { get { return m_Playing && !m_Paused; } }
        public double time { get { return m_Time; } set { m_Time = value; } }
        public long frame { get { return (long)(m_Time * frameRate); } set { m_Time = value / frameRate; } }
        public double length { get { return clip != null && source == VideoSource.VideoClip ? clip.length : 0; } }
        public float frameRate { get { return clip != null ? (float)clip.frameRate : 30f; } }
        public Texture texture { get { return targetTexture; } }
        public uint width { get { return clip != null ? clip.width : 0; } }
        public uint height { get { return clip != null ? clip.height : 0; } }
        public void SetTargetAudioSource(ushort trackIndex, AudioSource source) { }

        // Preparing takes a frame; a url to a missing file reports an error instead.
        public void Prepare()
        {
            if (m_Prepared || m_Preparing) return;
            if (source == VideoSource.Url && Missing())
            {
                errorReceived?.Invoke(this, "VideoPlayer cannot play url : " + url);
                return;
            }
            m_Preparing = true;
            Run();
        }
        bool Missing()
        {
            if (string.IsNullOrEmpty(url)) return true;
            string path = url.StartsWith("file://") ? new Uri(url).LocalPath : url;
            return !url.Contains("://") || url.StartsWith("file://") ? !System.IO.File.Exists(path) : false;
        }
        public void Play()
        {
            m_Paused = false;
            if (m_Playing) return;
            m_Playing = true;
            if (!m_Prepared) Prepare(); else started?.Invoke(this);
            Run();
        }
        public void Stop() { m_Playing = false; m_Paused = false; m_Prepared = false; m_Preparing = false; m_Time = 0; }

        void Run()
        {
            if (m_Running) return;
            m_Running = true;
            int frame0 = Time.frameCount;
            EngineLoop.AddJob(() =>
            {
                if (!this || (!m_Playing && !m_Preparing)) { m_Running = false; return true; }
                if (Time.frameCount <= frame0) return false;
                if (m_Preparing)
                {
                    m_Preparing = false; m_Prepared = true;
                    prepareCompleted?.Invoke(this);
                    if (m_Playing) started?.Invoke(this);
                    return false;
                }
                if (!m_Prepared || m_Paused || !isActiveAndEnabled) return false;
                m_Time += Time.deltaTime * playbackSpeed;
                if (sendFrameReadyEvents) frameReady?.Invoke(this, frame);
                if (m_Time < length) return false;
                m_Time = isLooping && length > 0 ? m_Time % length : length;
                loopPointReached?.Invoke(this);
                if (isLooping) return false;
                m_Playing = false;
                m_Running = false;
                return true;
            });
        }

        internal override void OnActivated() { if (m_Enabled && playOnAwake && (clip != null || !string.IsNullOrEmpty(url))) Play(); }
        internal override void OnDeactivated() { Stop(); }
    }
}
