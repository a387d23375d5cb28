/*
 * Places a client-side trap with a looping named effect, reads its trigger radius from the monster
 * table, and checks the 2D distance to the hero each frame. When the hero enters the radius one
 * notice carrying the trap's id is sent; the pause flag blocks repeats until the hero leaves and
 * returns.
 */
using System;
using UnityEngine;

public class TrapClientCharacter : BaseCharacter {

    public EffectThing effect;

    public float triggerArea;
    /// <summary>
    /// 离开场景管理器
    /// </summary>
    public override void OnRemoveFromScene()
    {
        base.OnRemoveFromScene();
        if (effect != null)
        {
            effect.Recover();
        }
        effect = null;
    }

    public override void Init()
    {
        base.Init();

        ShowEffect(info.modelID);

        SetPosition(info.pos.x, info.pos.z);
        effectDis = (float)Convert.ToDouble(LuaConfigHelp.GetDBTableSingleConfigValue("monster", info.tmpId, "triggerDeathRange"));
        // A zero or negative configured range falls back to 2, so the initializer of 3 applies
        // only before Init.
        if (effectDis <= 0)
        {
            effectDis = 2;
        }
    }

    public void ShowEffect(string key)
    {
        effect = EffectManager.ins.CreateEffectByName(key);
        effect.isLoop = true;
        effect.transform.parent = gameObject.transform;
        effect.Play();
    }



    protected override int UpdateAvatarShow()
    {
        var layer = base.UpdateAvatarShow();
        if (effect != null)
        {
            BaseCharacter.ChangeAllLayer(effect.transform, layer, layer == GameLayer.AVATAR_HIDE);
        }
        return layer;
    }


    private float effectDis = 3;
    private bool pause;
    protected override void Update()
    {
        FightCharacter _dummyHero = MainCityModule.GetHero();
        if(_dummyHero == null)
        {
            return;
        }
        var dis = BattleTools.GetDistanceFor2D(_dummyHero.cacheTransform.position, cacheTransform.position);
        // Inclusive, so with the default range a hero exactly 2 units away triggers.
        if (dis <= effectDis)
        {
            if (!pause)
            {
                AppFacade.instance.SendNotification("CS_TRAP_CLIENT_BE_TRIGGER", info.id);
                pause = true;
            }
        }
        else
        {
            // Re-arms the trap only once the hero is outside the radius.
            pause = false;
        }
    }


}
