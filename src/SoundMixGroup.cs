/*
 * Creates one AudioSource child per mixer group name under a given parent and routes each to the
 * matching group of a mixer loaded from Resources. It also caches each source in a static
 * dictionary keyed by that name. InitAudioSourceList must run before the lookup and setter methods
 * can find anything; for unknown names those methods return null or do nothing. GetMixGroupName
 * maps the folder in a sound path to a group name, so callers such as SoundPlayer can find the
 * cached source and mixer group for a clip. Starting volumes come from stored preferences, with
 * 0.5 as the default.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;

//需要修改混音器中属性必须在同一组名   
//声音混音组分配
public class SoundMixGroup {
    public const string Mix_Group_Master = "Master";
    public const string Mix_Group_Speek_Music = "SpeekMusic";
    public const string Mix_Group_BG_Music = "BGMusic";
    public const string Mix_Group_Effect_Music = "EffectMusic";
    public const string Mix_Group_UI_Effect_Music = "UIEffectMusic";
    public const string Mix_Group_Scene_Effect_Music = "SceneEffectMusic";
    public const string Mix_Group_Player_Skill_Effect_Music = "PlayerSkillEffectMusic";
    public const string Mix_Group_Pet_Skill_Effect_Music = "PetSkillEffectMusic";
    public const string Mix_Group_Move_Effect_Music = "MoveEffectMusic";
    private static SoundMixGroup _instance = null;
    private static AudioMixer _audioMixer = null;
    /// <summary>
    /// Static and shared by every caller. Entries are added with Add, which throws on a duplicate
    /// key, so each name can be cached only once between clears.
    /// </summary>
    private static Dictionary<string, AudioSource> dicAudioSourceList = new Dictionary<string, AudioSource>();
    public static AudioMixer audioMixer {
        get {
            // Loaded on first access. If the asset is absent the field stays null, and every later
            // access tries the load again.
            if (_audioMixer == null) {
                _audioMixer = Resources.Load<AudioMixer>("SoundMixer");
            }
            return _audioMixer;
        }
    }

    /// <summary>
    /// The instance carries no state of its own; all cached data lives in static fields.
    /// </summary>
    public static SoundMixGroup ins {
        get {
            if (_instance == null) {
                _instance = new SoundMixGroup();
            }
            return _instance;
        }
    }

    /// <summary>
    /// 初始化不同分组声音播放音源并缓存(注意：该方法只可在游戏开始执行一次)
    /// </summary>
    /// <param name="parentT">可播放声音的对象</param>
    public void InitAudioSourceList(Transform parentT) {
        // Clearing first lets a repeated call rebuild the cache without the duplicate-key
        // exception that Add would otherwise throw.
        dicAudioSourceList.Clear();
        // The background group takes the stored BGM volume and the other seven groups take the
        // effect volume. Only the BGM, scene-effect and move-effect groups loop.
        float bgmVolume = LocalPrefs.GetFloat("Sound_BGM_Volume", 0.5f);
        float effectVolume = LocalPrefs.GetFloat("Sound_Effect_Volume", 0.5f);
        CreateAudioSourceGoAndCacheComponent(parentT, Mix_Group_Speek_Music, false, effectVolume);
        CreateAudioSourceGoAndCacheComponent(parentT, Mix_Group_BG_Music, true, bgmVolume);
        CreateAudioSourceGoAndCacheComponent(parentT, Mix_Group_Effect_Music, false, effectVolume);
        CreateAudioSourceGoAndCacheComponent(parentT, Mix_Group_UI_Effect_Music, false, effectVolume);
        CreateAudioSourceGoAndCacheComponent(parentT, Mix_Group_Scene_Effect_Music, true, effectVolume);
        CreateAudioSourceGoAndCacheComponent(parentT, Mix_Group_Player_Skill_Effect_Music, false, effectVolume);
        CreateAudioSourceGoAndCacheComponent(parentT, Mix_Group_Pet_Skill_Effect_Music, false, effectVolume);
        CreateAudioSourceGoAndCacheComponent(parentT, Mix_Group_Move_Effect_Music, true, effectVolume);
    }
    /// <summary>
    /// Reuses a child and an AudioSource that already exist under this name, so repeated setup does
    /// not pile up objects. A spatialBlend of 0 makes the source fully 2D. Calling this directly
    /// for a name already cached throws.
    /// </summary>
    public static void CreateAudioSourceGoAndCacheComponent(Transform parentT, string name, bool loop, float volume = 0.5f, float spatialBlend = 0) {
        Transform groupT = parentT.Find(name);
        if (groupT == null) {
            groupT = new GameObject(name).transform;
            groupT.SetParent(parentT);
        }
        AudioSource audioSource = groupT.gameObject.GetComponent<AudioSource>();
        if (audioSource == null) {
            audioSource = groupT.gameObject.AddComponent<AudioSource>();
        }
        audioSource.loop = loop;
        audioSource.spatialBlend = spatialBlend;
        audioSource.volume = volume;
        // The result is null when the mixer or the group cannot be found, and the source is then
        // left without a mixer group.
        audioSource.outputAudioMixerGroup = GetOutAudioMixerGroup(name);
        dicAudioSourceList.Add(name, audioSource);
    }
    /// <summary>
    /// Returns null for any name not cached, including the empty string that GetMixGroupName
    /// returns for unmapped folders.
    /// </summary>
    public static AudioSource GetAudioSourceByMixGroupName(string name) {
        AudioSource audio;
        if (dicAudioSourceList.TryGetValue(name, out audio)) {
            return audio;
        }
        return null;
    }
    /// <summary>
    /// Each setter changes only a cached source and silently ignores unknown names.
    /// </summary>
    public static void SetAudioSourceLoop(string name, bool loop) {
        AudioSource audio;
        if (dicAudioSourceList.TryGetValue(name, out audio)) {
            audio.loop = loop;
        }
    }
    public static void SetAudioSourceSpatialBlend(string name, float spatialBlend) {
        AudioSource audio;
        if (dicAudioSourceList.TryGetValue(name, out audio)) {
            audio.spatialBlend = spatialBlend;
        }
    }
    public static void SetAudioSourceVolume(string name, float volume) {
        AudioSource audio;
        if (dicAudioSourceList.TryGetValue(name, out audio)) {
            audio.volume = volume;
        }
    }

    public static void SetAudioSourceMute(string name, bool mute) {
        AudioSource audio;
        if (dicAudioSourceList.TryGetValue(name, out audio)) {
            audio.mute = mute;
        }
    }
    /// <summary>
    /// Skips "Sound" plus one separator and takes the text up to the next "/". For
    /// "Sound/BGM/a.ogg", IndexOf gives 0, so the text from index 6 is "BGM/a.ogg", which cuts to
    /// "BGM" and maps to BGMusic. Folders that are not listed give "". If there is no "/" after the
    /// folder, Substring throws. "Effect" maps to the UI group and "Battle" to EffectMusic.
    /// </summary>
    public static string GetMixGroupName(string url) {
        string folder = url.Substring(url.IndexOf("Sound") + 6);
        folder = folder.Substring(0, folder.IndexOf("/"));
        string result = string.Empty;
        switch (folder) {
            case "BGM": result = Mix_Group_BG_Music; break;
            case "Dialog": result = Mix_Group_Speek_Music; break;
            case "Effect": result = Mix_Group_UI_Effect_Music; break;
            case "Battle": result = Mix_Group_Effect_Music; break;
            case "Environment": result = Mix_Group_Scene_Effect_Music; break;
            case "PetSkill": result = Mix_Group_Pet_Skill_Effect_Music; break;
            case "PlayerSkill": result = Mix_Group_Player_Skill_Effect_Music; break;
            case "MoveEffect": result = Mix_Group_Move_Effect_Music; break;
        }
        return result;
    }
    /// <summary>
    /// FindMatchingGroups returns the groups found under the "Master" path, and the loop then
    /// compares exact names. Null means there is no mixer, no group or no group with that name.
    /// </summary>
    public static AudioMixerGroup GetOutAudioMixerGroup(string name) {
        if (audioMixer == null)
            return null;
        var groups = audioMixer.FindMatchingGroups(Mix_Group_Master);
        if (groups == null || groups.Length == 0)
            return null;
        for (int i = 0; i < groups.Length; i++) {
            if (groups[i].name == name)
                return groups[i];
        }
        return null;
    }
}
