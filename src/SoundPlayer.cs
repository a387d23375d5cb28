/*
 * A MonoBehaviour that loads a clip through SoundManager by url and plays it once it has loaded.
 * It reports the end of playback through fnPlayEnd by comparing elapsed time with the clip length
 * in Update, rather than by reading the AudioSource state. Play may be called before loading
 * finishes: isPlay records the request, and LoadComplete then starts playback. Volume, mute and
 * mixer routing can be copied from the group source that SoundMixGroup caches for the url's
 * folder. A static counter goes up in Awake and down in OnDestroy to track live instances.
 */
using UnityEngine;
using System;

/**
 * 播放声音的控制节点
 */
public class SoundPlayer : MonoBehaviour {
    public static int SoundPlayerCount = 0;
    public string url
    {
        get;
        protected set;
    }

    public AudioSource audioSource;
    private bool isLoaded = false;
    protected bool isPlay = false;
    public Action<SoundPlayer> fnPlayEnd = null;
    public string preLoadKey;
    private float startPlayTime;
    private float totalTime;

    void Awake() {
        // add new AudioSource
        audioSource = UITools.GetOrCreateComponent<AudioSource>(gameObject);
        gameObject.name = "SoundPlayer";
        SoundPlayerCount++;
    }
    /// <summary>
    /// A preLoadKey set before the first frame causes an automatic load and play. Load clears the
    /// key, so this happens only once.
    /// </summary>
    private void Start() {
        if (!string.IsNullOrEmpty(preLoadKey)) {
            Load(preLoadKey);
            Play();
        }
    }
    /// <summary>
    /// Resets loop, 3D, volume, clip and callback so a player can be reused. It does not stop
    /// playback or change url.
    /// </summary>
    public void Clear() {
        audioSource.loop = false;
        this.Is3dSound = false;
        audioSource.volume = 1;
        audioSource.clip = null;
        fnPlayEnd = null;
    }

    /// <summary>
    /// The callback fires only for a non-looping, loaded, playing source that has a callback set.
    /// For a 2.5 s clip started at time 10, it fires on the first frame where Time.time is at least
    /// 12.5.
    /// </summary>
    void Update() {
        if (!isPlay) return;
        if (audioSource.loop) return;
        if (!isLoaded) return;
        if (fnPlayEnd == null) return;
        if ((Time.time - startPlayTime) >= totalTime) {
            // Pushing the start time to MaxValue makes the elapsed time negative, so the callback
            // fires once per Play.
            startPlayTime = float.MaxValue;
            if (fnPlayEnd != null) {
                fnPlayEnd(this);
            }
        }
    }

    public bool Is3dSound
    {
        get {
            // Only an exact blend of 1 counts as 3D; partial blends read as false.
            return audioSource.spatialBlend == 1;
        }
        set {
            audioSource.spatialBlend = value ? 1 : 0;
        }
    }

    public bool IsPlay
    {
        get
        {
            return isPlay;
        }
    }
    public void SetSoundAreaDistance(float minDistance = 1, float maxDistance = 50) {
        audioSource.rolloffMode = AudioRolloffMode.Linear;
        audioSource.spread = 180;
        // Also forces looping, which makes Update skip the end callback.
        audioSource.loop = true;
        audioSource.dopplerLevel = 0;
        audioSource.minDistance = minDistance;
        audioSource.maxDistance = maxDistance;
    }

    public static SoundPlayer Create() {
        GameObject sound = new GameObject();
        // AddComponent runs Awake at once, which renames the object and increments the counter.
        return sound.AddComponent<SoundPlayer>();
    }

    // 加载声音
    public void Load(string url) {
        // Stopping clears isPlay, so Play must be called again after Load for the clip to start
        // once it is ready; Start does this.
        this.Stop();
        this.preLoadKey = null;
        isLoaded = false;
        this.url = url;
        SoundManager.ins.LoadAudioClip(url, this.LoadComplete, this.LoadIOError);
    }

    // 播放声音

    public void Play() {
        isPlay = true;
        // Before the clip has loaded this only records the request; LoadComplete calls Play again.
        if (isLoaded) {
            // 加载完成后才播放            
            audioSource.Play();
            startPlayTime = Time.time;
        }
    }

    public void Stop() {
        isPlay = false;
        audioSource.Stop();
    }

    /// <summary>
    /// A failed load still calls the end callback, so anything waiting on the sound is released.
    /// </summary>
    void LoadIOError(SoundData data) {
        // 播放失败
        if (fnPlayEnd != null) {
            fnPlayEnd(this);
        }
    }

    void LoadComplete(SoundData data) {
        // 加载完成
        if (isLoaded) return;
        isLoaded = true;
        audioSource.clip = data.audioClip;
        // Update compares this clip length with the elapsed time to detect the end.
        totalTime = audioSource.clip.length;
        if (isPlay) {
            this.Play();
        }
    }

    //将锚杆的audio 赋值给 此类的audio(用于音效里的锚杆声音)
    public void SetVolumInfo(AudioSource audio) {
        if (audio == null) return;
        audioSource.volume = audio.volume;
        audioSource.mute = audio.mute;
        // Volume and mute come from the given source, while routing is chosen from the folder in
        // this player's url.
        audioSource.outputAudioMixerGroup = SoundMixGroup.GetOutAudioMixerGroup(SoundMixGroup.GetMixGroupName(url));
    }

    //即时更新此类中音频相关设置
    public void UpdateVolumInfo() {
        // Needs url to have been set by Load. If the url's group has no cached source, nothing
        // changes.
        string groupName = SoundMixGroup.GetMixGroupName(url);
        AudioSource audioSource = SoundMixGroup.GetAudioSourceByMixGroupName(groupName);
        if (audioSource == null) return;
        this.audioSource.volume = audioSource.volume;
        this.audioSource.mute = audioSource.mute;
        this.audioSource.outputAudioMixerGroup = SoundMixGroup.GetOutAudioMixerGroup(groupName);
    }

    private void OnDestroy() {
        SoundPlayerCount--;
    }
}
