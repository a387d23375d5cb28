/*
 * Drives the monster placement editor. On scene entry it loads every monster type from the Lua
 * "monster" table into the right-hand list, then spawns each monster stored in the current map's
 * "monsters" config and lists it on the left. Picking a type on the right spawns a preview at the
 * hero's position and hands it to MonsterEditorManger. Picking a placed monster on the left either
 * walks the hero toward it or selects it. Confirmed placements are recorded in monsterDic, keyed
 * by runtime id, and the export widget reads that dictionary. Both lists share one search routine
 * that filters by id prefix, by level, or by scattered name characters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Start publishes the instance through ins and EditorSceneLogic.moduleWindow, and wires both list
/// views to the two selection handlers.
/// </summary>
public class MonsterEditorPanel : Module
{
   /// <summary>
   /// Next runtime id for a spawned character. Every spawn path post-increments it, so ids start at
   /// 100001, stay unique within the session and are not reused after a removal.
   /// </summary>
   private uint monsterId = 100001;
   public static MonsterEditorPanel ins;
	public Camera nguiCamera;
	public UIListView listView;//右侧怪物列表
	public UIListView mapListView;//地图剩余怪物
	public GameObject btnShow;
	public MonsterInfoExportWidget exportWidget;
	private MonsterInfo m_selectMonster;
    public GameObject FPSPanel;
    public UIInput rightSearchInput;//右侧输入框
    public UIInput leftSearchInput;//左侧输入框

	/// <summary>
	/// Monsters placed on the map, keyed by their CCharacterInfo_Fight id. Only entries recorded
	/// here are handed to the export widget, so anything missing from this dictionary is not
	/// exported.
	/// </summary>
	public Dictionary<uint, MonsterInfo> monsterDic = new Dictionary<uint, MonsterInfo>();

	/// <summary>
	/// Type id to template MonsterInfo, rebuilt by InitRightPanel. InitLeftPanel indexes it by
	/// tmpId, so it must already be filled when the map is loaded.
	/// </summary>
	private Dictionary<int, MonsterInfo> monsterInfoDic = new Dictionary<int, MonsterInfo>();
    /// <summary>
    /// Unfiltered backing lists. The search methods rebuild the list views from these lists and
    /// never from the views, so filtering never loses entries.
    /// </summary>
    private List<MonsterInfo> rightMonsterInfoList = new List<MonsterInfo>();//右侧列表所有信息
    private List<MonsterInfo> leftMonsterInfoList=new List<MonsterInfo>(); //左边所有信息


    // Use this for initialization
    protected void Start()
    {
        ins = this;
        EditorSceneLogic.moduleWindow = this;
        // The handlers read the selection from UIListView.current while the onChange callback
        // runs.
        EventDelegate.Add(mapListView.onChange, () =>
		    {
		       OnSelectHasCreate(UIListView.current.selectedData);
		    });
		EventDelegate.Add(listView.onChange, () =>
		    {
			    OnSelectNoCreate(UIListView.current.selectedData);
		    });
	    UIEventListener.Get(btnShow).onClick = OnClickShow;
           // The export panel stays hidden until Show is called. When FPSPanel is not assigned, a
           // sibling named FpsPanel is looked up, and either way that panel is destroyed.
           exportWidget.gameObject.SetActive(false);
           if (FPSPanel == null)
           {
               FPSPanel = transform.parent.Find("FpsPanel").gameObject;
           }
           UnityEngine.Object.Destroy(FPSPanel);
    }

	/// <summary>
	/// Rebuilds the type catalogue. It enumerates the Lua monster table's keys, keeps only the
	/// types whose model template resolves, sorts them ascending by id, then fills monsterInfoDic
	/// and the right list in that order.
	/// </summary>
	public void InitRightPanel()
    {  
	    monsterInfoDic.Clear();
		// Only the integer keys of the returned table are used. Each row's fields are re-read one
		// at a time by GetMonsterInfo.
		var monsterEnumerable = LuaPort.GetLuaFun("LuaPort_Get_DBData").Invoke<string, LuaTable>("monster").ToDictTable<int, LuaTable>();
		IEnumerator<LuaDictEntry<int, LuaTable>> tor = monsterEnumerable.GetEnumerator();
		listView.ClearAll();
	    rightMonsterInfoList = new List<MonsterInfo>();
        while (tor.MoveNext())
        {
		   var currentValue = tor.Current;
		   int monsterId = currentValue.Key;
		   MonsterInfo info = GetMonsterInfo(monsterId);
           if (info != null)
           {
               rightMonsterInfoList.Add(info);
           }
        }
        //重新排序
        rightMonsterInfoList.Sort((a, b) => { return a.monsterId - b.monsterId; });
        for (int i = 0, max = rightMonsterInfoList.Count; i < max; i++)
        {
            MonsterInfo info = rightMonsterInfoList[i];
            // Keys come from a single table, so each id reaches Add once.
            monsterInfoDic.Add(info.monsterId, info);
            listView.AddData(info);
        }
		listView.UpdateNow();
        listView.mScrollView.ResetPosition();//滚回顶端
    }

    /// <summary>
    /// Re-filters the placed-monster list against the left input. When nothing has been placed it
    /// returns without touching the view.
    /// </summary>
    public void UpdateLeftSearchList()
    {
        if (leftMonsterInfoList == null || leftMonsterInfoList.Count == 0)
        {
            return;
        }
        mapListView.ClearAll();
        var searchValue = leftSearchInput.value;
        List<MonsterInfo> monsterInfoList = new List<MonsterInfo>();
        monsterInfoList=UpdateSearchList(leftMonsterInfoList, searchValue);
        for (int i = 0, max = monsterInfoList.Count; i < max; i++)
        {
            MonsterInfo info = monsterInfoList[i];
            mapListView.AddData(info);
        }
        mapListView.UpdateNow();
        mapListView.mScrollView.ResetPosition();//滚回顶端
    }

    /// <summary>
    /// Works like the left search but over the type catalogue. Clearing the input restores the full
    /// sorted list.
    /// </summary>
    public void UpdateRightSearchList()
    {
        if (rightMonsterInfoList == null || rightMonsterInfoList.Count == 0)
        {
            return;
        }
        listView.ClearAll();
        var searchValue = rightSearchInput.value;
        List<MonsterInfo> monsterInfoList = new List<MonsterInfo>();
        monsterInfoList=UpdateSearchList(rightMonsterInfoList, searchValue);
        for (int i = 0, max = monsterInfoList.Count; i < max; i++)
        {
            MonsterInfo info = monsterInfoList[i];
            listView.AddData(info);
        }
        listView.UpdateNow();
        listView.mScrollView.ResetPosition();//滚回顶端
    }
    /// <summary>
    /// 搜索输入框筛选
    /// </summary>
    private List<MonsterInfo> UpdateSearchList(List<MonsterInfo> monsterInfoList,string searchValue)
    {
        List<MonsterInfo> tempMonsterInfoList=new List<MonsterInfo>();
        // The input picks one of three modes. Empty input returns the source list itself, not a
        // copy. Four or more digits match id prefixes. Fewer digits match the level exactly.
        // Anything else is a character match against the name.
        if (string.IsNullOrEmpty(searchValue))
        {
            tempMonsterInfoList = monsterInfoList;
        }
        else if (!new System.Text.RegularExpressions.Regex("[^0-9]").IsMatch(searchValue))//findID
        {
            for (int i = 0, max = monsterInfoList.Count; i < max; i++)
            {
                MonsterInfo info = monsterInfoList[i];
                // For example, "1000" keeps 100001 and 100023, while "25" keeps only monsters of
                // level 25. In this branch a number shorter than four characters is never treated
                // as an id.
                if (searchValue.Length >= 4)
                {
                    if (info.monsterId.ToString().StartsWith(searchValue))
                    {
                        tempMonsterInfoList.Add(info);
                    }
                }
                else
                {
                    int level = int.Parse(searchValue);
                    if (info.monsterLv == level)
                    {
                        tempMonsterInfoList.Add(info);
                    }
                }
            }
        }
        else//findName
        {
            for (int i = 0, max = monsterInfoList.Count; i < max; i++)
            {
                MonsterInfo info = monsterInfoList[i];
                // The haystack joins level, name and id, for example "l.25Goblin100001", so level
                // digits, letters and id digits can all match.
                string name = String.Format("l.{0}{1}{2}", info.monsterLv, info.monsterName, info.monsterId).ToLower();
                searchValue = searchValue.Replace(" ", "");
                searchValue=searchValue.ToLower();
                char[] searchValueChar=searchValue.ToCharArray();
                bool isHave = true;
                // Each query character only needs to occur somewhere in the haystack, in any order
                // and with repeats counted once. So "ab" and "ba" give the same result.
                for (int j = 0; j < searchValueChar.Length; j++)
                {
                    if (name.IndexOf(searchValueChar[j])<0)
                    {
                        isHave = false;
                    }
                }
                if (isHave)
                {
                    tempMonsterInfoList.Add(info);
                }
            }
        }

        return tempMonsterInfoList;
    }

		/// <summary>
		/// Spawns every monster stored in the current map's config. Each row gets a fresh runtime
		/// id, is built into a fight role, is created in the scene and is recorded as already
		/// placed; a row whose type has no model template is skipped. If the map has no monsters
		/// entry, it returns before clearing the list.
		/// </summary>
		public void InitLeftPanel()
    {
        LuaTable monsterInfoTable = LuaConfigHelp.GetDBTableSingleConfigValue("map", MainCityModule.instance.mapId,"monsters") as LuaTable;
        if (monsterInfoTable == null)
        {
            return;
        }
        IEnumerator<object> tor = monsterInfoTable.ToArrayTable().GetEnumerator();
		mapListView.ClearAll();
		while (tor.MoveNext())
        {
           LuaTable monsterTable = tor.Current as LuaTable;
		   var monsterId = this.monsterId++;
		   var fightRole = CreateViewFightRole(monsterTable, monsterId);
		   // A row whose type has no model template is skipped, as InitRightPanel skips the type.
		   if (fightRole == null)
		   {
			   continue;
		   }
           MainCityModule.instance.thingsContainer.CreateCharacter(fightRole);
		   // The row's type must be present in monsterInfoDic. The copy takes that type's id,
		   // level and names, and the spawned role is attached to it.
		   var monsterInfo = new MonsterInfo(monsterInfoDic[fightRole.tmpId]);
		   monsterInfo.info = fightRole;
		   monsterInfo.hasCreate = true;
		   monsterDic.Add(monsterId, monsterInfo);
		   leftMonsterInfoList.Add(monsterInfo); //左边有
		   mapListView.AddData(monsterInfo);
        }
		mapListView.UpdateNow();
	    mapListView.mScrollView.ResetPosition();
    }
	//添加一只需要生成的怪
	public void OnSureAddMonster(MonsterInfo monsterInfo)
	{
		// Keyed by the preview's runtime id, so confirming the same preview twice does nothing. A
		// second preview of the same type has its own id and is added separately.
		if (!monsterDic.ContainsKey(monsterInfo.info.id))//防止重复添加
		{
			mapListView.AddData(monsterInfo);
			monsterInfo.hasCreate = true;
			monsterDic.Add(monsterInfo.info.id, monsterInfo);
			leftMonsterInfoList.Add(monsterInfo); //左边有
		}
	}
	
	/// <summary>
	/// Clones a monster by spawning a new role of the same type at the source's position and angle.
	/// The clone goes to the manager marked not created and is not recorded in monsterDic or the
	/// left list here.
	/// </summary>
	public void CreateNewMonster(MonsterInfo monsterInfo)
	{
		var monsterId = this.monsterId++;
		var fightRole = CreateViewFightRole(monsterInfo.info, monsterId);
		MainCityModule.instance.thingsContainer.CreateCharacter(fightRole);
		// The copy constructor carries only the type fields, so the role and flag are set afresh
		// just below.
		monsterInfo = new MonsterInfo(monsterInfo);
		monsterInfo.info = fightRole;
		monsterInfo.hasCreate = false;
		MonsterEditorManger.ins.SetTarget(monsterInfo);
	}

	/// <summary>
	/// Removes a placement from every place it was recorded: the list view, monsterDic and the
	/// search backing list. Last, it deletes the scene character by its runtime id.
	/// </summary>
	public void RemoveOldMonster(MonsterInfo monsterInfo)
	{
		mapListView.RemoveData(monsterInfo);
		mapListView.UpdateNow();
		monsterDic.Remove(monsterInfo.info.id);
	    leftMonsterInfoList.Remove(monsterInfo);
        MainCityModule.instance.thingsContainer.DelCharacter(monsterInfo.info.id, true);
	}
	public override void EnterScene(float sceneId, float time)
    {
        // Order matters here: InitLeftPanel looks types up in monsterInfoDic, which InitRightPanel
        // fills.
        InitRightPanel();
	    InitLeftPanel();
    }

	/// <summary>
	/// If the selected monster is farther than 5 units (2D distance) from the hero, the hero walks
	/// there and both the selection and the list highlight are cleared. Clicking again once close
	/// enough selects the monster in the manager.
	/// </summary>
	void OnSelectHasCreate(object data)
	{
		m_selectMonster = data as MonsterInfo;
		if (BattleTools.GetDistanceFor2D(MainCityModule.GetHero().transform.position,m_selectMonster.info.pos) > 5f)
		{
			mapListView.selectedIndex = -1;
			MainCityModule.GetHero().GotoPosition(m_selectMonster.info.pos, null, null, TestArrived);
			m_selectMonster = null;
		}
		else
		{
			MonsterEditorManger.ins.SetTarget(m_selectMonster);
		}
	}
	
	/// <summary>
	/// Each pick of a type spawns a new preview at the hero's position and facing, with a fresh
	/// runtime id. The preview is marked not created.
	/// </summary>
	void OnSelectNoCreate(object data)
	{
		m_selectMonster = new MonsterInfo(data as MonsterInfo);
		var monsterId = this.monsterId++;
		var fightRole = CreateViewFightRole(m_selectMonster.monsterId, monsterId);
		MainCityModule.instance.thingsContainer.CreateCharacter(fightRole);
		m_selectMonster.info = fightRole;
		m_selectMonster.hasCreate = false;	
		MonsterEditorManger.ins.SetTarget(m_selectMonster);
	}
	/// <summary>
	/// 测试是否到达
	/// </summary>
	void TestArrived(float dis)
	{
		// GotoPosition passes a distance to this callback. Below 1 unit, all of the hero's states
		// are stopped.
		if (dis < 1f)
		{
			MainCityModule.GetHero().StopAllState(true);
		}
	}
	void OnClickShow(GameObject obj)
	{
		// Passes the live dictionary, so placements made while the panel is open are included in
		// an export.
		exportWidget.Show(monsterDic);
	}

	/// <summary>
	/// 根据id 获取怪物信息
	/// </summary>
	public static MonsterInfo GetMonsterInfo(int monsterId)
	{
		// Resolves type to model in steps: monster.resID, then monsterRes.modelResID, then the
		// herotemplate config. A non-positive model id or a missing template returns null, and
		// InitRightPanel skips those types.
		int resID =  Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", monsterId,"resID"));
		int heroid = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monsterRes", resID, "modelResID"));
		if (heroid <= 0)
		{
			Debug.LogWarningFormat("Can't find monster herotempinfo with monsterid: {0}", monsterId);
			return null;
		}
		var monsterHeroInfo = ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(heroid);
		if (monsterHeroInfo == null)
		{
			return null;
		}
		MonsterInfo info = new MonsterInfo()
		{
			monsterId = monsterId,
			monsterLv = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", monsterId, "level")),
			monsterModelName = monsterHeroInfo.modelId
		};
		var name = LuaConfigHelp.GetDBTableSingleConfigValue("monsterRes", resID, "name");
		// A missing name falls back to the text "null", so list labels and search never receive a
		// null string.
		info.monsterName = name != null ? name.ToString() : "null";
		return info;
	}

	/// <summary>
	/// Builds a runtime character description for a type id, placed at the hero's position and
	/// facing. It returns null when the model chain fails. Grade is written before that check, so a
	/// passed-in info can be partly filled even when the method fails.
	/// </summary>
	public static CCharacterInfo_Fight CreateViewFightRole(int monsterTypeId, uint monsterId, CCharacterInfo_Fight info = null)
	{
		int mTypeId = monsterTypeId;
        if (info == null)
        {
            info = new CCharacterInfo_Fight();
        }

       int resID = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", mTypeId, "resID"));
       int herotmpid = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monsterRes", resID, "modelResID"));

       info.grade = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", mTypeId, "grade"));

        if (herotmpid <= 0)
        {
            Debug.LogWarningFormat("Can't find monster herotempinfo with monsterid: {0}", mTypeId);
            return null;
        }

        var monsterHeroInfo = ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(herotmpid);
        if (monsterHeroInfo == null)
        {
            Debug.Log("[CreateInfoByViewMonsterMsg Error HeroId] HeroId can't find herotemplate config with : " + herotmpid);
            return null;
        }

        info.id = monsterId;
        info.tmpId = mTypeId;
        info.heroTmpId = monsterHeroInfo.id;
        // Fixed stats for every editor spawn: 100 of 100 hp, state 1 and move speed 0.
        info.hp = 100;
        info.maxHp = 100;
        info.state = 1;
        info.pos = MainCityModule.GetHero().transform.position;
        info.type = CharType.Monster;
        info.moveSpeed = 0;
        info.headY = monsterHeroInfo.headY;
        info.anID = monsterHeroInfo.aniId;
        info.modelID = monsterHeroInfo.modelId;
        var name = LuaConfigHelp.GetDBTableSingleConfigValue("monsterRes", resID, "name");
        info.name = name != null ? name.ToString() : "null";
        info.angle = MainCityModule.GetHero().transform.localEulerAngles.y;

	   return info;
	}

	/// <summary>
	/// Same build as the type-id overload, except that type, position and angle are copied from an
	/// existing role.
	/// </summary>
	public static CCharacterInfo_Fight CreateViewFightRole(CCharacterInfo_Fight monster,uint monsterId,CCharacterInfo_Fight info=null)
	{
		int mTypeId = monster.tmpId;
        if (info == null)
        {
            info = new CCharacterInfo_Fight();
        }

        int resID = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", mTypeId, "resID"));
        int herotmpid = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monsterRes", resID, "modelResID"));

        info.grade = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", mTypeId, "grade"));


        if (herotmpid <= 0)
        {
            Debug.LogWarningFormat("Can't find monster herotempinfo with monsterid: {0}", mTypeId);
            return null;
        }

        var monsterHeroInfo = ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(herotmpid);
        if (monsterHeroInfo == null)
        {
            Debug.Log("[CreateInfoByViewMonsterMsg Error HeroId] HeroId can't find herotemplate config with : " + herotmpid);
            return null;
        }

        info.id = monsterId;
        info.tmpId = mTypeId;
        info.heroTmpId = monsterHeroInfo.id;
        info.hp = 100;
        info.maxHp = 100;
        info.state = 1;
        info.pos = monster.pos;
        info.type = CharType.Monster;
        info.moveSpeed = 0;
        info.headY = monsterHeroInfo.headY;
        info.anID = monsterHeroInfo.aniId;
        info.modelID = monsterHeroInfo.modelId;
        var name = LuaConfigHelp.GetDBTableSingleConfigValue("monsterRes", resID, "name");
        info.name = name != null ? name.ToString() : "null";
        info.angle = monster.angle;
		return info;
	} 

	/// <summary>
	/// Same build from a map config row: the type comes from monsterID, and position and angle come
	/// from ReadPos and ReadDir.
	/// </summary>
	public static CCharacterInfo_Fight CreateViewFightRole(LuaTable monster,uint monsterId,CCharacterInfo_Fight info=null)
	{
      	int mTypeId = Convert.ToInt32(monster["monsterID"]);
        if (info == null)
        {
            info = new CCharacterInfo_Fight();
        }

        int resID = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", mTypeId, "resID"));
        int herotmpid = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monsterRes", resID, "modelResID"));

        info.grade = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", mTypeId, "grade"));

        if (herotmpid <= 0)
        {
            Debug.LogWarningFormat("Can't find monster herotempinfo with monsterid: {0}", mTypeId);
            return null;
        }

        var monsterHeroInfo = ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(herotmpid);
        if (monsterHeroInfo == null)
        {
            Debug.Log("[CreateInfoByViewMonsterMsg Error HeroId] HeroId can't find herotemplate config with : " + herotmpid);
            return null;
        }

        info.id = monsterId;
        info.tmpId = mTypeId;
        info.heroTmpId = monsterHeroInfo.id;
        info.hp = 100;
        info.maxHp = 100;
        info.state = 1;
        info.pos = ReadPos(monster);
        info.type = CharType.Monster;
        info.moveSpeed = 0;
        info.headY = monsterHeroInfo.headY;
        info.anID = monsterHeroInfo.aniId;
        info.modelID = monsterHeroInfo.modelId;
        var name = LuaConfigHelp.GetDBTableSingleConfigValue("monsterRes", resID, "name");
        info.name = name != null ? name.ToString() : "null";
        info.angle = ReadDir(monster);
		return info;
	}

	/// <summary>
	/// Config positions are two-dimensional. Element 1 is x and element 2 is z, since Lua arrays
	/// start at 1. The y value comes from BattleTools.GetFixYPosition. A row without pos starts
	/// from the origin and is fixed up the same way.
	/// </summary>
	public static Vector3 ReadPos(LuaTable monster)
    {
        Vector3 pos = Vector3.zero;
        var vTable = monster["pos"] as LuaTable;
        if (vTable != null)
        {
            pos.x = (float) Convert.ToDouble(vTable[1]);
            pos.z = (float) Convert.ToDouble(vTable[2]);
        }
        BattleTools.GetFixYPosition(pos, out pos);
        return pos;
    }

    /// <summary>
    /// A row without dir gets a random facing between 0 and 360 degrees, so reloading an unrotated
    /// map gives different angles each time.
    /// </summary>
    public static float ReadDir(LuaTable monster)
    {
        var dir = monster["dir"];
        if (dir != null)
        {
            return (float)Convert.ToDouble(dir);
        }
        else
        {
            return UnityEngine.Random.value * 360;
        }
    }
}

/// <summary>
/// Row type shared by both lists. It holds type data (id, name, model, level), plus the runtime
/// role in info once spawned, and hasCreate marking whether the role has been recorded onto the
/// map.
/// </summary>
public class MonsterInfo
{
	public int monsterId;
	public string monsterName;
	public string monsterModelName;
	public int monsterLv;
	public LuaTable monsterTable; 
	public CCharacterInfo_Fight info;
	public bool hasCreate;

	public MonsterInfo()
    {
    }

    /// <summary>
    /// Copies only the type fields. The caller must set info and hasCreate.
    /// </summary>
    public MonsterInfo(MonsterInfo info)
    {
        this.monsterId = info.monsterId;
        this.monsterLv = info.monsterLv;
		this.monsterName = info.monsterName;
        this.monsterModelName = info.monsterModelName;
    }
}
