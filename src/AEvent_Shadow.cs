/*
 * Spawns afterimages of the hero at a fixed interval for the configured duration, where 0 means no
 * limit. Only monsters, the main character and characters whose master is the local user spawn
 * them.
 */
using UnityEngine;

public class AEvent_Shadow : AEvent_Base
{
    public float time;
    float duration;
    public override void Start()
    {
        ignoreWaitEnd = true;
        time = 0;
        var data = eventData.data_Shadow;
        duration = data.duration;
        if (duration == 0) { duration = float.MaxValue; }
    }

    public override bool Update(float sectionTime, float deltaTime)
    {
        FightCharacter character = shareData.owner as FightCharacter;
        if (character.info.type != BaseCharacterInfo.TYPE_MONSTER && !character.isMain && (character.info as CCharacterInfo_Fight).masterId != GameDataManager.Inst.playerBaseData.userId)
        {
            return false;
        }
        duration -= deltaTime;
        if (duration <= 0)
        {
            return false;
        }
        // time starts at 0, so the first afterimage appears on the first Update; the interval
        // never drops below 0.08 s, and each image lives 0.2 s past its configured life.
        time -= deltaTime;
        if (time <= 0)
        {
            var data = eventData.data_Shadow;
            time = Mathf.Max(data.internalTime, 0.08f);
            ShadowThing item = FightControl.CreateShadow(shareData.heroCharacter);
            if (item)
            {
                item.lifeTime = data.shadowLifeTime + 0.2f;
            }
        }
        return true;
    }
}
