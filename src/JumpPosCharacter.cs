/*
 * Places a looping effect at a map jump point and notifies Lua when the hero is inside its radius
 * in a state that allows jumping. Update polls the hero's distance at an interval that shrinks as
 * the hero gets closer. After each notification it waits two seconds, so the notification is not
 * sent every frame.
 */
using UnityEngine;
using LuaInterface;

public class JumpPosCharacter : BaseCharacter
{
    public EffectThing effect;
    float checkTime;
    public float triggerArea;
    private MapJumpItemData jumpItemData;

    public override void OnRemoveFromScene()
    {
        base.OnRemoveFromScene();

        if (effect != null) effect.Recover();
        effect = null;
    }

    public override void Init()
    {
        base.Init();

        ShowEffect(info.modelID);
        SetPosition(info.pos.x, info.pos.z);
        jumpItemData = info.tempData as MapJumpItemData;
    }

    public void ShowEffect(string key)
    {
        effect = EffectManager.ins.CreateEffectByName(key);
        effect.isLoop = true;
        effect.transform.parent = gameObject.transform;
        effect.Play();
    }

    protected override void Update()
    {
        base.Update();

        // checkTime is the next real time to poll; it starts at 0, so the first Update checks at
        // once.
        if (Time.realtimeSinceStartup < checkTime) return;

        var hero = MainCityModule.GetHero();
        if (hero == null)
        {
            return;
        }

        // Full 3D distance, so a height difference counts too.
        var dis = (hero.cacheTransform.position - cacheTransform.position).magnitude;

        // jumpItemData comes from info.tempData in Init and is read directly, so that data must be
        // a MapJumpItemData.
        if (dis <= jumpItemData.radius)
        {
            //必须是自由状态拥有剩余技能状态
            if (hero.isFree && !hero.isJumping && !hero.skillControl.isRuning)
            {
                checkTime = Time.realtimeSinceStartup + 2f;
                LuaFacade.SendNotification(GameEvent.MAP_MODULE_ENTER_JUMP_POS, jumpItemData.id);
            }
            else
            {
                // Inside the radius but busy: the check repeats almost every frame, so the jump
                // fires soon after the hero becomes free.
                checkTime = 0.005f + Time.realtimeSinceStartup;
            }
        }
        else
        {
            // Outside the radius the delay depends on distance: over 50 waits 2 s, over 10 waits 1
            // s, over 5 waits 0.1 s and over 2 waits 0.005 s. Between the radius and 2, checkTime
            // stays in the past, so the next frame checks again.
            if (dis > 50f)
            {
                checkTime = 2f + Time.realtimeSinceStartup;
            }
            else if (dis > 10f)
            {
                checkTime = 1f + Time.realtimeSinceStartup;
            }
            else if (dis > 5f)
            {
                checkTime = 0.1f + Time.realtimeSinceStartup;
            }
            else if (dis > 2f)
            {
                checkTime = 0.005f + Time.realtimeSinceStartup;
            }
        }
    }

    // inheritDoc
    protected override int UpdateAvatarShow()
    {
        int layer = base.UpdateAvatarShow();

        if (effect != null) BaseCharacter.ChangeAllLayer(effect.transform, layer, layer == GameLayer.AVATAR_HIDE);

        return layer;
    }
}
