/*
 * Singleton module that owns the fight scene's container, an off-screen camera with its render
 * texture, and the resolution of each attack reported by RaceAutoFightControl. Damage comes from
 * the target's max hp divided by a per-character value from MonsterAttackTimeDic. A hit effect and
 * floating numbers follow, and a monster whose hp reaches zero is marked dead and replaced by a
 * new monster at a random spot with the default monster skill. ModuleAwake sets ins, builds the
 * container and binds the camera to the texture. Other classes reach the module through ins, so
 * that must happen before any fight control updates.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RaceMirrorFightModule : Module
{
    public const string moduleName = "RaceMirrorFightModule";
    public static RaceMirrorFightModule ins;

    public GameObject uiHurtPanel;
    public GameObject uiCoinPanel;
    public Vector3 uiTreasureUpObjLocalPos;

    public RenderTexture _renderTexture;
    private Camera _camera;
    public Vector4 texArea;

    private RaceThingsContainer m_things;

    public int monsterId = -1;                                                              //怪物的id
    public int monsterDefaultSkillId = -1;                                                  //怪物的攻击技能

    public bool isShowTip = false;                                                          //是否显示伤害数字和如意骰子
    public DummyCharacter mainRole;                                                         //场景里的主角色
    /// <summary>
    /// The value divides maxHp in OnMonsterBeAttack, so it sets about how many hits kill; an id
    /// missing here makes the attack do nothing.
    /// </summary>
    private Dictionary<uint, int> monsterAttackTimeDic = new Dictionary<uint, int>();       //怪物攻击次数目的对照表

    /// <summary>
    /// Created lazily on first access as a 550x550 ARGB32 texture with a 24-bit depth buffer.
    /// </summary>
    public RenderTexture renderTexture
    {
        get
        {
            if (_renderTexture == null)
            {
                _renderTexture = new RenderTexture(550, 550, 24, RenderTextureFormat.ARGB32);
            }
            return _renderTexture;
        }
    }

    /// <summary>
    /// Built lazily as a perspective camera with a 40 degree view from 0.1 to 40 units that sees
    /// only the Default and UI layers. It clears to fully transparent black, so only the characters
    /// show on the interface texture. Layer 5 is Unity's built-in UI layer.
    /// </summary>
    public Camera camera
    {
        get
        {
            if (_camera == null)
            {
                GameObject CameraGo = new GameObject("Camera");
                CameraGo.transform.SetParent(this.transform);
                CameraGo.transform.position = cameraPos;
                _camera = CameraGo.AddComponent<Camera>();
                _camera.cullingMask = LayerMask.GetMask(new string[] { "Default", "UI" });
                _camera.orthographic = false;
                _camera.fieldOfView = 40f;
                _camera.depth = -9;
                _camera.clearFlags = CameraClearFlags.Color;
                _camera.allowHDR = false;
                _camera.allowMSAA = false;
                _camera.nearClipPlane = 0.1f;
                _camera.farClipPlane = 40f;
                _camera.backgroundColor = new Color(0, 0, 0, 0);
                CameraGo.layer = GameLayer.UI_MODEL_LAYER;
                // Pitched down 13 degrees and turned to face -z, back toward fightCenterPos from
                // cameraPos.
                _camera.transform.localRotation = Quaternion.Euler(13f, 180, 0);
            }
            return _camera;
        }
    }

    public RaceThingsContainer thingsContainer
    {
        get
        {
            return m_things;
        }
    }

    public Dictionary<uint, int> MonsterAttackTimeDic
    {
        get { return monsterAttackTimeDic; }
        set { monsterAttackTimeDic = value; }
    }
    /// <summary>
    /// Origin of the scene; respawned monsters are placed around it.
    /// </summary>
    public static Vector3 fightCenterPos = new Vector3(-100f, -100, -100);
    public static Vector3 cameraPos = new Vector3(-100.65f, -94.29f, -90.08f);

    public static uint MAX_MONSTER_COUNT = 6;

    public override void ModuleAwake()
    {
        base.ModuleAwake();
        ins = this;
        m_things = new RaceThingsContainer();
        m_things.Init(gameObject);
        SetCamera();
        Transform bg = gameObject.transform.Find("bg");
        if (bg)
        {
            UITools.ResetTrueShader(bg.gameObject);
        }
    }

    public void SetCamera()
    {
        camera.targetTexture = renderTexture;
    }


    private static Vector3 helpVector3 = Vector3.zero;

    //当怪物被后攻击
    public void OnMonsterBeAttack(DummyCharacter fightTo, DummyCharacter owner, bool isOwnerMain)
    {
        // The lookup always uses the non-main participant: the target when the owner is main,
        // otherwise the owner itself.
        DummyCharacter tempFight = null;
        if (isOwnerMain)
            tempFight = fightTo;
        else
            tempFight = owner;
        //受攻击的人的角色类容
        CCharacterInfo_Fight tmpInfo = tempFight.info as CCharacterInfo_Fight;
        CCharacterInfo_Fight fightInfo = fightTo.info as CCharacterInfo_Fight;
        //进行伤害计算
        int attackUnit;
        if (!MonsterAttackTimeDic.TryGetValue(tmpInfo.id, out attackUnit))
        {
            Debug.Log("character.info.id can't find");
            return;
        }

        // Integer division runs first, then a random factor of 1 to 1.5 and rounding up; maxHp
        // 1000 with a value of 4 gives 250, so 250 to 375.
        int damageValue = Mathf.CeilToInt((int)fightInfo.maxHp / attackUnit * UnityEngine.Random.Range(1f, 1.5f));
        // Only main-side attacks lower hp; monster attacks still show effects and numbers but
        // leave the hero's hp unchanged.
        if (isOwnerMain)
        {
            fightInfo.hp -= damageValue;
        }

        //播放受击抖动特效
        ShowHitEffect(101090001, fightTo, fightTo.cacheTransform.localEulerAngles.y, 3000005);
        //显示伤害数字
        helpVector3.y = fightTo.characterController.height * 1.5f;
        // The numbers appear 1.5 controller heights above the target's position.
        helpVector3.x = fightTo.cacheTransform.position.x;
        helpVector3.y += fightTo.cacheTransform.position.y;
        helpVector3.z = fightTo.cacheTransform.position.z;
        //显示伤害文字的左右位置
        Vector3 fightToScreenPos = GameVars.mainCamera.WorldToScreenPoint(fightTo.transform.position);
        // Horizontal screen offset of the attacker from the target, passed on to place the number
        // left or right.
        float ownerToScreenPosX = GameVars.mainCamera.WorldToScreenPoint(owner.transform.position).x - fightToScreenPos.x;

        // A value above 2 picks DEMON_ON_MAIN, otherwise HERO_ON_MAIN.
        HURT_TYPE hurtType = attackUnit > 2 ? HURT_TYPE.DEMON_ON_MAIN : HURT_TYPE.HERO_ON_MAIN;
        if (isShowTip)
        {
            if (isOwnerMain ? fightInfo.hp <= 0 : fightInfo.hp - damageValue < 0)
            {
                //攻击怪物后，看是否需要创建如意骰子
                RaceMirrorFightDamageTipsManager.ins.ShowCoinEffect(helpVector3, camera);
            }
            //怪物收到伤害
            RaceMirrorFightDamageTipsManager.ins.ShowHurtNumber(false, Mathf.CeilToInt(damageValue).ToString(), helpVector3, hurtType, ownerToScreenPosX, camera);
        }
        //进行怪物的补充和死亡状况
        if (((CCharacterInfo_Fight)fightTo.info).hp <= 0)
        {
            //尝试重建立一个怪物创建在角色的范围内
            fightTo.Dead();
            // Marks both the character and its fight control dead; the control deletes the
            // character 1.5 s later.
            fightTo.gameObject.GetComponent<RaceAutoFightControl>().Dead();
            //创建新的玩家，随机范围在副本原点的，随机值在（-1，1），2个距离的随机生成（-1，1）范围内
            //副本原点值（-100，-100，-100），范围是9-11米
            Vector3 tempCreatePos = fightCenterPos;
            float tempCreatePosX = UnityEngine.Random.Range(-1f, 1f);
            tempCreatePos.x += tempCreatePosX >= 0f ? 9f + 2f * tempCreatePosX : -9f + 2f * tempCreatePosX;
            // z ends between -107 and -103 around the center's -100.
            tempCreatePos.z += UnityEngine.Random.Range(-1f, 1f) * 2f - 5f;
            DummyCharacter newCharacter = RaceCharacterUtil.OnCreateNetRole(RaceCharacterUtil.CreateRaceMonster(monsterId, tempCreatePos, null));

            //同时给此怪物默认一个攻击技能
            RaceAutoFightControl tempAutoFightControl = newCharacter.gameObject.AddComponent<RaceAutoFightControl>();
            List<int> tempSkillList = new List<int>();
            tempSkillList.Insert(0, monsterDefaultSkillId);
            tempAutoFightControl.SetOnStart(newCharacter, tempSkillList);
        }
    }

    /// <summary>
    /// Does nothing for a skill id of 0 or below, or when the chosen effect id is 0 or below. A
    /// hitEffId of 0 falls back to the skill's configured hit effect. Directional effects face the
    /// yaw offY with up to 10 degrees of random turn, an effect with no bone is bound to
    /// "__FootBone", and the effect recovers itself when done.
    /// </summary>
    public static void ShowHitEffect(int skillId, FightCharacter target, float offY, int hitEffId = 0)
    {
        if (skillId <= 0)
            return;
        SkillItemData data = PlayerSkillData.GetSkillItemCfg(skillId);
        int tId = hitEffId == 0 ? data.hitEffId : hitEffId;
        if (tId <= 0)
            return;
        Vector3 dir = Quaternion.Euler(new Vector3(0, offY, 0)) * Vector3.forward;
        ConfigData.EffectInfo config = ConfigManager.GetConfigData_ItemById<ConfigData.EffectInfo>(tId);
        BindInfo bindInfo = bindInfo = new BindInfo();
        bindInfo.FillData(config);
        if (config.hasDir == 1 && dir != Vector3.zero)
        {
            bindInfo.eulerAngle = Quaternion.LookRotation(dir).eulerAngles + new Vector3(0, UnityEngine.Random.Range(-10, 10), 0);
        }
        if (string.IsNullOrEmpty(bindInfo.boneName))
        {
            bindInfo.boneName = "__FootBone";
        }
        EffectManager.ins.CreateEffectCommon(config.imgId, bindInfo, target, config.seatType).SetAutoRecover();
    }

    //当怪物触发站位检测时，要随机看向主角中的一个角色
    public void OnMonsterRandomLookAtMainRole(DummyCharacter mainRole)
    {
        // Picks a random 1-based position among the main roles, from 1 to Count because the
        // integer upper bound is exclusive, and turns mainRole toward the role at that position.
        var enumerator = thingsContainer.mainRoleDic.GetEnumerator();
        //看向主角中的1-maxCount的角色随机
        int randomRoleLookAtIndex = UnityEngine.Random.Range(1, thingsContainer.mainRoleDic.Count + 1);
        int tempIndex = 1;
        while (enumerator.MoveNext())
        {
            if (randomRoleLookAtIndex == tempIndex)
            {
                uint tempMainRoleId = enumerator.Current.Key;
                DummyCharacter mainRolerLookAtTarget = null;
                if (!thingsContainer.mainRoleDic.TryGetValue(tempMainRoleId, out mainRolerLookAtTarget))
                {
                    thingsContainer.mainRoleDic.Add(mainRole.info.id, mainRolerLookAtTarget);
                }
                if (mainRolerLookAtTarget != null)
                {
                    mainRole.LookAtPosition(mainRolerLookAtTarget.cacheTransform.position);
                }
            }
            tempIndex++;
        }
    }

    //调整占位体的位置和大小
    public void InitArea(float uiHeight, float uiWidth, Vector3 texturePos, float textureWidth, float textureHeight)
    {
        // Converts the texture's world center into NGUI root space and shifts it to a bottom-left
        // origin. It then divides by the interface size, so x, y, z and w become left, bottom,
        // right and top in 0 to 1. For example, a 1280x720 interface with a 550-wide texture at
        // the center gives x 365/1280 ≈ 0.285 and z 915/1280 ≈ 0.715.
        float height = uiHeight;
        float width = uiWidth;
        Vector3 vec3NGUIPoint = UIRoot.list[0].transform.worldToLocalMatrix.MultiplyPoint(texturePos);
        texArea.x = vec3NGUIPoint.x - textureWidth / 2 + width / 2;
        texArea.y = vec3NGUIPoint.y - textureHeight / 2 + height / 2;
        texArea.z = texArea.x + textureWidth;
        texArea.w = texArea.y + textureHeight;
        texArea.x = texArea.x / width;
        texArea.y = texArea.y / height;
        texArea.z = texArea.z / width;
        texArea.w = texArea.w / height;
    }
}
