/*
 * Drives one bullet. A caller builds its BulletThingInfo, then Ready copies the shoot config, sets
 * the lifetime, pose and ground snapping, and starts the bullet's skill on an ActionTimeLine.
 * Update advances that timeline while it runs and counts the lifetime down. Either the timeline
 * finishing or the lifetime running out calls Done, which disables the bullet, removes it from the
 * things container and may play a hit sound. OnRemoveFromScene stops the skill and returns the
 * pooled EffectLogic.
 */
using UnityEngine;

/// <summary>
/// 子弹物体
/// </summary>
public class BulletThing : MonoBehaviour, IFightThing, IBaseThing
{
    /// <summary>
    /// Reused for every UseSkill call and handed to the timeline, so it is cleared before each
    /// skill starts.
    /// </summary>
    public FightData helpFightData = new FightData();
    public BulletThingInfo info = new BulletThingInfo();
    /// <summary>
    /// Local bullets take the next id from maxLocalId, which is then increased; other bullets keep
    /// id 0 for the caller to set.
    /// </summary>
    public static BulletThingInfo CreateBulletInfo(bool isLocal = false)
    {
        var info = new BulletThingInfo();
        if (isLocal)
        {
            info.isLocal = true;
            info.id = MainCityModule.instance.thingsContainer.maxLocalId++;
        }
        return info;
    }
    public virtual EffectLogic GetEffectLogic()
    {
        return effectLogic;
    }
    /// <summary>
    /// 部件特效管理器
    /// </summary>
    public EffectLogic effectLogic;


    /// <summary>
    /// 武器表数据
    /// </summary>
    public PBFightConfig.EData_ShootBullet configInfo;
    /// <summary>
    /// 是否正在使用技能中
    /// </summary>
    private bool isRunSkill;

    public ActionTimeLine skTimeLine;

    /// <summary>
    /// Seconds left before Done; set by UpdateLifeTime and lowered every Update.
    /// </summary>
    float lifeTime;

    protected CharacterController _characterController = null;
    /// <summary>
    /// Fetched from the GameObject once and then reused.
    /// </summary>
    public CharacterController characterController
    {
        get
        {
            if (_characterController == null)
            {
                _characterController = this.GetComponent<CharacterController>();
            }
            return _characterController;
        }
    }

    void Awake()
    {
        skTimeLine = new ActionTimeLine();
        // The effect manager comes from the shared pool and is given back in OnRemoveFromScene.
        effectLogic = MainCityModule.objectPool.CreateObject<EffectLogic>();
        effectLogic.owner = this;
        effectLogic.rootTrans = this.transform;
        gameObject.layer = LayerMask.NameToLayer(BattleTools.layer_Character);
    }

    /// <summary>
    /// Any bone name resolves to the bullet's own transform.
    /// </summary>
    public Transform FindBone(string name)
    {
        return transform;
    }

    public static BulletThing Create()
    {
        GameObject gameObj = new GameObject("Bullet");
        return gameObj.AddComponent<BulletThing>();
    }
    /// <summary>
    /// 准备就绪
    /// </summary>
    public void Ready()
    {
        // configInfo must be set first because UpdateLifeTime, FixPos and UseSkill read it. The
        // position is set before FixPos because FixPos adjusts the current position.
        configInfo = info.data;
        UpdateLifeTime();
        transform.eulerAngles = new Vector3(0, info.angle, 0);
        transform.position = info.pos;
        FixPos();
        UseSkill(configInfo.bulletId);

    }
    /// <summary>
    /// A missing skill config gives a lifetime of 0, so the first Update ends the bullet.
    /// </summary>
    void UpdateLifeTime()
    {
        var skillCfg = ConfigManager.GetConfigData_ItemById<PBFightConfig.PBSkillActInfo>(configInfo.bulletId);
        if (skillCfg == null)
        {
            Debug.LogErrorFormat("shoot bulletId {0} no skill editor config!!!", configInfo.bulletId);
            lifeTime = 0;
            return;
        }
        // Local bullets use the configured lifetime unless it is 0 or -1. In that case it is the
        // sum of the skill's section times plus one, so sections of 0.5 and 1.2 give 2.7, or 3
        // when the sum is 0. Other bullets always live 3 seconds.
        if (info.isLocal)
        {
            lifeTime = configInfo.lifeTime;
            if (lifeTime == 0 || lifeTime == -1)
            {
                float xTime = 0;
                for (int i = 0; i < skillCfg.sectionList.Count; i++)
                {
                    xTime += skillCfg.sectionList[i].totalTime;
                }
                if (xTime == 0)
                {
                    lifeTime = 3;
                }
                else
                {
                    lifeTime = xTime + 1;
                }
            }
        }
        else
        {
            lifeTime = 3;
        }
    }

    public void OnSkillDestroyMe()
    {
        Done();
    }

    public void Play()
    {
        UseSkill(configInfo.bulletId);
    }

    public void OnRemoveFromScene()
    {
        StopSkill();
        if (effectLogic != null)
        {
            effectLogic.Clear();
            MainCityModule.objectPool.RecoverObject(effectLogic);
            effectLogic = null;
        }
        enabled = false;
    }

    public void FixPos()
    {
        // posType 3 sets the height to the ground under the hero plus offsetY while keeping the
        // bullet's x and z. posType 1 snaps to a sampled navigation position with arguments -1 and
        // 20. posType 2 drops the bullet to the ground beneath it. Other values leave the position
        // as it is.
        int heroIdType = this.configInfo.posType;
        switch (heroIdType)
        {
            case 3:
                Vector3 pos2 = info.fight_heroPos;
                if (BattleTools.GetGroundHeightCheck(pos2.x, pos2.z, out float heightNear1))
                {
                    pos2.y = heightNear1;
                }
                pos2.y += this.configInfo.offsetY;
                pos2.x = this.transform.position.x;
                pos2.z = this.transform.position.z;
                this.transform.position = pos2;
                break;
            case 1:
                if (NavPathUtils.SampleNavPosition(this.transform.position, out Vector3 hitPos, -1, 20))
                {
                    this.transform.position = hitPos;
                }
                break;
            case 2:
                Vector3 pos = this.transform.position;
                if (BattleTools.GetGroundHeightCheck(pos.x, pos.z, out float heightNear))
                {
                    pos.y = heightNear;
                }
                this.transform.position = pos;
                break;
        }
    }

    public void Done()
    {
        // Disabling stops Update, so the lifetime check does not call Done again.
        enabled = false;
        MainCityModule.instance.thingsContainer.DelBullet(info.id);
        //命中了 or 追踪中  就已经硬直了
        if (HitScript.PlayerRatioHit(info.heroId, 1, true) || info.fight_TargetId > 0)
        {
            //播放击中声音 只有敌方命中了播放
            if (!string.IsNullOrEmpty(configInfo.hitSound))
            {
                string url = UrlManager.GetSoundUrl(configInfo.hitSound);
                SoundManager.ins.PlaySound(url);
            }
        }
    }

    /// <summary>
    /// 技能结束
    /// </summary>
    public void SkillFinish()
    {
        // Cleared before Done so that a later StopSkill, as from OnRemoveFromScene, does not stop
        // a timeline that has already finished.
        isRunSkill = false;
        Done();
    }
    /// <summary>
    /// 停止技能
    /// </summary>
    public void StopSkill()
    {
        if (isRunSkill == false)
        {
            return;
        }
        isRunSkill = false;
        skTimeLine.Stop();
    }
    /// <summary>
    /// 使用技能
    /// </summary>
    /// <param name="skillId">技能ID</param>
    public void UseSkill(int skillId)
    {
        // Throws when the skill id has no config, before any state changes.
        var skillCfg = ConfigManager.GetConfigData_ItemById<PBFightConfig.PBSkillActInfo>(skillId);
        if (skillCfg == null)
        {
            throw new System.Exception("Bullet 技能不存在\t" + info.temp_Id.ToString() + "\tskillId:" + skillId.ToString());
        }
        // Any running skill is stopped before the shared FightData is cleared and reused.
        StopSkill();
        FightCharacter enemyInfo = FightControl.GetFightRole(info.fight_TargetId);

        helpFightData.Clear();
        FightData fightData = helpFightData;
        fightData.launchId = info.heroId;
        fightData.skillId = skillId;
        fightData.bulletId = info.id;
        fightData.sPosition = transform.position;
        fightData.lookEuler = transform.eulerAngles;
        // A live target supplies its current position. Otherwise the fixed target position is
        // used, with its height snapped to the ground when ground is found.
        if (enemyInfo != null)
        {
            fightData.tPosition = enemyInfo.transform.position;
        }
        else
        {
            fightData.tPosition = info.fight_tPosition;
            var height = info.fight_tPosition;
            if (BattleTools.GetGroundHeightCheck(height.x, height.z, out float heightNear))
            {
                fightData.tPosition.y = heightNear;
            }
        }
        // posType 3 lifts the target by the same offsetY that FixPos added to the bullet.
        if (this.configInfo.posType == 3)
        {
            fightData.tPosition.y += this.configInfo.offsetY;
        }
        fightData.targetId = info.fight_TargetId;
        fightData.mPosition = fightData.tPosition;
        // Set before Start so that SkillFinish and StopSkill see the skill as running.
        isRunSkill = true;
        this.skTimeLine.shareActData.act_startTime = Time.time;
        this.skTimeLine.shareActData.owner = this;
        this.skTimeLine.skActData = ConfigManager.GetConfigData_ItemById<PBFightConfig.PBSkillActInfo>(skillId);
        this.skTimeLine.fnSkillFinish = SkillFinish;
        skTimeLine.shareActData.fightData = fightData;
        this.skTimeLine.Start();
    }

    public void Update()
    {
        if (isRunSkill)
        {
            skTimeLine.Update(Time.deltaTime);
        }
        // The lifetime counts down even while the skill runs, so whichever ends first calls Done.
        lifeTime -= Time.deltaTime;
        if (lifeTime <= 0)
        {
            Done();
        }
    }

    /// <summary>
    /// Explicit interface member returning the component's own transform.
    /// </summary>
    Transform IBaseThing.transform => base.transform;
}
