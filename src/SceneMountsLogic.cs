/*
 * Gates riding for the hero: UpMounts returns when there is no hero, it is riding or dead, or a
 * skill is running (logging a message). DownMounts throttles its calls.
 */
using UnityEngine;

/// <summary>
///     坐骑控制
/// </summary>
public class SceneMountsLogic : SceneLogicPart
{
    public float oldDownTime;

    public override void Init(BaseSceneLogic baseSceneLogic)
    {
        base.Init(baseSceneLogic);
    }

    /// <summary>
    ///     上坐骑
    /// </summary>
    public void UpMounts()
    {
        var hero = MainCityModule.GetHero();
        if (hero == null || hero.isRide || hero.isDead)
        {
            return;
        }

        if (hero.skillControl.isRuning)
        {
            UnityEngine.Debug.Log("当前不能骑乘！");
            return;
        }
    }

    /// <summary>
    ///     下坐骑
    /// </summary>
    public void DownMounts()
    {
        var r = MainCityModule.GetHero();
        if (r == null || !r.isRide)
        {
            return;
        }

        if (Time.realtimeSinceStartup < oldDownTime)
        {
            return;
        }

        // A call within 0.5 seconds of an accepted one returns early; e.g. after one accepted at
        // 10.0, the next is accepted from 10.5.
        oldDownTime = Time.realtimeSinceStartup + 0.5f;
    }
}
