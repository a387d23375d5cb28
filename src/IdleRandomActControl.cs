/*
 * Plays a configured idle animation now and then while a character stands. Init reads the
 * animation name and finds the avatar. Update alternates between counting down to the next try and
 * waiting for a started idle to finish, then returns the character to Stand.
 */
using UnityEngine;

/// <summary>
/// 随机发呆动作
/// </summary>
public class IdleRandomActControl : BaseComControl
{

    /// <summary>
    /// 下次触发发呆动作的时间
    /// </summary>
    public float intervalTime;

    /// <summary>
    /// 随机的动作名
    /// </summary>
    public string act;

    float configIntervalTime = 0;

    /// <summary>
    /// 发呆动作剩余播放时间
    /// </summary>
    private float waitTime;

    /// <summary>
    /// 是否正在播放idle动作
    /// </summary>
    private bool isPlayIdle;

    private AvatarControl avatarControl;

    public static bool HaveIdleRandomAct(int temp_id)
    {
        //策划配置表增加常规属性设置
        return !string.IsNullOrEmpty(ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(temp_id).idleRandomAct);
    }


    public override void Init()
    {
        base.Init();
        var temp = ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>((owner.info).heroTmpId);
        //动作名称增加配置
        act = temp.idleRandomAct;
        // Init sets the interval to 8 s, so a SetIdleActionRate call made before Init is
        // overwritten.
        configIntervalTime = 8f;
        if (owner is FightCharacter)
        {
            avatarControl = (owner as FightCharacter).avatarControl;
        }
        else if (owner is SimpleCharacter)
        {
            avatarControl = (owner as SimpleCharacter).avatarControl;
        }
        if (avatarControl == null)
        {
            // Without an avatar, the component removes itself at once.
            GameObject.DestroyImmediate(this);
        }
    }

    /// <summary>
    /// 战斗中,个体需要修改发呆频率
    /// </summary>
    public void OnFighting()
    {
        // Pushes the next try back to at least 3 s from now.
        if (intervalTime <= 3)
        {
            intervalTime = 3;
        }
    }
    float idleTime = -1;

    // Update is called once per frame
    public override void Update()
    {
        base.Update();

        if (isPlayIdle)
        {//如果正在播放idle

            waitTime -= Time.deltaTime;
            // Stand is restored only if the idle animation is still the current one, so an
            // animation started in the meantime is not cut off.
            if (waitTime < 0)
            {
                //等待时间结束
                if (avatarControl.curAnimationName == act)
                {
                    avatarControl.Play("Stand");
                }
                isPlayIdle = false;
            }
            return;
        }

        intervalTime -= Time.deltaTime;
        if (intervalTime < 0)
        {//无idle动作时
            // If the character is not standing, the countdown stays negative and the check repeats
            // every frame until it is.
            if (avatarControl.curAnimationName == "Stand")
            {
                //修改.按照实际频率执行
                intervalTime = configIntervalTime;
                // 30%概率播放
                if (Random.Range(0f, 1f) < 0.3f)
                {
                    // -1 marks the animation length as not yet looked up; the result is cached,
                    // and a length of 0 or less means the idle never plays. With 8 s tries at 30%,
                    // an idle starts about every 27 s of standing on average.
                    if (idleTime == -1)
                    {
                        //获取动作时间
                        idleTime = avatarControl.GetAnimationTime(act);
                    }
                    if (idleTime > 0)
                    {
                        waitTime = idleTime;
                        avatarControl.CrossFade(act);
                        isPlayIdle = true;
                    }
                }
            }

        }
    }

    /// <summary>
    /// The value is used as the seconds between tries, not as a probability.
    /// </summary>
    public void SetIdleActionRate(float rate)
    {
        configIntervalTime = rate;
    }
}
