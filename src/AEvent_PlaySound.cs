/*
 * Plays one sound picked at random from the list, then repeats it every disTime seconds of real
 * time until the loop count is spent.
 */
using UnityEngine;

public class AEvent_PlaySound : AEvent_Base
{
    int leftCount;
    float lastPlayTime;
    float disPlayTime;
    string soundUrl;
    public override void Start()
    {
        var data = eventData.data_PlaySound;
        int rnd = Random.Range(0, data.soundList.Count);
        string url = UrlManager.GetSoundUrl(data.soundList[rnd]);
        // A loop count of 0 or 1 gives a single play; a count of 3 gives the first play plus 3
        // repeats.
        leftCount = data.loopCount <= 1 ? 0 : data.loopCount;
        if (leftCount > 0)
        {
            lastPlayTime = Time.realtimeSinceStartup;
            soundUrl = url;
            disPlayTime = data.disTime;
        }
        SoundManager.ins.PlaySound(url);
    }

    public override bool Update(float sectionTime, float deltaTime)
    {
        if (leftCount > 0 && Time.realtimeSinceStartup - lastPlayTime > disPlayTime)
        {
            leftCount--;
            lastPlayTime = Time.realtimeSinceStartup;
            SoundManager.ins.PlaySound(soundUrl);
        }
        return leftCount > 0;
    }
}
