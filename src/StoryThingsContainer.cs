/*
 * Keeps the story scene's runtime objects in id-keyed dictionaries: characters built from server
 * info, the main hero, a portal and bullets, all parented under one "Things" transform. Init must
 * run first, because every creation path instantiates the prefab it loads and ends in AddScene,
 * which parents to that transform. A character is built by adding a character component to a
 * prefab copy, choosing its model and animation ids, then putting it on the character layer.
 * Bullets go into a server or a local dictionary by their isLocal flag. Removal goes through
 * DelCharacter or DelBullet, and the clear methods copy the ids first so no dictionary changes
 * while it is enumerated.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using com.zalrivia.proto;

/**
 * 剧情物体容器 
 */
public class StoryThingsContainer
{
	Dictionary<long, int> heroFreeIds = new Dictionary<long, int>();
    /// <summary>
    /// Characters keyed by info.id; CreateNetRole and CreateMainRole overwrite an entry with the
    /// same id, and every lookup, state and removal method here reads only this dictionary.
    /// </summary>
    public Dictionary<long, BaseCharacter> dicCharacters = new Dictionary<long, BaseCharacter>();
	/// <summary>
	/// Holds locally created objects such as the portal; DelCharacter and ClearAllCharacter only
	/// touch dicCharacters, so entries here are not removed by them.
	/// </summary>
	public Dictionary<long, BaseCharacter> dicLocalCharacter = new Dictionary<long, BaseCharacter> ();
	/// <summary>
	/// Server-driven bullets here and local bullets below; CreateBullet picks one by info.isLocal,
	/// and DelBullet removes an id from both.
	/// </summary>
	public Dictionary<long,BulletThing> dicBullets = new Dictionary<long,BulletThing>();
	public Dictionary<long,BulletThing> dicLocalBullets = new Dictionary<long,BulletThing>();

    public GameObject rolePrefab;
    /// <summary>
    /// Scratch list that ClearAllBullet reuses to snapshot keys, because removing from dicBullets
    /// while enumerating it would throw.
    /// </summary>
    private List<long> clearAllBulletIds = new List<long>();
    public HeroCharacter heroRole = null;

    // 角色、怪物物体的容器
    public Transform thingContainer;

    /// <summary>
    /// Must be called before any create method: it creates the "Things" parent under sceneRoot and
    /// prepares rolePrefab.
    /// </summary>
    public void Init(GameObject sceneRoot)
    {
        GameObject roles = new GameObject("Things");
        thingContainer = roles.transform;
        thingContainer.transform.parent = sceneRoot.transform;

        CreateHeroPrefab();
        Transform avatarControl = AvatarControl.tmpRoot;
    }

    private void CreateHeroPrefab()
    {
        // Raises the CharacterController center to half its height so the capsule's bottom sits at
        // the object origin; for example, height 2 gives center.y 1. The change is made on the
        // loaded prefab, so every later Instantiate copy carries it.
        rolePrefab = Resources.Load<GameObject>("HeroPrefab");
        CharacterController cc = rolePrefab.GetComponent<CharacterController>();
        Vector3 center = cc.center;
        center.y = cc.height / 2;
        cc.center = center;
    }

    /// <summary>
    /// Scratch list for ClearAllCharacter, used for the same reason as clearAllBulletIds.
    /// </summary>
    private List<long> clearAllCharacterIds = new List<long>();

    public BaseCharacter GetCharacter(long id)
    {
        BaseCharacter role = null;
        dicCharacters.TryGetValue(id, out role);

        return role;
    }

    public FightCharacter GetFightRole(long id)
    {
        // Returns null both when the id is missing and when the character is not a FightCharacter.
        if (dicCharacters.TryGetValue(id, out BaseCharacter role))
        {
            return role as FightCharacter;
        }
        return null;
    }

    public void CreateNetRole(CCharacterInfo info)
    {
        // Type 4 becomes an NpcCharacter and gets no further setup here; every other type becomes
        // a DummyCharacter with model, stand pose, position, facing and dead state applied.
        GameObject roleGo = GameObject.Instantiate(rolePrefab);
        BaseCharacter c = null;
        if (info.type == CharacterType.Npc)
        {
            NpcCharacter npc = roleGo.AddComponent<NpcCharacter>();
            npc.info = info;
            npc.Init();
            c = npc;
        }
        else
        {
            DummyCharacter dummpy2 = roleGo.AddComponent<DummyCharacter>();
            dummpy2.info = info;
            dummpy2.Init();
            CCharacterInfo_Fight_Hero heroInfo = info as CCharacterInfo_Fight_Hero;

            string modelID = info.modelID;
            string aniID = info.anID;
            // An m_body of -1 keeps the info's own model and animation ids; any other value looks
            // up an avatar cell and, if one is found, uses its ids instead.
            if (heroInfo != null && heroInfo.m_body != -1)
            {
                AvatarCellInfo cellInfo = Config_AvatarCellInfo.GetAvatarCellInfo(heroInfo.m_body);
                if (cellInfo != null)
                {
                    modelID = cellInfo.modelId;
                    aniID = cellInfo.aniId;
                }
            }

            dummpy2.CreateModel(modelID, aniID);
            c = dummpy2;    

            dummpy2.Play("Stand");
            // Only x and z of info.pos are passed; height is left to SetPosition.
            dummpy2.SetPosition(info.pos.x,info.pos.z);
            dummpy2.LookAtEuler(new Vector3(0f,info.angle,0f));
            // Runs after Play("Stand"), so a dead character's DeadPose replaces the stand
            // animation.
            UpdateState(dummpy2);
        }
        dicCharacters[info.id] = c;
        c.gameObject.layer = LayerMask.NameToLayer(BattleTools.layer_Character);
        ThingsContainer.UpdateDefaultModelScale(c);
        AddScene(c.gameObject);
    }
    public static void SetGameObejctLayers(GameObject obj, int layer)
    {
        // Sets the layer on obj and then, depth first, on every descendant.
        obj.layer = layer;
        for (int i = 0, imax = obj.transform.childCount; i < imax; i++)
        {
            Transform trans = obj.transform.GetChild(i);
            SetGameObejctLayers(trans.gameObject, layer);
        }
    }

    public void SetTimeScale(float timeScale)
    {
        Dictionary<long, BaseCharacter>.Enumerator iter = dicCharacters.GetEnumerator();
        while (iter.MoveNext())
        {
            (iter.Current.Value as FightCharacter).animationSpeed = timeScale;
        }
    }

    public bool IsMainHero(BaseCharacter character)
    {
        if (null == heroRole || null == character)
            return false;

        // Compares by info.id, so any object that carries the hero's id counts as the hero.
        return heroRole.info.id == character.info.id;
    }

    public bool IsEnemyCharacter(BaseCharacter character)
    {
        //如果人物或目标不存在的话,返回false
        if (null == character || null == heroRole)
            return false;

        //特效暂时不区分(需要的话在增加类型)
        if (character.info.type != CharacterType.Monster && character.info.type != CharacterType.Player)
        {
            // Type 3 is always an enemy and types other than 1 and 3 never are; a type 1 character
            // is an enemy only when it is not the hero and its fight camp differs from the hero's.
            return false;
        }
        //如果是怪的话肯定是敌人
        else if (character.info.type == CharacterType.Monster)
        {
            return true;
        }
        //如果是主玩家，肯定是自己人
        else if (IsMainHero(character))
        {
            return false;
        }
        //最后来判断玩家自身的infothis.info
        if (character.GetInfo<CCharacterInfo_Fight>().camp != heroRole.GetInfo<CCharacterInfo_Fight>().camp)
        {
            return true;
        }
        return false;
    }

    public bool IsCharacterCanAttacked(BaseCharacter character)
    {
        //如果人物或目标不存在的话，返回false
        if (null == character || null == heroRole)
            return false;

        // Only checks that both the character and the hero exist.
        return true;
    }

    public bool IsSameGuildCharacter(BaseCharacter character)
    {
        if (IsMainHero(character))
            return true;
        return false;
    }

    public BaseCharacter GetTheNearCharacterByCfgId(int cfgId, float dist = 5.0f)
    {
        if (null == heroRole)
            return null;
        // Finds the character with this tmpId that is closest to the hero by squared distance,
        // then rejects it if that value exceeds dist*dist. With the default dist of 5, the
        // limit compared is 25. When nothing matches, minSqrDis stays at 1e10 and null is
        // returned.
        BaseCharacter nearRole = null;
        float minSqrDis = 1e10f;
        Dictionary<long, BaseCharacter>.Enumerator iter = dicCharacters.GetEnumerator();
        while (iter.MoveNext())
        {
            BaseCharacter c = iter.Current.Value;
            if (c.info.tmpId == cfgId)
            {
                float sqrDis = (heroRole.transform.position - c.transform.position).sqrMagnitude;
                if (sqrDis < minSqrDis)
                {
                    nearRole = c;
                    minSqrDis = sqrDis;
                }
            }
        }
        if (minSqrDis > dist * dist)
        {
            return null;
        }
        return nearRole;
    }


    public FightCharacter SearchNearestEnemy()
    {
        if (null == heroRole)
        {
            return null;
        }
        // Searches around the hero with a squared radius of 225; returns null while no hero
        // exists.
        return SearchPosNearestEnemy(heroRole.transform.position, 15.0f * 15.0f);    //15的平方
    }

    public FightCharacter SearchPosNearestEnemy(Vector3 pos, float maxDistSqr)
    {
        return null;
    }

    public bool CheckHaveEnemyInRange(Vector3 pos, float maxDistSqr)
    {
        return false;
    }

    public void UpdateState(FightCharacter c)
    {
        // State -1 or -2 marks the character dead, stops its states, sets avatar cell 1 to -1 and
        // plays DeadPose; state 1 and any other value change nothing.
        if (c.GetInfo<CCharacterInfo_Fight>().state == (int)BattleTypes.E_CHARACTER_STATE.CHARACTER_STATE_NORMAL)
        {

        }
        else if (c.GetInfo<CCharacterInfo_Fight>().state == (int)BattleTypes.E_CHARACTER_STATE.CHARACTER_STATE_DEAD || c.GetInfo<CCharacterInfo_Fight>().state == (int)BattleTypes.E_CHARACTER_STATE.CHARACTER_STATE_DEADLY)
        {
            c.isDead = true;
            c.StopAllState(true);
            c.SetAvatarCell(AvatarCellType.mounts, -1);
            c.Play("DeadPose");
        }
    }

    public void CreateMainRole(CCharacterInfo info)
    {
        // Builds the hero with the same model choice as CreateNetRole, but as a HeroCharacter with
        // isMain set and its equipment refreshed after the model exists. heroRole is not set here;
        // CreateMyCharacter sets it.
        CCharacterInfo_Fight_Hero heroInfo = info as CCharacterInfo_Fight_Hero;

        GameObject roleGo = GameObject.Instantiate(rolePrefab);
        HeroCharacter hero = roleGo.AddComponent<HeroCharacter>();
        hero.info = info;
        hero.isMain = true;
        // The idle random act control is added only for hero template ids that have idle random
        // acts.
        if(IdleRandomActControl.HaveIdleRandomAct(info.heroTmpId))
        {
            hero.GetCustomControl<IdleRandomActControl>(true);
        };
        hero.Init();
        string modelID = info.modelID;
        string aniID = info.anID;
        if (heroInfo != null && heroInfo.m_body != -1)
        {
            AvatarCellInfo cellInfo = Config_AvatarCellInfo.GetAvatarCellInfo(heroInfo.m_body);
            if (cellInfo != null)
            {
                modelID = cellInfo.modelId;
                aniID = cellInfo.aniId;
            }
        }
        hero.CreateModel(modelID, aniID);

        hero.Play("Stand");

        dicCharacters[info.id] = hero;
        hero.gameObject.layer = LayerMask.NameToLayer(BattleTools.layer_Character);
        UpdateState(hero);

        hero.UpdateAllEquip(false);
        AddScene(hero.gameObject);
    }

    public void CreateMyCharacter()
    {
        // Creates the hero at most once: while heroRole is set it returns at once, and only
        // ClearAllCharacter(false) resets it. heroRole is then read back from dicCharacters by id,
        // and SceneLogic_Event_AddCharacter is dispatched with the hero info.
        if (heroRole != null)
        {
            return;
        }
        CreateMainRole(MainCityModuleProxy.heroInfo);
        this.heroRole = GetCharacter(MainCityModuleProxy.heroInfo.id) as HeroCharacter;
        //主角创建好之后，分发事件
        BaseSceneLogic.sceneEventDispatcher.DispatcherEvent("SceneLogic_Event_AddCharacter", MainCityModuleProxy.heroInfo);
    }

    // 创建传送门
    public void CreatePortal()
    {
        uint tmpId = 0;
        string effectName = "";

        Vector3 sucPos = new Vector3();

        // The portal is a bare GameObject, not a rolePrefab copy, and is stored in
        // dicLocalCharacter rather than dicCharacters.
        GameObject portObj = new GameObject("Portal");
        PortalCharacter port = portObj.AddComponent<PortalCharacter>();
        port.info = new CCharacterInfo();
        port.info.id = tmpId;
        port.SetPosition(sucPos.x, sucPos.z);

        port.ShowEffect(effectName);

        this.dicLocalCharacter[tmpId] = port;
        AddScene(port.gameObject);
    }

    public void ClearAllBullet()
    {
        // Snapshots the ids before deleting, because DelBullet removes from dicBullets; only
        // dicBullets is scanned, so local bullets remain.
        clearAllBulletIds.Clear();
        Dictionary<long, BulletThing>.Enumerator bulletIter = dicBullets.GetEnumerator();
        while (bulletIter.MoveNext())
        {
            clearAllBulletIds.Add(bulletIter.Current.Key);
        }
        foreach (long bid in clearAllBulletIds)
        {
            DelBullet(bid);
        }
        clearAllBulletIds.Clear();
    }

    public void ClearAllCharacter(bool keepHero = true)
    {
        // With keepHero true, every character whose id differs from the hero info id is deleted.
        // With false, all are deleted and heroRole is cleared so CreateMyCharacter can build the
        // hero again.
        clearAllCharacterIds.Clear();
        //清除所有的角色
        long heroId = MainCityModuleProxy.heroInfo.id;
        Dictionary<long, BaseCharacter>.Enumerator rolesIter = dicCharacters.GetEnumerator();
        while (rolesIter.MoveNext())
        {
            if (keepHero == false || (keepHero && (long)rolesIter.Current.Value.info.id != heroId))
            {
                clearAllCharacterIds.Add((long)rolesIter.Current.Value.info.id);
            }
        }
        //遍历clearAllCharacterIds删除物体
        for (int i = 0; i < clearAllCharacterIds.Count; i++)
        {
            DelCharacter(clearAllCharacterIds[i]);
        }
        clearAllCharacterIds.Clear();
        if (keepHero == false)
        {
            heroRole = null;
        }
    }

    /**
     * 创建一个场景物体，如果这个ID的物体已经存在，则直接返回
     */
    public void CreateCharacter(CCharacterInfo info)
    {
        // If the id holds a dead FightCharacter, it is deleted and recreated, and the recursive
        // call then finds no entry and goes to CreateNetRole. Any other existing entry is kept and
        // the new info is ignored.
        BaseCharacter character = null;
        if (dicCharacters.TryGetValue(info.id, out character))
        {
            FightCharacter fighter = character as FightCharacter;
            //如果对象已经死亡且已从场景中移除 强行销毁后重新创建
            if (fighter != null && fighter.isDead)
            {
                DelCharacter(info.id);
                CreateCharacter(info);
            }
            return;
        }
        CreateNetRole(info);
    }

    private void CreateNpcCharacter()
    {
    }

    /**
    * 删除地图上的一个物体，如果物体在地图上，则从地图上移除、如果物体是角色的话，释放角色资源
    */
    public void DelCharacter(long id)
    {
        // Unknown ids are ignored; the entry is removed before OnRemoveFromScene and Destroy run.
        BaseCharacter t = null;
        Dictionary<long, BaseCharacter> dic = dicCharacters;
        if (!dic.TryGetValue(id, out t))
            return;
        dic.Remove(id);
        t.OnRemoveFromScene();
        UnityEngine.Object.Destroy(t.gameObject);
    }

    // 添加物体到地图中，并与地图的对应层对象parent
    public void AddScene(GameObject obj)
    {
        // Parents obj under thingContainer, then moves a direct child named "container" and all
        // its descendants onto the story layer; objects without that child keep their layers.
        obj.transform.parent = thingContainer;

        //寻找Container
        Transform inCon = obj.transform.Find("container");
        GameObject container = inCon ? inCon.gameObject : null;
        if (container != null)
        {
            int layer = LayerMask.NameToLayer(BattleTools.layer_Story);
            SetGameObejctLayers(container, layer);
        }
    }

    /**
   * 从场景中删除一个子弹
   */
    public void DelBullet(long id)
    {
        // Checks the server dictionary, then the local one; the id is removed from both, and
        // unknown ids are ignored.
        BulletThing bullet = null;
        if (dicBullets.TryGetValue(id, out bullet) || dicLocalBullets.TryGetValue(id, out bullet))
        {
            bullet.OnRemoveFromScene();
            GameObject.DestroyObject(bullet.gameObject);
            dicBullets.Remove(id);
            dicLocalBullets.Remove(id);
        }
    }

    /**
     * 从场景中创建一个子弹
     */
    public BulletThing CreateBullet(BulletThingInfo info)
    {
        // The bullet is registered under its id before being parented under thingContainer and
        // made Ready.
        BulletThing bullet = BulletThing.Create();
        bullet.info = info;
        if (info.isLocal)
        {
            dicLocalBullets[bullet.info.id] = bullet;
        }
        else
        {
            dicBullets[bullet.info.id] = bullet;
        }
        bullet.transform.parent = this.thingContainer;
        bullet.Ready();

        return bullet;
    }

    // 移动路径
    public void Net_Move(long id, Vector3 startPos, Vector3 endPos)
    {
        //给DummyCharacter资源赋值
        DummyCharacter dummy = GetCharacter(id) as DummyCharacter;
        // Only living DummyCharacters are moved; other character types and unknown ids are
        // ignored.
        if (null == dummy || dummy.isDead)
        {
            return;
        }
        dummy.NetGotoPosition(startPos, endPos);
    }
}


/// <summary>
/// 剧情点执行逻辑类
/// PV里的每个节点：剧情结束节点，剧情对话节点，剧情镜头节点等等一个节点 为一个NodeActionLogic
/// </summary>
public class NodeActionLogic
{
    private NodeProto nodeProto;

    public NodeActionLogic()
    { }

    /// <summary>
    /// 执行节点
    /// </summary>
    public void ExecuteNode()
    {

    }
}
