/*
 * Drives one thrown bomb from throw to blast on the client, using the server timestamps in the
 * bomb's info. Init reads tuning values from the Lua config, looks up the thrower, creates a
 * container object that holds the bomb effect and converts server times to seconds. It then either
 * flies the bomb along one or two parabolic arcs in the thrower's local space or, when the thrower
 * is missing or hidden or the bomb has already landed, puts it straight at the target. Each frame
 * Update advances a shared clock and runs the rotation, scale, warning, flight and explosion
 * steps, which are switched on and off by the flags that ChangeState and UpdateFly set.
 * OnRemoveFromScene returns every effect and destroys the container.
 */
using UnityEngine;
using LuaInterface;
using ConfigData;
using System;


public class BombCharacter : SimpleCharacter
{
    public EffectThing bombEffect;
    public GameObject bombChildEffect;
    public EffectThing dynamicWarningEffect;
    public EffectThing staticWarningEffect;
    public EffectThing explodeEffect;

    //表达式Y=AX^2+BX+C
    private float a = 1;
    /// <summary>
    /// The coefficients start at 1, 1 and 0 and keep their previous values whenever a solver
    /// returns early on degenerate points.
    /// </summary>
    private float b = 1;
    private float c;
    //总长度
    private float allDistance;
    /// <summary>
    /// startT and endT bracket the current flight segment on the realtime clock; currFlyT starts at
    /// startT and UpdateFly steps it by 0.033 per frame, so a segment ends after about flyTime /
    /// 0.033 frames.
    /// </summary>
    private float startT;
    private float currFlyT;
    private float endT;

    /// <summary>
    /// serverCurrT is seconds since the server release time and is advanced by Update;
    /// serverFlyTime is the seconds left until landing when Init ran, or 0 if already landed;
    /// serverExplodeT is the seconds from the server release time to the server explode time.
    /// </summary>
    private float serverCurrT;
    private float serverFlyTime;
    private float serverExplodeT;


    private Vector3 endWorldPos;
    private Vector3 endLocalPos;
    private Vector3 startLocalPos;
    private float flyTime;

    private bool isFly = false;
    private bool isLandGround = false;
    private bool isChangeDynamicEffectScale = false;
    private bool isChangeBombEffectScale = false;

    private bool isChangeFirstPartBombRot;
    private bool isChangeSecondPartFlyBombRot;
    private bool isChangeSecondPartLandBombRot;
    private bool isInBigBombEffectScale;
    private bool isOpenExplodeEffect = false;

    private bool isShowDynamicWarning = false;
    private bool isShowStaticWarning = false;
    private GameObject parentObj = null;
    private bool isShow;
    private FightCharacter owner;

    /// <summary>
    /// Whole-number landing time read from the aoe config for this bomb template;
    /// bombFirstPartTimePercent splits it into the two flight parts.
    /// </summary>
    private int landingTotalTime;
    /// <summary>
    /// 飞行动作总时间百分比
    /// </summary>
    private float bombFirstPartTimePercent;
    /// <summary>
    /// Example: landingTotalTime 2 and bombFirstPartTimePercent 0.6 give 1.2 for the first part and
    /// 0.8 for the second.
    /// </summary>
    private float bombFirstPartTime;
    private float bombSecondPartTime;
    private float h = 10;//一半的水平高度
    private float k = 10;//一半的水平距离 
    private bool isFirstPart = true;
    /// <summary>
    /// These IDs and the tuning values below are only defaults; InitBombDataFromLua overwrites them
    /// from the runningMan table on every Init.
    /// </summary>
    private int bombEffectID = 4000114;     //爆弹特效ID
    private int bombDynamicWarningEffectID = 4000115;
    private int bombStaticWarningEffectID = 4000116;
    private int bombExplodeEffectID = 4000117;
    private float bombExplodeLeftTime = 2.0f;
    private float rotBackSpeed = 3.0f;
    private float bombWarnningMaxRandom = 9.0f;                //暴弹落地后，动态预警下最大随机半径
    private float secondDistancePercentage = 0.2f;
    /// <summary>
    /// Highest countdown step already played, -1 for none and 1 to 3 after that; Init resets it so
    /// a reused bomb plays its countdown again.
    /// </summary>
    private int playSoundTime = -1;

    //初始化
    public override void Init()
    {
        base.Init();        
        playSoundTime = -1;
        isOpenExplodeEffect = false;
        isShowDynamicWarning = false;
        isShowStaticWarning = false;
        // Config must load first because ShowBombEffect reads bombEffectID.
        InitBombDataFromLua();
        SetOwner();
        // Also creates the container parentObj, under which everything created later is parented.
        ShowBombEffect(info.tmpId);
        // Must come before InitLineData, which needs landingTotalTime and serverFlyTime.
        InitSeverData();
        // A missing or hidden thrower (isShow false) or a bomb already on the ground skips the
        // arc, and owner is not dereferenced on that path.
        if (!isShow || isLandGround)
        {
            SetStraightToEndPos();
            return;
        }       
        // Places the container at the thrower's position and facing, so local z is the forward
        // distance that the arc solvers work in.
        InitParentObjData();
        InitLineData();       
        InitFlyData();
    }
    protected override void Update()
    {

        if (bombEffect == null)
        {
            return;
        }
        // Advanced by the elapsed frame time, so this clock keeps pace with real time; every
        // time-based step below reads it.
        serverCurrT += Time.unscaledDeltaTime;
        // Rotation and scale run before UpdateFly, so flags that UpdateFly changes at a landing
        // take effect on the next frame.
        UpdateFirstPartBombRot();
        UpdateSecondPartFlyBombRot();
        UpdateSecondPartLandBombRot();
        UpdateBombScale();
        UpdateDynamicWaring();
        UpdateFly();
        UpdateExplode();


    }

    //如果没有投弹者、飞行时间和落地时间已经过去了，或者投弹者不可见，则直接把投弹物放在目标点并显示预警效果，不播放投弹动画
    public void SetStraightToEndPos()
    {
        isFly = false;
        // Clearing isFirstPart makes ChangeState pick the second-part flags: the dynamic warning
        // grows, while the flying rotation stays idle because isFly is false.
        isFirstPart = false;
        endWorldPos = info.pos;
        // The end point is taken in the container's local space and assigned as the bomb
        // effect's local position under the container.
        endLocalPos = parentObj.transform.worldToLocalMatrix.MultiplyPoint(endWorldPos);
        ShowDynamicWarningEffect();
        ShowStaticWarningEffect();
        ChangeState();
        bombEffect.transform.localPosition = endLocalPos;
    }

    private void UpdateFly()
    {
        if (isFly)
        {
            // Advanced by the elapsed frame time, like endT from realtimeSinceStartup, so a
            // segment lasts its wall-clock span.
            currFlyT += Time.unscaledDeltaTime;

            if (currFlyT < endT)
            {
                // Elapsed flight is clamped at 0 and divided by flyTime, and a flyTime of 0 jumps
                // to the end; e.g. flyTime 1 after 15 frames gives 0.495, so z is almost halfway,
                // y comes from a z^2 + b z + c and x stays at 0.85 to the side.
                float perSecondDistance = currFlyT - startT;
                perSecondDistance = perSecondDistance < 0 ? 0 : perSecondDistance;
                float percent = flyTime != 0 ? perSecondDistance / flyTime : 1;
                float z = Mathf.Lerp(startLocalPos.z, endLocalPos.z, Mathf.Clamp01(percent));
                float y = a * z * z + b * z + c;
                Vector3 pos = new Vector3(0.85f, y, z);
                bombEffect.transform.localPosition = pos;
            }
            else
            {
                // The first arc has finished, so the thrower is looked up again: if it is gone or
                // hidden the bomb snaps to the target, otherwise the second arc starts and the
                // warnings appear.
                if (isFirstPart)
                {
                    SetOwner();
                    if (!isShow)
                    {
                        SetStraightToEndPos();
                        return;
                    }
                    if (owner != null)
                    {
                        InitSecondPartData();
                        ShowDynamicWarningEffect();
                        ShowStaticWarningEffect();
                        ChangeState();
                    }
                }
                else
                {
                    // isFly stays true, so this landed branch runs every frame after landing. The
                    // Show calls return early after their first run, and the flags and end
                    // position are set again each time, with landing rotation and pulsing scale on
                    // and flying rotation off.
                    ShowDynamicWarningEffect();
                    ShowStaticWarningEffect();
                    ChangeState();
                    isChangeSecondPartLandBombRot = true;
                    isChangeBombEffectScale = true;
                    isChangeSecondPartFlyBombRot = false;
                    bombEffect.transform.localPosition = endLocalPos;
                }
            }
        }

    }
    private void InitBombDataFromLua()
    {
        LuaTable ArenaCfg = LuaConfigHelp.GetDBTable("runningMan");
        bombFirstPartTimePercent = ArenaCfg.GetTable<float>("bombFirstPartTimePercent");
        bombEffectID = ArenaCfg.GetTable<int>("bombEffectID");
        bombDynamicWarningEffectID = ArenaCfg.GetTable<int>("bombDynamicWarningEffectID");
        bombStaticWarningEffectID = ArenaCfg.GetTable<int>("bombStaticWarningEffectID");
        bombExplodeEffectID = ArenaCfg.GetTable<int>("bombExplodeEffectID");
        bombExplodeLeftTime = ArenaCfg.GetTable<float>("bombExplodeLeftTime");
        rotBackSpeed = ArenaCfg.GetTable<float>("rotBackSpeed");
        bombWarnningMaxRandom = ArenaCfg.GetTable<float>("bombWarnningMaxRandom");
        secondDistancePercentage = ArenaCfg.GetTable<float>("secondDistancePercentage");

    }

    private void UpdateExplode()
    {
        // Until the blast fires, the countdown sounds are checked each frame; the blast fires at
        // serverExplodeT - 0.05 on the serverCurrT clock and only once, because this flag is never
        // cleared here.
        if (!isOpenExplodeEffect)
        {
            PlayCountDownSound();
            if (serverCurrT >= serverExplodeT - 0.05)
            {
                ShowExplodeEffect();
                isOpenExplodeEffect = true;
            }
        }
    }

    //倒计时开始，播放倒计时的声音
    private void PlayCountDownSound()
    {
        //区分3 2 1 数字读音表
        float serverCurrentThreeSeoncd = serverExplodeT - 0.05f - 3;
        // The thresholds sit 3, 2 and 1 seconds before the blast point serverExplodeT - 0.05; e.g.
        // serverExplodeT 5 gives 1.95, 2.95 and 3.95.
        float serverCurrentTwoSeoncd = serverExplodeT - 0.05f - 2;
        float serverCurrentOneSeoncd = serverExplodeT - 0.05f - 1;

        // Checked from the latest threshold down, and playSoundTime only rises, so sound 81, then
        // 80, then 79 each plays at most once, and a bomb joined late plays only the current step.
        if (serverCurrT >= serverCurrentOneSeoncd)
        {
            if (playSoundTime < 3)
            {
                playSoundTime = 3;
                SoundManager.ins.PlaySound(SoundManager.ins.GetSoundUrlByTypeID(79));
            }
        }
        else if (serverCurrT > serverCurrentTwoSeoncd)
        {
            if (playSoundTime < 2)
            {
                playSoundTime = 2;
                SoundManager.ins.PlaySound(SoundManager.ins.GetSoundUrlByTypeID(80));
            }
        }
        else if (serverCurrT > serverCurrentThreeSeoncd)
        {
            if (playSoundTime < 1)
            {
                playSoundTime = 1;
                SoundManager.ins.PlaySound(SoundManager.ins.GetSoundUrlByTypeID(81));
            }
        }

    }


    //试图改变动态范围显隐，然后改变它的大小
    private void UpdateDynamicWaring()
    {
        if (isChangeDynamicEffectScale && dynamicWarningEffect != null)
        {
            // This local shadows the field and holds landingTotalTime, so growth starts only after
            // the clock has passed it.
            float currFlyT = landingTotalTime;

            if (serverCurrT - currFlyT > 0)
            {
                float scale = 1;

                // Scale works out to bombWarnningMaxRandom * (serverCurrT / serverExplodeT)^2,
                // capped at that maximum; e.g. maximum 9, serverExplodeT 3 and serverCurrT 1.5
                // give 2.25. With serverExplodeT 0 the factor is 1 and the scale is serverCurrT^2
                // / 2.
                scale = (serverExplodeT == 0 || serverExplodeT == 0 ? 1 : 2 * bombWarnningMaxRandom / (serverExplodeT * serverExplodeT)) * serverCurrT * serverCurrT / 2;
                scale = scale > bombWarnningMaxRandom ? bombWarnningMaxRandom : scale;
                dynamicWarningEffect.transform.localScale = new Vector3(scale, scale, scale);
            }
        }
    }


    //更新爆弹在落地之后的大小
    private void UpdateBombScale()
    {
        if (isChangeBombEffectScale && bombEffect != null)
        {
            float currFlyT = landingTotalTime;
            // percent is the progress from landingTotalTime to serverExplodeT on the server clock,
            // and 1 when the two are equal.
            float percent = serverExplodeT - currFlyT != 0 ? (serverCurrT - currFlyT) / (serverExplodeT - currFlyT) : 1;
            percent = Mathf.Clamp01(percent);
            // Past halfway the growth speeds up and the pulse deepens; e.g. percent 0.8 gives
            // fastChangePercent 1.075 and a base of Lerp(1, 1.2, 0.86) = 1.172, then 1.285 or
            // 1.235 on alternate frames.
            float fastChangePercent = percent > 0.5f ? 1 + (percent - 0.5f) / 4 : 1;
            float maxScale = 1.2f;
            float scale = Mathf.Lerp(1, maxScale, Mathf.Clamp01(percent * fastChangePercent));

            // Alternates each frame between 1.02 and 0.98 of the base, so the bomb throbs.
            if (isInBigBombEffectScale)
            {
                scale *= 1.02f * fastChangePercent;
                isInBigBombEffectScale = false;
            }
            else
            {
                scale *= 0.98f * fastChangePercent;
                isInBigBombEffectScale = true;
            }

            bombEffect.transform.localScale = new Vector3(scale, scale, scale);
        }
    }

    //更新在飞行途中炸弹转动
    private void UpdateFirstPartBombRot()
    {
        if (isFirstPart && isFly && isChangeFirstPartBombRot && bombEffect != null)
        {
            // e.g. landingTotalTime 2 and serverCurrT 1.5 give flyingSecondTime 0.5, percent 0.25
            // and rotZ -90; a flyingSecondTime that is not positive uses the full landingTotalTime
            // instead, giving percent 1 and -360.
            float currFlyT = (float)landingTotalTime;
            float flyingSecondTime = 1.0f - (currFlyT - serverCurrT);
            float reverseTime = flyingSecondTime > 0 ? flyingSecondTime : currFlyT;
            float percent = currFlyT != 0 ? reverseTime / currFlyT : 1;
            float rotZ = Mathf.Lerp(0, -360, Mathf.Clamp01(percent));
            bombEffect.transform.localEulerAngles =
                new Vector3(bombEffect.transform.localEulerAngles.x, bombEffect.transform.localEulerAngles.y, rotZ);


        }
    }


    //更新在炸弹还在飞行的时候，落地之前的大范围的第二阶段炸弹转动
    private void UpdateSecondPartFlyBombRot()
    {
        if (!isFirstPart && isFly && isChangeSecondPartFlyBombRot && bombEffect != null)
        {
            float landingTotalTimeTmp = (float)landingTotalTime;
            // Tilts from 0 to -50 degrees as the clock moves from landingTotalTime to
            // serverExplodeT.
            float percent = serverExplodeT - landingTotalTimeTmp != 0 ? (serverCurrT - landingTotalTimeTmp) / (serverExplodeT - landingTotalTimeTmp) : 1;
            float rotZ = Mathf.Lerp(0, -50, Mathf.Clamp01(percent));
            bombEffect.transform.localEulerAngles =
                new Vector3(bombEffect.transform.localEulerAngles.x, bombEffect.transform.localEulerAngles.y, rotZ);


        }
    }

    //更新在大范围的时候，落地之后的炸弹转动和恢复，时间从0.1秒到倒计时结束
    private void UpdateSecondPartLandBombRot()
    {
        if (!isFirstPart && isChangeSecondPartLandBombRot && bombEffect != null)
        {
            float landingTotalTimeTmp = (float)landingTotalTime;
            // rotBackSpeed scales the progress, so with a value of 3 the tilt is back at 0 a third
            // of the way to serverExplodeT and then stays there after clamping.
            float percent = serverExplodeT - landingTotalTimeTmp != 0 ? (serverCurrT - landingTotalTimeTmp) * rotBackSpeed / (serverExplodeT - landingTotalTimeTmp) : 1;
            float rotZ = Mathf.Lerp(-50, 0, Mathf.Clamp01(percent));
            bombEffect.transform.localEulerAngles =
                new Vector3(bombEffect.transform.localEulerAngles.x, bombEffect.transform.localEulerAngles.y, rotZ);

        }
    }


    //显示投弹物
    public void ShowBombEffect(int aoeId)
    {
        // A new container is made on every call and destroyed in OnRemoveFromScene; both warning
        // effects are parented to it as well.
        parentObj = new GameObject();
        parentObj.name = "Bomb";
        EffectInfo info = ConfigManager.GetConfigData_ItemById<EffectInfo>(bombEffectID);
        // With no config entry, bombEffect stays null and Update returns at its first check on
        // every frame.
        if (info == null)
            return;
        bombEffect = EffectManager.ins.CreateEffectByName(info.imgId);
        bombEffect.transform.SetParent(parentObj.transform);
        bombEffect.transform.localPosition = Vector3.zero;
        bombEffect.transform.localScale = Vector3.one;
        bombEffect.transform.localEulerAngles = Vector3.zero;
        bombEffect.isLoop = true;
        bombEffect.Play();

    }
    //显示动态预警效果
    public void ShowDynamicWarningEffect()
    {
        EffectInfo info = ConfigManager.GetConfigData_ItemById<EffectInfo>(bombDynamicWarningEffectID);
        if (info == null)
            return;
        // The flag makes creation happen once, even though UpdateFly calls this method every frame
        // after landing.
        if (isShowDynamicWarning)
        { return; }
        dynamicWarningEffect = EffectManager.ins.CreateEffectByName(info.imgId);
        dynamicWarningEffect.transform.SetParent(parentObj.transform);
        dynamicWarningEffect.transform.position = endWorldPos;
        // Starts at zero scale, and UpdateDynamicWaring grows it.
        dynamicWarningEffect.transform.localScale = Vector3.zero;
        dynamicWarningEffect.isLoop = true;
        dynamicWarningEffect.Play();
        isChangeDynamicEffectScale = true;
        isShowDynamicWarning = true;
    }

    //显示静态预警效果
    public void ShowStaticWarningEffect()
    {
        EffectInfo info = ConfigManager.GetConfigData_ItemById<EffectInfo>(bombStaticWarningEffectID);
        if (info == null)
            return;
        if (isShowStaticWarning)
        { return; }

        staticWarningEffect = EffectManager.ins.CreateEffectByName(info.imgId);
        staticWarningEffect.transform.SetParent(parentObj.transform);
        staticWarningEffect.transform.position = endWorldPos;
        staticWarningEffect.isLoop = true;
        staticWarningEffect.Play();
        isShowStaticWarning = true;
    }


    //显示爆弹特效
    public void ShowExplodeEffect()
    {
        // Placed in world space at endWorldPos and given maxLifeTime bombExplodeLeftTime from
        // config.
        EffectThing explodeEffect = EffectManager.ins.CreateEffectCommon(bombExplodeEffectID, null);
        if (explodeEffect != null)
        {
            explodeEffect.maxLifeTime = bombExplodeLeftTime;
            explodeEffect.transform.position = endWorldPos;
            explodeEffect.isLoop = true;
            explodeEffect.Play();
            SoundManager.ins.PlaySound(SoundManager.ins.GetSoundUrlByTypeID(65));
        }
    }

    //根据条件变化状态
    public void ChangeState()
    {
        // Both branches turn off landing rotation and pulsing scale, which UpdateFly turns on when
        // the second arc lands. The first part enables only the spinning rotation; the second
        // enables the dynamic warning growth and the -50 degree tilt.
        if (isFirstPart)
        {
            isChangeFirstPartBombRot = true;
            isChangeFirstPartBombRot = true;
            isChangeDynamicEffectScale = false;
            isChangeSecondPartFlyBombRot = false;
            isChangeSecondPartLandBombRot = false;
            isChangeBombEffectScale = false;
        }
        else
        {

            isChangeFirstPartBombRot = false;
            isChangeFirstPartBombRot = false;
            isChangeDynamicEffectScale = true;
            isChangeSecondPartFlyBombRot = true;
            isChangeSecondPartLandBombRot = false;
            isChangeBombEffectScale = false;
        }
    }

    //移动物体回收的时候
    public override void OnRemoveFromScene()
    {
        // Each effect is recovered before the container is destroyed, and the references are
        // cleared so that a reuse starts from Init with nothing attached.
        base.OnRemoveFromScene();
        if (bombEffect != null)
        {
            bombEffect.Recover();
        }
        bombEffect = null;
        if (dynamicWarningEffect != null)
        {
            dynamicWarningEffect.Recover();
        }
        dynamicWarningEffect = null;
        if (staticWarningEffect != null)
        {
            staticWarningEffect.Recover();
        }
        staticWarningEffect = null;
        if (explodeEffect != null)
        {
            explodeEffect.Recover();
        }
        explodeEffect = null;

        if (parentObj != null)
        {
            GameObject.Destroy(parentObj);
        }
        parentObj = null;
    }

    //初始化父物体数据
    private void InitParentObjData()
    {
        parentObj.transform.position = owner.transform.position;
        parentObj.transform.eulerAngles = owner.transform.eulerAngles;
    }

    //初始化飞行数据
    private void InitFlyData()
    {
        Vector3 pos = owner.transform.position;
        pos.y = bombEffect.transform.position.y;
        parentObj.transform.LookAt(pos);
        startT = Time.realtimeSinceStartup;
        currFlyT = startT;
        // The first segment's flight time minus the time already flown at Init, or the time left
        // to landing when Init falls in the second segment; e.g. first part 1.2, landingTotalTime
        // 2 and serverFlyTime 1.5 give 1.2 - 0.5 = 0.7.
        flyTime = isFirstPart ? bombFirstPartTime - (landingTotalTime - serverFlyTime) : serverFlyTime;
        endT = startT + flyTime;
        isFly = true;
    }
    //初始化和服务器时间相关的数据
    private void InitSeverData()
    {
        // Server time in milliseconds; the landing, release and explode times in the bomb info use
        // the same unit and are divided by 1000 into seconds.
        ulong serverCurrT = (ulong)(LuaConfigHelp.GetServerTime() * 1000);
        ulong landingTime = (info as CCharacterInfo_Bomb).landingTime;
        // These are unsigned values, so the comparison comes first and the subtraction below
        // cannot wrap under zero.
        if (landingTime > serverCurrT)
        {
            serverFlyTime = (float)(landingTime - serverCurrT) / 1000;
            isLandGround = false;
        }
        else
        {
            serverFlyTime = 0;
            isLandGround = true;
        }
        landingTotalTime = System.Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("aoe", (info as CCharacterInfo_Bomb).tmpId, "landingTime"));
        bombFirstPartTime = landingTotalTime * bombFirstPartTimePercent;
        bombSecondPartTime = landingTotalTime - bombFirstPartTime;
        this.serverCurrT = (float)(serverCurrT - (info as CCharacterInfo_Bomb).releaseTime) / 1000;
        this.serverExplodeT = (float)((info as CCharacterInfo_Bomb).explodeTime - (info as CCharacterInfo_Bomb).releaseTime) / 1000;
    }

    //初始化直线数据
    private void InitLineData()
    {
        // landingTotalTime - serverFlyTime is how long the bomb has already flown; e.g. 2 - 1.5 =
        // 0.5 is not above a first part of 1.2, so the first arc is used.
        if (landingTotalTime - serverFlyTime <= bombFirstPartTime)
        {
            isFirstPart = true;
            InitFirstLineABC();
        }
        else
        {
            isFirstPart = false;

            InitSecondLineABC();
        }
        ChangeState();
    }

    private void InitSecondPartData()
    {
        // The second segment runs for the whole bombSecondPartTime, since the flight time that had
        // already passed at Init was taken from the first segment; e.g. 0.8 puts endT 0.8 after
        // startT.
        startT = Time.realtimeSinceStartup;
        flyTime = bombSecondPartTime;
        endT = startT + flyTime;
        currFlyT = startT;
        InitSecondLineABC();
        isFirstPart = false;
    }

    //初始化第一阶段抛物线
    public void InitFirstLineABC()
    {
        // Solves y = a z^2 + b z + c through three points in thrower-local space by eliminating a
        // between two point differences. The points are (x, highY) = (1, 2), (x2, highYTmp) at
        // half the first-arc length, and (x1, y1) at the end of the first arc.
        float x = 1;    //第三个点suoxiao1/x的横坐标
        float highY = 2;//最高点的纵坐标
        startLocalPos = Vector3.zero;
        //根据角色移动的时候
        allDistance = BattleTools.GetDistanceFor2D(owner.transform.position, info.pos);
        // The first arc covers (1 - secondDistancePercentage) of the 2D distance to the target
        // along the thrower's forward; e.g. distance 10 and 0.2 give x1 = 8 and x2 = 4.
        endWorldPos = owner.transform.position + owner.transform.forward * (allDistance - allDistance * secondDistancePercentage);
        endLocalPos = owner.transform.worldToLocalMatrix.MultiplyPoint(endWorldPos);
        float x1 = endLocalPos.z;
        float y1 = endLocalPos.y;
        float x2 = endLocalPos.z / 2;//设置第二个点的横坐标       
        // The mid height falls from 3 to 1 as the end point's height difference grows from 0 to 3.
        float highYTmp = Mathf.Lerp(3, 1, Mathf.Clamp01(Mathf.Abs(y1) / 3));
        // A zero determinant means two points share a z value; the method then returns, and a, b
        // and c keep their earlier values.
        float determinant = (x2 * x2 - x1 * x1) * (x - x2) - (x * x - x2 * x2) * (x2 - x1);
        if (determinant == 0)
            return;
        b = ((x2 * x2 - x1 * x1) * (highY - highYTmp) - (x * x - x2 * x2) * (highYTmp - y1)) / ((x2 * x2 - x1 * x1) * (x - x2) - (x * x - x2 * x2) * (x2 - x1));
        if ((x * x - x2 * x2) == 0)
            return;
        // With x1 8, y1 0, x2 4 and highYTmp 3, this gives b ≈ 1.107, a ≈ -0.155 and c ≈ 1.048, so
        // the bomb starts near height 1.05 and lands at 0.
        a = (highY - highYTmp - b * (x - x2)) / (x * x - x2 * x2);
        c = highY - a * x * x - b * x;
    }

    //初始化第二阶段抛物线
    public void InitSecondLineABC()
    {
        //根据角色移动的时候
        allDistance = BattleTools.GetDistanceFor2D(owner.transform.position, info.pos);
        // Recomputes the first arc's end from the thrower's current position, and that point
        // becomes the second arc's start (x1, y1).
        endWorldPos = owner.transform.position + owner.transform.forward * (allDistance - allDistance * secondDistancePercentage);
        endLocalPos = owner.transform.worldToLocalMatrix.MultiplyPoint(endWorldPos);
        float x1 = endLocalPos.z;
        float y1 = endLocalPos.y;

        startLocalPos = new Vector3(0, endLocalPos.y, endLocalPos.z);
        // The second arc ends at the full distance along the thrower's forward, and its midpoint
        // x2 gets a height of 0.8 to 1, a lower hop than the first arc; e.g. x1 8 and x 10 give x2
        // 9.
        endWorldPos = owner.transform.position + owner.transform.forward * allDistance;
        endLocalPos = owner.transform.worldToLocalMatrix.MultiplyPoint(endWorldPos);
        float x = endLocalPos.z;
        float y = endLocalPos.y;

        float x2 = (endLocalPos.z - startLocalPos.z) / 2 + startLocalPos.z;

        float highYTmp = Mathf.Lerp(0.8f, 1, Mathf.Clamp01(Mathf.Abs(y) / 3));

        // Same elimination as in the first solver, using the points (x1, y1), (x2, highYTmp) and
        // (x, y).
        float determinant = (x2 * x2 - x * x) * (x1 - x2) - (x1 * x1 - x2 * x2) * (x2 - x);
        if (determinant == 0)
            return;
        b = ((x2 * x2 - x * x) * (y1 - highYTmp) - (x1 * x1 - x2 * x2) * (highYTmp - y)) / ((x2 * x2 - x * x) * (x1 - x2) - (x1 * x1 - x2 * x2) * (x2 - x));
        if ((x1 * x1 - x2 * x2) == 0)
            return;
        a = (y1 - highYTmp - b * (x1 - x2)) / (x1 * x1 - x2 * x2);
        c = y1 - a * x1 * x1 - b * x1;
    }
    //设置当前释放者，根据释放者的状态，来判断是否这里所有的过程是否都要执行。
    private void SetOwner()
    {
        // Looked up by masterId on each call; isShow is false when the thrower is absent or not
        // shown, and Init and UpdateFly use it to skip the animation.
        owner = MainCityModule.instance.thingsContainer.GetCharacter((info as CCharacterInfo_Bomb).masterId) as FightCharacter;
        isShow = owner != null && owner.isShow;
    }
    #region 方便观战的部分
    protected override int UpdateAvatarShow()
    {
        // The base layer is copied onto the bomb, both warnings and the container, so hiding for
        // spectators covers the whole bomb.
        int layer = base.UpdateAvatarShow();
        if (bombEffect != null)
        {
            BaseCharacter.ChangeAllLayer(bombEffect.transform, layer, layer == GameLayer.AVATAR_HIDE);
        }

        if (dynamicWarningEffect != null)
        {
            BaseCharacter.ChangeAllLayer(dynamicWarningEffect.transform, layer, layer == GameLayer.AVATAR_HIDE);
        }
        if (staticWarningEffect != null)
        {
            BaseCharacter.ChangeAllLayer(staticWarningEffect.transform, layer, layer == GameLayer.AVATAR_HIDE);
        }
        if (explodeEffect != null)
        {
            BaseCharacter.ChangeAllLayer(explodeEffect.transform, layer, layer == GameLayer.AVATAR_HIDE);
        }
        if (container != null)
        {
            BaseCharacter.ChangeAllLayer(container.transform, layer, layer == GameLayer.AVATAR_HIDE);
        }
        return layer;
    }

    #endregion
}
