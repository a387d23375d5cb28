/*
 * Shows a portal effect and notifies Lua when the hero stops inside its entrance radius. Update
 * polls once a second and ignores a moving or busy hero. The pause flag makes the tip go out only
 * once per stay: it is set on entry and cleared when the hero is found standing outside. The Pause
 * property lets other code suppress the tip or re-arm it.
 */
using UnityEngine;
using LuaInterface;

public class PortalCharacter : BaseCharacter
{
    public EffectThing effect;
    float checkTime;
    public float triggerArea;
    bool pause;
    private EntranceItemData entranceData;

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
        entranceData = info.tempData as EntranceItemData;
    }

    public void ShowEffect(string key)
    {

        #region 没模型就不显示特效

        if (string.IsNullOrEmpty(key))
            return;

        #endregion

        effect = EffectManager.ins.CreateEffectByName(key);
        effect.isLoop = true;
        effect.transform.parent = gameObject.transform;
        effect.Play();
    }

    protected override void Update()
    {
        if (Time.realtimeSinceStartup < checkTime) return;
        // The next poll time is set before the hero checks, so a check skipped for any reason
        // still waits a full second.
        checkTime = 1f + Time.realtimeSinceStartup;

        var hero = MainCityModule.GetHero();
        if (hero == null)
        {
            return;
        }

        // A moving or busy hero leaves pause as it is. A hero who walks out and back in without
        // stopping outside does not get the tip again.
        if (hero.isMoving || !hero.isFree)
        {
            return;
        }

        var dis = BattleTools.GetDistanceFor2D(hero.cacheTransform.position, cacheTransform.position);

        // entranceData comes from info.tempData in Init, so that data must be an EntranceItemData.
        if (dis <= entranceData.entranceRadius)
        {
            if (!pause)
            {
                LuaFacade.SendNotification(GameEvent.MAP_MODULE_ENTER_ENTRANCE_OPEN_TIP, entranceData.id);
            }
            pause = true;
        }
        else
        {
            pause = false;
        }
    }

    public bool Pause
    {
        get
        {
            return pause;
        }
        set
        {
            pause = value;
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
