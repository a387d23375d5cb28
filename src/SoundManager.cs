/*
 * Manages a lazily created singleton that plays game sound through mixer-group audio sources and
 * applies saved volume and mute settings. Short sounds go through pooled SoundPlayer objects
 * tracked in soundList and recycled when they finish. Dialogue and background clips are loaded
 * once through GameVars.loader into SoundData entries, and callers queue on each entry until
 * loading ends. Effects and dialogue share a case-insensitive cache, while background music has
 * its own single slot. Volume setters write straight to the mixer-group sources and to LocalPrefs,
 * then refresh every active player.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using LuaInterface;

public class SoundManager : MonoBehaviour, System.IDisposable
{
    /// <summary>
    /// Rows of the audioEffectMusic config that GetSoundUrlByTypeID reads by number.
    /// </summary>
    public enum ESETTINGTYPE
    {
        Walk = 1,   //行走音效
    }

    private static SoundManager _ins;
    public Transform rootTrans { get { return this.gameObject.transform; } }
    /// <summary>
    /// The first access creates the manager. Dispose nulls the field, so the next access builds a
    /// new one.
    /// </summary>
    public static SoundManager ins
    {
        get
        {
            if (_ins == null)
            {
                _ins = Create();
            }
            return _ins;
        }
    }

    /// <summary>
    /// These look up the source by mixer-group name on every access rather than caching it.
    /// </summary>
    public AudioSource AudioSource2D
    {
        get
        {
            return SoundMixGroup.GetAudioSourceByMixGroupName("EffectMusic");
        }
    }

    public AudioSource SceneSource2D
    {
        get
        {
            return SoundMixGroup.GetAudioSourceByMixGroupName("BGMusic");
        }
    }

    public AudioSource DialogSource2D
    {
        get
        {
            return SoundMixGroup.GetAudioSourceByMixGroupName("SpeekMusic");
        }
    }


    /// <summary>
    /// AddComponent runs Awake immediately, so the mixer-group sources and saved settings are ready
    /// when Create returns.
    /// </summary>
    public static SoundManager Create()
    {
        GameObject obj = new GameObject("SoundRoot");
        obj.transform.parent = GameVars.getCommonObj().transform;
        _ins = obj.AddComponent<SoundManager>();
        return _ins;
    }

    /// <summary>
    /// Players currently playing; HandlerPlayEnd removes them, and volume changes walk this list.
    /// </summary>
    public List<SoundPlayer> soundList = new List<SoundPlayer>();
    /// <summary>
    /// Keyed by the lowercased url, while each SoundData.key keeps the original url for loading and
    /// mixer-group lookup.
    /// </summary>
    private Dictionary<string, SoundData> cacheSounds = new Dictionary<string, SoundData>();
    private ObjectPoolUtil<SoundPlayer> soundPools = new ObjectPoolUtil<SoundPlayer>();
    /// <summary>
    /// The single background-music entry. It is kept outside cacheSounds, so Clear does not destroy
    /// its clip.
    /// </summary>
    private SoundData _cacheBGSound;
    /// <summary>
    /// The looping work-sound player, reused while the work url is unchanged.
    /// </summary>
    private SoundPlayer _cacheWorlkSound;
    private float _sceneVolume = 1;
    private float _audioVolume = 1;

    private bool isSendReport = false;

    const string BGM_VOLUME_KEY = "Sound_BGM_Volume";
    const string EFFECT_VOLUME_KEY = "Sound_Effect_Volume";

    /// <summary>
    /// Saved volumes default to 0.5 but are only pushed to the sources when InitVolume runs. Saved
    /// mute flags are applied here, with 1 meaning muted. UI click sounds are routed into
    /// PlaySound.
    /// </summary>
    void Awake()
    {
        SoundMixGroup.ins.InitAudioSourceList(this.gameObject.transform);

        _sceneVolume = LocalPrefs.GetFloat(BGM_VOLUME_KEY, 0.5f);
        _audioVolume = LocalPrefs.GetFloat(EFFECT_VOLUME_KEY, 0.5f);

        this.sceneMute = LocalPrefs.GetInt("GameQuality_BGM", 0) == 1;
        this.audioMute = LocalPrefs.GetInt("GameQuality_EffM", 0) == 1;

        soundPools.fnCreateItem = () =>
        {
            return SoundPlayer.Create();
        };

        UIEventListener.onSoundManagerEventPlayOneShot2DHandler = (string url, System.Action callBack) =>
        {
            SoundManager.ins.PlaySound(url, callBack);
        };
    }

    /// <summary>
    /// Assigns through the setters so the saved values reach the mixer sources; this also writes
    /// them back to LocalPrefs.
    /// </summary>
    public void InitVolume()
    {
        audioVolume = _audioVolume;
        sceneVolume = _sceneVolume;
    }

    public float sceneVolume
    {
        get
        {
            return _sceneVolume;
        }
        // Affects only the background-music source, and the value is persisted at once.
        set
        {
            _sceneVolume = value;
            SoundMixGroup.SetAudioSourceVolume("BGMusic", _sceneVolume);
            LocalPrefs.SetFloat(BGM_VOLUME_KEY, _sceneVolume);
        }
    }

    public float audioVolume
    {
        get
        {
            return _audioVolume;
        }
        // One value drives every effect group and dialogue. Active players are then refreshed,
        // since each player takes its volume from its group source.
        set
        {
            _audioVolume = value;
            SoundMixGroup.SetAudioSourceVolume("EffectMusic", _audioVolume);
            SoundMixGroup.SetAudioSourceVolume("UIEffectMusic", _audioVolume);
            SoundMixGroup.SetAudioSourceVolume("SceneEffectMusic", _audioVolume);

            SoundMixGroup.SetAudioSourceVolume("PlayerSkillEffectMusic", _audioVolume);
            SoundMixGroup.SetAudioSourceVolume("PetSkillEffectMusic", _audioVolume);
            SoundMixGroup.SetAudioSourceVolume("MoveEffectMusic", _audioVolume);

            SoundMixGroup.SetAudioSourceVolume("SpeekMusic", _audioVolume);
            UpdateAllVolume();

            LocalPrefs.SetFloat(EFFECT_VOLUME_KEY, _audioVolume);
        }
    }

    public bool sceneMute
    {
        get
        {
            return SoundMixGroup.GetAudioSourceByMixGroupName("BGMusic").mute;
        }
        // Mute is not saved here; only the source state changes.
        set
        {
            SoundMixGroup.SetAudioSourceMute("BGMusic", value);
        }
    }

    public bool audioMute
    {
        get
        {
            return SoundMixGroup.GetAudioSourceByMixGroupName("EffectMusic").mute;
        }
        set
        {
            SoundMixGroup.SetAudioSourceMute("EffectMusic", value);
            SoundMixGroup.SetAudioSourceMute("UIEffectMusic", value);
            SoundMixGroup.SetAudioSourceMute("SceneEffectMusic", value);

            SoundMixGroup.SetAudioSourceMute("PlayerSkillEffectMusic", value);
            SoundMixGroup.SetAudioSourceMute("PetSkillEffectMusic", value);
            SoundMixGroup.SetAudioSourceMute("MoveEffectMusic", value);

            SoundMixGroup.SetAudioSourceMute("SpeekMusic", value);
            UpdateAllVolume();
        }
    }

    void UpdateAllVolume()
    {
        for (int i = 0, length = this.soundList.Count; i < length; i++)
        {
            this.soundList[i].UpdateVolumInfo();
        }

    }
    /// <summary>
    /// Destroys every cached clip, then drops all tracking. Background music is not in cacheSounds,
    /// so its clip is untouched.
    /// </summary>
    public void Clear()
    {
        Dictionary<string, SoundData>.Enumerator e = this.cacheSounds.GetEnumerator();
        while (e.MoveNext())
        {
            e.Current.Value.Clear();
        }
        this.StopAllCoroutines();
        this.soundList.Clear();
        this.soundPools.Clear();
        this.cacheSounds.Clear();
    }

    void OnDestroy()
    {
        Clear();
    }

    /// <summary>
    /// Clearing _ins first makes ins recreate the manager. DestroyImmediate triggers OnDestroy,
    /// which runs Clear.
    /// </summary>
    public void Dispose()
    {
        _ins = null;
        DestroyImmediate(this.gameObject);
    }


    /// <summary>
    /// Takes a player from the pool, activates and parents it, and tracks it. The end handler runs
    /// the caller's callback before recycling the player. The volume source is the mixer group
    /// chosen from the url.
    /// </summary>
    public SoundPlayer PlaySound(string url, System.Action callBack = null)
    {
        SoundPlayer player = soundPools.CreateObject();

        player.gameObject.SetActive(true);
        player.transform.parent = rootTrans;
        soundList.Add(player);

        player.Clear();
        player.fnPlayEnd = (SoundPlayer m) =>
        {
            if (callBack != null)
                callBack();
            HandlerPlayEnd(m);
        };
        player.Load(url);
        player.SetVolumInfo(SoundMixGroup.GetAudioSourceByMixGroupName(SoundMixGroup.GetMixGroupName(url)));
        player.Play();
        return player;
    }

    //播放游戏工作音效
    public void PlayWorlkSound()
    {
        string url = GameDataManager.Inst.playerBaseData.worlkMusic;

        if (string.IsNullOrEmpty(url))
        {
            if (_cacheWorlkSound != null)
            {
                HandlerPlayEnd(_cacheWorlkSound);
                _cacheWorlkSound = null;
            }
            return;
        }
        if (_cacheWorlkSound != null)
        {
            if (_cacheWorlkSound.url == url)
            {
                if (!_cacheWorlkSound.IsPlay)
                {
                    _cacheWorlkSound.Play();
                }
                return;
            }
            else
            {
                HandlerPlayEnd(_cacheWorlkSound);
            }
        }

        _cacheWorlkSound = PlaySound(url, null);
        _cacheWorlkSound.audioSource.loop = true;
    }


    /// <summary>
    /// An unloaded clip is loaded synchronously and played if that succeeds. Only the first failure
    /// is reported for this manager's lifetime, through isSendReport. Clips still loading or
    /// already failed match no case and are not played.
    /// </summary>
    public void PlayAudioSound(AudioSource audioSource)
    {
        AudioClip clip = audioSource.clip;
        if (clip == null)
            return;

        switch (clip.loadState)
        {
            case AudioDataLoadState.Unloaded:
                if (clip.LoadAudioData())
                {
                    audioSource.Play();
                }
                else
                {
                    if (!isSendReport)
                    {
                        HttpPostDingDingRobot.instance.SendErrorReport("PlayAudioSound,音效加载失败!!!!!，clip.name:" + clip.name);
                        isSendReport = true;
                    }
                }
                break;
            case AudioDataLoadState.Loaded:
                audioSource.Play();
                break;
        }
    }

    /// <summary>
    /// Same flow as PlayAudioSound, but it plays the given clip as a one-shot at volumeScale
    /// without replacing the source's clip.
    /// </summary>
    public void PlayAudioSoundOneShot(AudioClip audioClip, AudioSource audioSource, float volumeScale = 1f)
    {
        if (audioClip == null)
            return;

        switch (audioClip.loadState)
        {
            case AudioDataLoadState.Unloaded:
                if (audioClip.LoadAudioData())
                {
                    audioSource.PlayOneShot(audioClip, volumeScale);
                }
                else
                {
                    if (!isSendReport)
                    {
                        HttpPostDingDingRobot.instance.SendErrorReport("PlayAudioSoundOneShot,音效加载失败!!!!!，clip.name:" + audioClip.name);
                        isSendReport = true;
                    }
                }

                break;
            case AudioDataLoadState.Loaded:
                audioSource.PlayOneShot(audioClip, volumeScale);
                break;
        }

    }

    /// <summary>
    /// A cached entry with no clip is removed so LoadAudioClip creates a fresh entry and starts a
    /// new load. A loaded entry plays at once on the url's mixer-group source.
    /// </summary>
    public void PlayDialog(string url)
    {
        SoundData data = GetSoundData(url);
        if (CheckNeedRemoveSoundData(data))
        {
            RemoveSoundData(url);
            data = null;
        }
        if (data != null)
        {
            AudioSource audioSource = SoundMixGroup.GetAudioSourceByMixGroupName(SoundMixGroup.GetMixGroupName(url));
            audioSource.clip = data.audioClip;
            PlayAudioSound(audioSource);
            return;
        }
        Action<SoundData> fnComplete = (SoundData loadedData) =>
        {
            AudioSource audioSource = SoundMixGroup.GetAudioSourceByMixGroupName(SoundMixGroup.GetMixGroupName(loadedData.key));
            audioSource.clip = loadedData.audioClip;
            PlayAudioSound(audioSource);
        };
        LoadAudioClip(url, fnComplete);
    }

    /// <summary>
    /// Stops only the dialogue source.
    /// </summary>
    public void StopDialog()
    {
        AudioSource audioSource = SoundMixGroup.GetAudioSourceByMixGroupName("SpeekMusic");
        if (audioSource.isPlaying)
        {
            audioSource.Stop();
        }
    }
    //停止工作音效
    public void StopWorlk()
    {
        if (_cacheWorlkSound != null)
        {
            _cacheWorlkSound.Stop();
        }
    }

    /// <summary>
    /// The same url with a loaded clip returns without restarting. The same url with no clip drops
    /// the slot first, so a new load starts.
    /// </summary>
    public void PlaySceneBGM(string url)
    {
        if (_cacheBGSound != null && url == _cacheBGSound.key)
        {
            if (_cacheBGSound.audioClip == null)
            {
                _cacheBGSound.ClearBGM();
                _cacheBGSound = null;
            }
            else
            {
                return;
            }
        }
        Action<SoundData> fnComplete = (SoundData data) =>
        {
            AudioSource audioSource = SoundMixGroup.GetAudioSourceByMixGroupName(SoundMixGroup.GetMixGroupName(data.key));
            audioSource.clip = data.audioClip;
            PlayAudioSound(audioSource);
        };
        LoadBGMAudioClip(url, fnComplete);
    }

    /// <summary>
    /// Stops the background source and drops the entry without destroying the clip asset.
    /// </summary>
    public void ClearBGM()
    {
        SoundMixGroup.GetAudioSourceByMixGroupName("BGMusic").Stop();
        if (_cacheBGSound != null)
        {
            _cacheBGSound.ClearBGM();
            _cacheBGSound = null;
        }
    }

    /// <summary>
    /// Only one background entry exists at a time, and a different url replaces it. Callbacks queue
    /// on the entry, and isLoading ensures only one loader request per entry. A loaded entry calls
    /// fnComplete immediately and synchronously.
    /// </summary>
    public void LoadBGMAudioClip(string url, Action<SoundData> fnComplete, Action<SoundData> fnIOError = null)
    {
        SoundData item = null;
        if (_cacheBGSound != null && _cacheBGSound.key == url)
        {
            if (_cacheBGSound.audioClip == null)
            {
                if (_cacheBGSound != null)
                {
                    _cacheBGSound.ClearBGM();
                }
                item = new SoundData();
                item.key = url;
                _cacheBGSound = item;
            }
            else
            {
                item = _cacheBGSound;
            }
        }
        else
        {
            if (_cacheBGSound != null)
            {
                _cacheBGSound.ClearBGM();
            }

            item = new SoundData();
            item.key = url;
            _cacheBGSound = item;
        }
        if (item.isLoaded)
        {
            fnComplete(item);
        }
        else
        {
            item.AddCallBack(fnComplete);
            if (fnIOError != null)
                item.AddCallBack(fnIOError, false);
            if (!item.isLoading)
            {
                item.isLoading = true;
                // The loader callbacks capture item, so a load that ends after the slot has moved
                // to another url still fills and notifies the old entry.
                GameVars.loader.Load(url, () =>
                {
                    item.audioClip = GameVars.loader.GetData_Obj<AudioClip>(url);
                    item.TriggerCallBack(true);
                },
            null, null, (List<string> str) =>
            {
                item.TriggerCallBack(false);
            });
            }
        }
    }

    /// <summary>
    /// Recycles a finished player in this order: untrack, stop, reset, deactivate, then return it
    /// to the pool for PlaySound to reuse.
    /// </summary>
    void HandlerPlayEnd(SoundPlayer obj)
    {
        soundList.Remove(obj);
        obj.Stop();
        obj.Clear();
        obj.gameObject.SetActive(false);
        soundPools.RecoverObject(obj);
    }

    /// <summary>
    /// A null or empty url is ignored.
    /// </summary>
    public void PlayOneShot2D(string url, float volumeScale = 1)
    {
        if (!string.IsNullOrEmpty(url))
        {
            AudioSource audioSource = SoundMixGroup.GetAudioSourceByMixGroupName(SoundMixGroup.GetMixGroupName(url));
            PlayOneShot(audioSource, url, volumeScale);
        }
    }

    public void PlayOneShot(AudioSource audioSource, string url, float volumeScale = 1)
    {
        this.PlaySound(url);
    }

    /// <summary>
    /// Lookup is case-insensitive through ToLower, so a null url throws.
    /// </summary>
    public SoundData GetSoundData(string url)
    {
        SoundData soundData = null;
        cacheSounds.TryGetValue(url.ToLower(), out soundData);
        return soundData;
    }

    /// <summary>
    /// Removes the entry from the cache without destroying its clip.
    /// </summary>
    public void RemoveSoundData(string url)
    {
        SoundData soundData = null;
        string key = url.ToLower();
        cacheSounds.TryGetValue(key, out soundData);
        if (soundData != null)
        {
            soundData = null;
            cacheSounds.Remove(key);
        }
    }

    public bool CheckNeedRemoveSoundData(SoundData item)
    {
        return (item != null && item.audioClip == null);
    }

    /// <summary>
    /// The cache key is lowercased, so "Sound/A.ogg" and "sound/a.ogg" share one entry. The entry
    /// keeps the first caller's url, which is what the loader requests.
    /// </summary>
    public void LoadAudioClip(string url, Action<SoundData> fnComplete, Action<SoundData> fnIOError = null)
    {
        SoundData item = null;
        string k = url.ToLower();
        if (!cacheSounds.TryGetValue(k, out item))
        {
            item = new SoundData();
            item.key = url;
            cacheSounds[k] = item;
        }
        // A loaded entry calls fnComplete at once and synchronously; otherwise the callbacks queue
        // and only the first caller starts the load.
        if (item.isLoaded)
        {
            fnComplete(item);
        }
        else
        {
            item.AddCallBack(fnComplete);
            if (fnIOError != null)
                item.AddCallBack(fnIOError, false);
            if (!item.isLoading)
            {
                item.isLoading = true;
                GameVars.loader.Load(url, () =>
                {
                    item.audioClip = GameVars.loader.GetData_Obj<AudioClip>(url);
                    item.TriggerCallBack(true);
                },
                null, null, (List<string> str) =>
                {
                    item.TriggerCallBack(false);
                });
            }
        }
    }

    /// <summary>
    /// Reads the soundUrl field of row typeID in the audioEffectMusic config and resolves it
    /// through UrlManager.GetSoundUrl.
    /// </summary>
    public string GetSoundUrlByTypeID(int typeID)
    {
        LuaTable tab = LuaConfigHelp.GetDBTableSingleConfig("audioEffectMusic", typeID);
        string soundUrl = Convert.ToString(tab["soundUrl"]);
        return UrlManager.GetSoundUrl(soundUrl);
    }
}
