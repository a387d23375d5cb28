/*
 * Holds every character and bullet of the scene keyed by id, builds characters from one hero
 * prefab under a "Things" object, and answers lookups such as the nearest opposing character. Init
 * must run first, because it loads the prefab and creates the parent object. CreateNetRole picks a
 * model from the info, overridden first by the hero's avatar body and then by its skin template,
 * and places the character in the scene. Sides are split by each DummyCharacter's isMain flag in
 * SearchNearestEnemy and by mainRoleDic in IsMainHero. DelCharacter and DelBullet both remove the
 * dictionary entry and destroy the GameObject.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RaceThingsContainer
{

    /// <summary>
    /// Player-side ids; IsMainHero and the module's look-at logic read it.
    /// </summary>
    public Dictionary<uint, DummyCharacter> mainRoleDic = new Dictionary<uint, DummyCharacter>();
    /// <summary>
    /// Every character in the scene by id; CreateNetRole stores under info.id, and
    /// SearchNearestEnemy walks all of it.
    /// </summary>
    public Dictionary<long, BaseCharacter> dicCharacters = new Dictionary<long, BaseCharacter>();

    public Dictionary<long, BulletThing> dicBullets = new Dictionary<long, BulletThing>();
    /// <summary>
    /// Bullets flagged isLocal go here and the rest into dicBullets; DelBullet removes an id from
    /// both.
    /// </summary>
    public Dictionary<long, BulletThing> dicLocalBullets = new Dictionary<long, BulletThing>();

    /// <summary>
    /// Reusable scratch lists that let the clear methods collect ids first, since deleting removes
    /// entries from the dictionary being walked.
    /// </summary>
    List<long> clearAllBulletIds = new List<long>();
    List<long> clearAllCharacterIds = new List<long>();

    public long maxLocalId = 10;
    public GameObject rolePrefab;

    public Transform thingContainer; //角色
    /// <summary>
    /// Creates the "Things" parent under sceneRoot and prepares the prefab; must precede any
    /// creation call.
    /// </summary>
    public void Init(GameObject sceneRoot)
    {
        GameObject go = new GameObject("Things");
        thingContainer = go.transform;
        thingContainer.transform.parent = sceneRoot.transform;
        CreateHeroPrefab();
        Transform tmpRoot = AvatarControl.tmpRoot;
    }
    /// <summary>
    /// Moves the CharacterController's center up to half its height, so the capsule's bottom sits
    /// at the object's origin; the prefab must have a CharacterController.
    /// </summary>
    void CreateHeroPrefab()
    {
        rolePrefab = Resources.Load<GameObject>("HeroPrefab");
        CharacterController cc = rolePrefab.GetComponent<CharacterController>();
        Vector3 center = cc.center;
        center.y = cc.height / 2;
        cc.center = center;
    }

    /// <summary>
    /// Returns null for an unknown id.
    /// </summary>
    public BaseCharacter GetCharacter(long id)
    {
        BaseCharacter character = null;
        dicCharacters.TryGetValue(id, out character);
        return character;
    }

    /// <summary>
    /// Also returns null when the stored character is not a FightCharacter.
    /// </summary>
    public FightCharacter GetFightRole(long id)
    {
        BaseCharacter c;
        if (dicCharacters.TryGetValue(id, out c))
            return c as FightCharacter;
        return null;
    }

    //更新玩家或者怪物的hp值
    public void UpdateCharacterHp(long characterId, int newHp)
    {
        BaseCharacter chara;
        // Unknown ids are ignored.
        if (dicCharacters.TryGetValue(characterId, out chara))
        {
            chara.GetInfo<CCharacterInfo_Fight>().hp = newHp;
        }
    }
    /// <summary>
    /// Registers a bare DummyCharacter under id; unlike CreateNetRole it sets no info, model,
    /// position or parent.
    /// </summary>
    public void CreateOtherRole(long id, float x, float z)
    {
        GameObject avatar = GameObject.Instantiate<GameObject>(rolePrefab);
        DummyCharacter role = avatar.AddComponent<DummyCharacter>();
        dicCharacters[id] = role;
    }
    /// <summary>
    /// The last override wins: info model, then the avatar cell for a hero body other than -1, then
    /// the skin template when skinID is above 0. A hero with both a body and a skin therefore shows
    /// the skin's model.
    /// </summary>
    public DummyCharacter CreateNetRole(CCharacterInfo info)
    {
        GameObject avatar = GameObject.Instantiate<GameObject>(rolePrefab);
        DummyCharacter role = null;
        DummyCharacter robot = avatar.AddComponent<DummyCharacter>();
        robot.info = info;
        robot.Init();
        CCharacterInfo_Fight_Hero hero = info as CCharacterInfo_Fight_Hero;
        string modelId = info.modelID;
        string aniId = info.anID;
        if (hero != null && hero.m_body != -1)
        {
            AvatarCellInfo aci = Config_AvatarCellInfo.GetAvatarCellInfo(hero.m_body);
            if (aci != null)
            {
                modelId = aci.modelId;
                aniId = aci.aniId;
            }
        }

        CCharacterInfo_Fight c_fight = info as CCharacterInfo_Fight;
        if (c_fight != null && c_fight.skinID > 0)
        {
            ConfigData.herotemplate tConfig = ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(c_fight.skinID);
            if (tConfig != null)
            {
                modelId = tConfig.modelId;
                aniId = tConfig.aniId;
            }
        }

        robot.CreateModel(modelId, aniId);
        role = robot;
        role.enableAutoGravity = false;
        robot.Play("Stand");
        robot.transform.position = info.pos;
        // Integer Random.Range excludes the upper bound, so the yaw is 0 to 359 degrees.
        robot.LookAtEuler(new Vector3(0, UnityEngine.Random.Range(0, 360), 0));
        robot.avatarControl.avatarMaterial.lodLevel = LODMaterial_Level.low;                            //玩家低模
        // Characters created in a dead or deadly state start in the dead pose.
        UpdateState(robot);
        // Overwrites any entry with the same id; CreateCharacter checks for one first.
        dicCharacters[info.id] = role;
        robot.gameObject.layer = UnityEngine.LayerMask.NameToLayer(BattleTools.layer_Character);        //玩家的layer
        ThingsContainer.UpdateDefaultModelScale(role);
        AddScene(role.gameObject);
        return role;
    }
    /// <summary>
    /// Recursively sets the layer on the object and its whole child tree.
    /// </summary>
    public static void SetGameObejctLayers(GameObject obj, int layer)
    {
        obj.layer = layer;
        for (int i = 0, c = obj.transform.childCount; i < c; i++)
        {
            SetGameObejctLayers(obj.transform.GetChild(i).gameObject, layer);
        }
    }
    //判断角色是否是我们项目本方的角色
    public bool IsMainHero(BaseCharacter character)
    {
        // Scans every key and returns true when any key equals the character's id.
        if (mainRoleDic == null || character == null) return false;
        bool isMain = false;
        var temp = mainRoleDic.GetEnumerator();
        while (temp.MoveNext())
        {
            if (temp.Current.Key == character.info.id)
            {
                isMain = true;
            }
        }
        return isMain;
    }
    /// <summary>
    /// Only the monster type returns true; every other type, the MAC type included, returns false.
    /// </summary>
    public bool IsEnemyCharacter(BaseCharacter character)
    {
        if (character == null) return false;
        if (mainRoleDic == null) return false;
        if (character.info.type != (int)BattleTypes.E_UnitType.CHARACTER_TYPE_MONSTER &&
            character.info.type != (int)BattleTypes.E_UnitType.CHARACTER_TYPE_MAC)
            return false;
        if (character.info.type == (int)BattleTypes.E_UnitType.CHARACTER_TYPE_MONSTER)
            return true;
        else
        {
            bool result = IsMainHero(character);
            if (result)//判断是否是我们项目的角色
                return false;
        }
        return false;
    }

    /// <summary>
    /// True for any non-null character while mainRoleDic exists.
    /// </summary>
    public bool IsCharacterCanAttacked(BaseCharacter character)
    {
        if (character == null) return false;
        if (mainRoleDic == null) return false;
        return true;
    }

    public bool IsSameGuildCharacter(BaseCharacter character)
    {
        if (IsMainHero(character))
            return true;
        return false;
    }

    /// <summary>
    /// Finds the nearest character on the other side by 2D distance, counting a character as
    /// opposed when its isMain differs from the caller's, and skipping dead ones and the caller. It
    /// returns null when the caller is missing, is not a DummyCharacter, or has no living opponent.
    /// Every entry in dicCharacters must be a DummyCharacter.
    /// </summary>
    public DummyCharacter SearchNearestEnemy(uint characterId)
    {
        if (mainRoleDic == null) return null;
        BaseCharacter temp = GetCharacter(characterId);
        if (temp == null) return null;
        DummyCharacter tempDummy = temp as DummyCharacter;
        if (tempDummy == null) return null;

        var enumerator = dicCharacters.GetEnumerator();
        float lastMinDistance = float.MaxValue;
        DummyCharacter temp_character = null;
        while (enumerator.MoveNext())
        {
            DummyCharacter curDummy = enumerator.Current.Value as DummyCharacter;
            if (curDummy.isMain && tempDummy.isMain)
                continue;
            if (!curDummy.isMain && !tempDummy.isMain)
                continue;
            if (curDummy.isDead) continue;
            if (curDummy.info.id == tempDummy.info.id) continue;
            float disTemp = BattleTools.GetDistanceFor2D(tempDummy.cacheTransform.position, enumerator.Current.Value.cacheTransform.position);
            // The strict comparison keeps the first character found when distances tie.
            if (lastMinDistance > disTemp)
            {
                temp_character = enumerator.Current.Value as DummyCharacter;
                lastMinDistance = disTemp;
            }
        }
        return temp_character;
    }

    /// <summary>
    /// Normal state does nothing. Dead and deadly mark the character dead, stop its states, set
    /// avatar cell 1 to -1 and play DeadPose. Any other state changes nothing.
    /// </summary>
    public void UpdateState(FightCharacter c)
    {
        if (c.GetInfo<CCharacterInfo_Fight>().state == (int)BattleTypes.E_CHARACTER_STATE.CHARACTER_STATE_NORMAL) return;
        if (c.GetInfo<CCharacterInfo_Fight>().state == (int)BattleTypes.E_CHARACTER_STATE.CHARACTER_STATE_DEAD ||
          c.GetInfo<CCharacterInfo_Fight>().state == (int)BattleTypes.E_CHARACTER_STATE.CHARACTER_STATE_DEADLY)
        {
            c.isDead = true;
            c.StopAllState(true);
            c.SetAvatarCell(AvatarCellType.mounts, -1);
            c.Play("DeadPose");
            return;
        }
    }

    public void ClearAllBullet()
    {
        if (clearAllBulletIds == null) return;
        clearAllBulletIds.Clear();
        // Only ids in dicBullets are collected; bullets in dicLocalBullets are left in place.
        foreach (var tmp in dicBullets)
        {
            clearAllBulletIds.Add(tmp.Key);
        }
        for (int i = 0, c = clearAllBulletIds.Count; i < c; i++)
        {
            DelBullet(clearAllBulletIds[i]);
        }
        clearAllBulletIds.Clear();
    }

    public void ClearAllCharacter(bool keepHero = true)
    {
        if (clearAllCharacterIds == null) return;
        clearAllCharacterIds.Clear();
        long mainHeroId = MainCityModuleProxy.heroInfo.id;
        foreach (var c in dicCharacters)
        {
            // With keepHero set, the character whose id equals MainCityModuleProxy.heroInfo.id
            // survives the clear.
            if (keepHero && (long)c.Value.info.id == mainHeroId)
                continue;

            clearAllCharacterIds.Add((long)c.Value.info.id);
        }

        for (int i = 0; i < clearAllCharacterIds.Count; i++)
        {
            DelCharacter(clearAllCharacterIds[i]);
        }
        clearAllCharacterIds.Clear();
        if (!keepHero && mainRoleDic != null)
        {
            for (int i = mainRoleDic.Count; i > 0; i--)
            {
                uint tempId = (uint)i;
                DelCharacter(tempId);
            }
            mainRoleDic.Clear();
        }
    }

    /// <summary>
    /// A live entry with the same id is left untouched and its info is not updated. A dead
    /// FightCharacter is deleted and rebuilt through one recursive call, which then finds the id
    /// absent.
    /// </summary>
    public void CreateCharacter(CCharacterInfo info)
    {
        BaseCharacter tmp_character = null;
        if (dicCharacters.TryGetValue((long)info.id, out tmp_character))
        {
            var tmpFightCharacter  = tmp_character as FightCharacter;
            if (tmpFightCharacter != null && tmpFightCharacter.isDead)
            {
                DelCharacter(info.id);
                CreateCharacter(info);
            }
            return;
        }

        var role = CreateNetRole(info);
    }

    void CreateNpcCharacter()
    {

    }

    /// <summary>
    /// Removes the entry before OnRemoveFromScene and destruction; unknown ids are ignored, and
    /// mainRoleDic is not changed.
    /// </summary>
    public void DelCharacter(long id)
    {
        BaseCharacter character = null;
        Dictionary<long, BaseCharacter> dic = dicCharacters;
        if (!dic.TryGetValue(id, out character)) return;
        dic.Remove(id);
        character.OnRemoveFromScene();
        GameObject.Destroy(character.gameObject);
    }
    /// <summary>
    /// Parents the object under the container and moves its "container" child tree to the UI layer,
    /// one of the two layers the module's camera culls to.
    /// </summary>
    public void AddScene(GameObject obj)
    {
        obj.transform.parent = thingContainer;
        Transform containerTrans = obj.transform.Find("container");
        if (containerTrans != null)
        {
            GameObject container = containerTrans.gameObject;
            int layer = UnityEngine.LayerMask.NameToLayer(BattleTools.layer_UI);
            SetGameObejctLayers(container, layer);
        }

    }

    public void DelBullet(long id)
    {
        BulletThing bullet = null;
        // Finds the id in either dictionary, then removes it from both.
        if (dicBullets.TryGetValue(id, out bullet) || dicLocalBullets.TryGetValue(id, out bullet))
        {
            bullet.OnRemoveFromScene();
            GameObject.DestroyObject(bullet.gameObject);
            dicBullets.Remove(id);
            dicLocalBullets.Remove(id);
        }
    }

    public BulletThing GetBullet(uint heroId, int bulletId)
    {
        // Always returns null.
        return null;
    }

    /// <summary>
    /// The isLocal flag picks the dictionary and a same id replaces the earlier entry there; Ready
    /// runs after parenting.
    /// </summary>
    public BulletThing CreateBullet(BulletThingInfo info)
    {
        BulletThing bt = BulletThing.Create();
        bt.info = info;

        if (info.isLocal)
        {
            dicLocalBullets[bt.info.id] = bt;
        }
        else
        {
            dicBullets[bt.info.id] = bt;
        }

        bt.transform.parent = thingContainer;
        bt.Ready();
        return bt;
    }


    #region 位置信息同步
    public void Net_Move(long id, Vector3 startPos, Vector3 endPos)
    {
        // Moves are ignored for missing or dead characters.
        DummyCharacter role = this.GetCharacter(id) as DummyCharacter;
        if (role == null || role.isDead)
        {
            return;
        }
        role.NetGotoPosition(startPos, endPos);
    }
    #endregion   
}
