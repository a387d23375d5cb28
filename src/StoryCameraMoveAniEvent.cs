/*
 * Named move animations for story steps, kept as clips in the StoryAni bundle that the start loads.
 * Play plays the clip with that name on the target's Animation component and returns a handle;
 * Close stops that clip. A name with no clip starts nothing and returns 0, the value callers keep
 * for "no move started".
 */
using System.Collections.Generic;
using UnityEngine;

public static class StoryCameraMoveAniEvent
{
    private const string bundleName = "StoryAni/StoryAni.unity3d";
    private static int s_lastId = 0;
    private static Dictionary<int, KeyValuePair<Animation, string>> s_plays = new Dictionary<int, KeyValuePair<Animation, string>>();

    public static int Play(string aniName, Transform target)
    {
        AssetBundle bundle = GameVars.loader.GetData_Obj(bundleName) as AssetBundle;
        AnimationClip clip = bundle != null ? bundle.LoadAsset<AnimationClip>(aniName) : null;
        if (clip == null)
        {
            Debug.LogWarning("[StoryCameraMoveAniEvent] no move animation named " + aniName);
            return 0;
        }
        Animation anim = target.GetComponent<Animation>();
        if (anim == null)
        {
            anim = target.gameObject.AddComponent<Animation>();
        }
        anim.AddClip(clip, aniName);
        anim.Play(aniName);
        int id = ++s_lastId;
        s_plays[id] = new KeyValuePair<Animation, string>(anim, aniName);
        return id;
    }

    public static void Close(int id)
    {
        KeyValuePair<Animation, string> play;
        if (s_plays.TryGetValue(id, out play))
        {
            s_plays.Remove(id);
            if (play.Key != null)
            {
                play.Key.Stop(play.Value);
            }
        }
    }
}
