/*
 * Spawns a one-shot movement effect at the owner's feet at a fixed interval while the owning fight
 * character keeps moving. Update drains a countdown only during movement, resets it whenever the
 * character stops, and calls CreateEffect when it runs out.
 */
using UnityEngine;

/// <summary>
/// 动作特效。用于长时间动作，中间表现使用的特效。
/// </summary>
public class ActionEffectControl : BaseComControl
{
    /// <summary>
    /// 奔跑中产生的运动效果
    /// </summary>
    public int moveEffectId = 34;
    /// <summary>
    /// 运动特效触发的时机
    /// </summary>
    public float triggerTime = 0.5f;

    /// <summary>
    /// 从物体脚底偏移
    /// </summary>
    public float effectOffset = 0f;


    private float nextTriggerTime;
    private Vector3 oldPos;

    public override void Go()
    {
        base.Go();
    }
    public override void Update()
    {
        base.Update();
        // Because the countdown resets while the character stands, the first effect appears only
        // after triggerTime seconds of unbroken movement, which is 0.5 s by default.
        if ((this.owner as FightCharacter).isMoving)
        {
            nextTriggerTime -= Time.deltaTime;
        }
        else
        {
            nextTriggerTime = triggerTime;
        }
        if (nextTriggerTime <= 0)
        {
            CreateEffect();
            nextTriggerTime = triggerTime;
        }
    }

    public void CreateEffect()
    {
        //创建运动时的特效
        var effCfg = ConfigManager.GetConfigData_ItemById<ConfigData.EffectInfo>(moveEffectId);
        var info = BindInfo.Create();
        info.FillData(effCfg);
        var eff = EffectManager.ins.CreateEffectCommon(effCfg.imgId, info, this.owner, effCfg.seatType);
        //处理一下偏移
        eff.transform.position -= owner.transform.forward * owner.transform.lossyScale.x * effectOffset;
        eff.SetAutoRecover();
        eff.isLoop = false;
        eff.Play();
    }

}
