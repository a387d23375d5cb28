/*
 * Static battle helpers in three groups. For delayed calls, AddDelayCall schedules a pooled record
 * on the shared tick timer and indexes it by timer id. HandlerDelayCall firing or ClearCallForId
 * cancelling removes it and returns it to the pool. For placement, a parent pose and a local pose
 * are composed through one shared helper object and its first child. For targeting, every
 * character in the things container is scanned and one is picked by distance, grade or chance.
 */
using UnityEngine;
using UnityEngine.AI;
using System.Collections.Generic;
using System;

public class FightControl
{
    /// <summary>
    /// Pending delayed calls keyed by timer id; an entry exists from AddDelayCall until the call
    /// runs or is cleared.
    /// </summary>
    public static Dictionary<uint, DelayData> dicDelay = new Dictionary<uint, DelayData>();

    /// <summary>
    /// 数据池
    /// </summary>
    public static ObjectPoolUtil<DelayData> dataPools = new ObjectPoolUtil<DelayData>();

    /// <summary>
    /// One pending call: the timer id, the callback and the argument handed to it. Clear drops the
    /// references before the record goes back to the pool, so a pooled record keeps no callback or
    /// data alive.
    /// </summary>
    public class DelayData
    {
        public uint id;
        public object data;
        public System.Action<object> fn;
        public void Clear()
        {
            data = null;
            fn = null;
        }
    }

    static List<uint> clearAllDelayIds = new List<uint>();
    static FightControl()
    {
        Reset();
    }

    private FightControl()
    {
    }

    /// <summary>
    /// Cancels every pending call first, so no timer fires into the pool that is about to be
    /// replaced.
    /// </summary>
    public static void Reset()
    {
        ClearAllDelay();
        dataPools.Clear();
        dataPools = new ObjectPoolUtil<DelayData>();
    }

    public static void ClearAllDelay()
    {
        // Keys are copied first because ClearCallForId removes from dicDelay, and changing a
        // Dictionary while enumerating it throws.
        clearAllDelayIds.Clear();
        foreach (var item in dicDelay)
        {
            clearAllDelayIds.Add(item.Key);
        }
        for (int i = 0; i < clearAllDelayIds.Count; i++)
        {
            ClearCallForId(clearAllDelayIds[i]);
        }
        clearAllDelayIds.Clear();
    }

    public static void Init()
    {

    }
    static void HandlerDelayCall(object obj)
    {
        DelayData data = obj as DelayData;
        // The entry is removed before the callback runs, so the callback may add new delayed calls
        // or clear others without finding its own id still pending.
        dicDelay.Remove(data.id);
        data.fn(data.data);
        data.Clear();
        dataPools.RecoverObject(data);
    }

    public static void ClearCallForId(uint id)
    {
        DelayData data = null;
        // Unknown ids are ignored; otherwise the record is pooled and the tick timer is cancelled,
        // so HandlerDelayCall never runs for it.
        if (dicDelay.TryGetValue(id, out data))
        {
            data.Clear();
            dataPools.RecoverObject(data);
            dicDelay.Remove(id);
            GameVars.tickUtils.ClearForId(id);
        }
    }

    public static uint AddDelayCall(float time, Action<object> fn, object paramData = null)
    {
        DelayData delayData = dataPools.CreateObject();
        delayData.data = paramData;
        delayData.fn = fn;
        // The timer id doubles as the public id; the caller passes the returned value to
        // ClearCallForId. paramData may be null and is handed unchanged to fn.
        delayData.id = GameVars.tickUtils.SetTimeOut(time, HandlerDelayCall, delayData);
        dicDelay[delayData.id] = delayData;
        return delayData.id;
    }
    /// <summary>
    /// Returns null when the role makes no shadow; otherwise the shadow takes the role's world
    /// position and rotation and its container's local scale.
    /// </summary>
    public static ShadowThing CreateShadow(FightCharacter role)
    {
        var item = role.CreateShadow();
        if (item != null)
        {
            item.transform.position = role.transform.position;
            item.transform.rotation = role.transform.rotation;
            item.transform.localScale = role.container.transform.localScale;
        }
        return item;
    }

    public static BindInfo GetTransInfo(Transform trans, BindInfo bindInfo)
    {
        return GetTransInfo(trans.position, trans.eulerAngles, trans.lossyScale, bindInfo.position, bindInfo.eulerAngle, bindInfo.scale);
    }

    /// <summary>
    /// Places the shared helper object at the parent pose and its first child at the local pose,
    /// then reads the child's world values. Example: a parent at (10,0,0) turned 90° about y with
    /// unit scale, and local position (0,0,2), give world position (12,0,0). The helper is shared,
    /// so the values are copied out before returning.
    /// </summary>
    public static BindInfo GetTransInfo(Vector3 pPosition, Vector3 pEulerAngle, Vector3 pScale,
        Vector3 localPosition, Vector3 localEulerAngle, Vector3 localScale)
    {
        BindInfo newBindInfo = new BindInfo();
        var tempObj = BattleTools.GetPointHelpObject(null);
        tempObj.transform.position = pPosition;
        tempObj.transform.eulerAngles = pEulerAngle;
        tempObj.transform.localScale = pScale;
        Transform child = tempObj.transform.GetChild(0);
        child.localPosition = localPosition;
        child.localEulerAngles = localEulerAngle;
        child.localScale = localScale;

        newBindInfo.position = child.position;
        newBindInfo.eulerAngle = child.eulerAngles;
        newBindInfo.scale = child.lossyScale;
        return newBindInfo;
    }

    public static void SetTransformForRelatively(Transform trans, BindInfo pBindInfo, BindInfo localBindInfo)
    {
        SetTransformForRelatively(trans, pBindInfo.position, pBindInfo.eulerAngle, pBindInfo.scale,
            localBindInfo.position, localBindInfo.eulerAngle, localBindInfo.scale);
    }

    /// <summary>
    /// 直线移动检测
    /// </summary>
    public static Vector3 LinearMoveCheck(Vector3 sPosition, Vector3 tPosition, CharacterController sCharacterController)
    {
        // Probes a straight move with a helper capsule shaped and layered like the mover's
        // controller; CharacterController.Move stops at colliders, so the returned point is where
        // the move really ends.
        var controller = SkillManager.ins.helpPhysicCapsule;
        controller.gameObject.SetActive(true);
        controller.radius = sCharacterController.radius;
        controller.height = sCharacterController.height;
        controller.center = sCharacterController.center;
        controller.gameObject.layer = sCharacterController.gameObject.layer;
        // The probe starts at the controller's own position, and only the flat offset from
        // sPosition to tPosition is used, so height differences between them are ignored.
        controller.transform.position = sCharacterController.transform.position;
        var dif = tPosition - sPosition;
        dif.y = 0;
        var tPos = dif;
        var sPos = controller.transform.position;
        controller.Move(tPos);
        //做一次固定的物理修正，保证每次计算下来的y速度都一致
        controller.Move(Vector3.down * 30);
        controller.gameObject.SetActive(false);
        return controller.transform.position;
    }
    /// <summary>
    /// Same composition as GetTransInfo, but it writes the child's world position and rotation onto
    /// trans; its localScale receives the child's local scale.
    /// </summary>
    public static void SetTransformForRelatively(Transform trans,
        Vector3 pPosition, Vector3 pEulerAngle, Vector3 pScale,
        Vector3 localPosition, Vector3 localEulerAngle, Vector3 localScale)
    {
        var tempObj = BattleTools.GetPointHelpObject(null);
        tempObj.transform.position = pPosition;
        tempObj.transform.eulerAngles = pEulerAngle;
        tempObj.transform.localScale = pScale;
        Transform child = tempObj.transform.GetChild(0);
        child.localPosition = localPosition;
        child.localEulerAngles = localEulerAngle;
        child.localScale = localScale;

        trans.position = child.position;
        trans.rotation = child.rotation;
        trans.localScale = child.localScale;
    }




    /// <summary>
    /// Returns the nearest living fight character within dis on the flat, using a strict less-than;
    /// null when none is in range.
    /// </summary>
    public static FightCharacter SearchNearTarget(int camp, Vector3 pos, float dis)
    {
        float nearDis = float.MaxValue;
        FightCharacter targetCharacter = null;
        foreach (var item in (MainCityModule.instance.thingsContainer.dicCharacters))
        {
            FightCharacter character = item.Value as FightCharacter;
            if (character != null && !character.isDead)
            {
                float curDis = BattleTools.GetDistanceFor2D(pos, character.transform.position);
                if (curDis < dis && curDis < nearDis)
                {
                    targetCharacter = character;
                    nearDis = curDis;
                }
            }
        }
        return targetCharacter;
    }

    /// <summary>
    /// Walks the in-range living characters in dictionary order, taking each one and stopping with
    /// even odds; with three in range they are picked with chances 1/2, 1/4 and 1/4.
    /// </summary>
    public static FightCharacter SearchNearTargetByRandom(int selfCamp, Vector3 pos, float dis)
    {
        FightCharacter targetCharacter = null;
        foreach (var item in (MainCityModule.instance.thingsContainer.dicCharacters))
        {
            FightCharacter character = item.Value as FightCharacter;
            if (character != null && !character.isDead)
            {
                if (BattleTools.GetDistanceFor2D(pos, character.transform.position) < dis)
                {
                    targetCharacter = character;
                    if (UnityEngine.Random.value > 0.5f)
                    {
                        break;
                    }
                }
            }
        }
        return targetCharacter;
    }

    /// <summary>
    /// Picks among living, attackable non-monster characters in range, excluding myId and outId.
    /// The highest grade wins, and a tie goes to the nearer one. Example: A grade 2 at 8, B grade 2
    /// at 5 and C grade 1 at 1 give B. grade starts at 0, so a candidate graded below 0 is never
    /// picked.
    /// </summary>
    public static FightCharacter FindTargetPlayer(Vector3 selfPos, float maxSearchDistance, uint myId, long outId = 0)
    {
        FightCharacter selectTarget = null;
        float curSearchDistance = float.MaxValue;
        int grade = 0;
        foreach (var item in (MainCityModule.instance.thingsContainer.dicCharacters))
        {
            FightCharacter character = item.Value as FightCharacter;
            if (character != null && !character.isDead
                && character.info.id != myId
                && character.info.id != outId
                && !IsMonsterType(character.info.type))
            {
                //玩家和宠物查找
                if (MainCityModule.instance.thingsContainer.IsCharacterCanAttacked(character))
                {
                    float dis = BattleTools.GetDistanceFor2D(selfPos, character.cacheTransform.position);
                    if (dis <= maxSearchDistance)
                    {
                        int tempDis = GetSelectTargetGrade(character);
                        if (tempDis > grade || (tempDis == grade && dis < curSearchDistance))
                        {
                            grade = tempDis;
                            curSearchDistance = dis;
                            selectTarget = character;
                        }
                    }
                }
            }
        }
        return selectTarget;
    }
    public static FightCharacter FindTargetMonster(Vector3 selfPos, float maxSearchDistance, uint myId, long outId = 0)
    {
        FightCharacter selectTarget = null;
        float curSearchDistance = float.MaxValue;
        int grade = 0;
        foreach (var item in (MainCityModule.instance.thingsContainer.dicCharacters))
        {
            FightCharacter character = item.Value as FightCharacter;
            if (character != null && !character.isDead
                && character.info.id != myId
                && character.info.id != outId
                && IsMonsterType(character.info.type))
            {
                if (MainCityModule.instance.thingsContainer.IsCharacterCanAttacked(character))
                {
                    float dis = BattleTools.GetDistanceFor2D(selfPos, character.cacheTransform.position);
                    if (dis <= maxSearchDistance)
                    {
                        int tempDis = GetSelectTargetGrade(character);
                        if (tempDis > grade || (tempDis == grade && dis < curSearchDistance))
                        {
                            grade = tempDis;
                            curSearchDistance = dis;
                            selectTarget = character;
                        }
                    }
                }
            }
        }
        return selectTarget;
    }


    /// <summary>
    /// Same scan without the type filter. The last focused id is taken regardless of grade, but its
    /// grade and distance then become the bar, so a later character with a higher grade, or an
    /// equal grade and nearer, still replaces it.
    /// </summary>
    public static FightCharacter FindTargetBySkill(int selfCamp, Vector3 selfPos, int skillId, float maxSearchDistance,
        uint myId, long outId = 0, int lastFocusTargetGroupType = 0, uint lastFocusTargetID = 0)
    {
        FightCharacter selectTarget = null;
        float curSearchDistance = float.MaxValue;
        int grade = 0;
        foreach (var item in (MainCityModule.instance.thingsContainer.dicCharacters))
        {
            FightCharacter character = item.Value as FightCharacter;
            if (character != null && !character.isDead
                && character.info.id != myId
                && character.info.id != outId)
            {
                if (MainCityModule.instance.thingsContainer.IsCharacterCanAttacked(character))
                {
                    float dis = BattleTools.GetDistanceFor2D(selfPos, character.cacheTransform.position);
                    if (dis <= maxSearchDistance)
                    {
                        int tempDis = GetSelectTargetGrade(character, lastFocusTargetGroupType);
                        //优先选择上一次聚焦的对象
                        if (character.info.id == lastFocusTargetID || tempDis > grade || (tempDis == grade && dis < curSearchDistance))
                        {
                            grade = tempDis;
                            curSearchDistance = dis;
                            selectTarget = character;
                        }
                    }
                }
            }
        }
        return selectTarget;
    }

    /// <summary>
    /// TYPE_MONSTER and the type codes 21 to 24 count as monsters for targeting.
    /// </summary>
    private static bool IsMonsterType(int type)
    {
        switch (type)
        {
            case BaseCharacterInfo.TYPE_MONSTER:
            case 21:
            case 22:
            case 23:
            case 24:
                return true;
            default:
                return false;
        }
    }

    //获取目标优先级
    static int GetSelectTargetGrade(FightCharacter character, int lastFocusTargetGroupType = 0)
    {
        // Monsters are graded from the grade column of the monster table by template id, and roles
        // by enemy status (11 for enemies, 10 otherwise). Either value goes to GetSelectTargetSort
        // with a flag telling whether its group differs from lastFocusTargetGroupType. Every other
        // type scores 0.
        int result = 0;
        if (character.info.type == BaseCharacterInfo.TYPE_MONSTER)
        {
            var grade = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", character.info.tmpId, "grade"));
            result = LuaConfigHelp.GetSelectTargetSort(grade, MainCityModule.instance.thingsContainer.GetSelectTargetTypeToGroup(grade) != lastFocusTargetGroupType);
        }
        else if (character.info.type == BaseCharacterInfo.TYPE_ROLE)
        {
            var grade = MainCityModule.instance.thingsContainer.CheckPlayerCharacterIsEnemy(character.info.id) ? 11 : 10;
            result = LuaConfigHelp.GetSelectTargetSort(grade, MainCityModule.instance.thingsContainer.GetSelectTargetTypeToGroup(grade) != lastFocusTargetGroupType);
        }
        return result;
    }

    public static void FixedWalk(FightCharacter character)
    {
        Vector3 hitPos;
        // Snaps the character to the sampled navigation position when sampling succeeds; otherwise
        // the position is left as is.
        if (NavPathUtils.SampleNavPosition(character.cacheTransform.position, out hitPos))
        {
            character.cacheTransform.position = hitPos;
        }
    }

    /// <summary>
    /// 获取FightRole角色
    /// </summary>
    /// <returns></returns>
    public static FightCharacter GetFightRole(uint id)
    {
        if (MainCityModule.instance == null)
        {
            return null;
        }
        return MainCityModule.instance.thingsContainer.GetFightRole(id);
    }

    public static bool CheckIsInCacheRole(uint id)
    {
        if (MainCityModule.instance == null)
        {
            return false;
        }
        // True when the id is in the proxy's cached view players or has a cached enter
        // notification.
        var proxy = AppFacade.instance.GetProxy<MainCityModuleProxy>(MainCityModuleProxy.ProxyName);
        CCharacterInfo cacheInfo = null;
        proxy.cacheViewPlayers.TryGetValue(id, out cacheInfo);
        if (cacheInfo != null)
        {
            return true;
        }
        var ntf = proxy.cacheEnterNtf.Get(id);
        if (ntf != null)
        {
            return true;
        }
        return false;
    }
}
