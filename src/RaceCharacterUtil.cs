/*
 * Builds fight-info records for race roles, monsters, pets and the local hero of the mirrored
 * auto-battle, fills them from config tables and live player values, and hands them to the
 * container of the RaceMirrorFightModule singleton to spawn dummy characters. Each kind of entity
 * draws its ids from its own static counter, and that counter wraps within a range no other kind
 * uses, so ids of different kinds never collide. Heroes spawned through OnCreateHeroNetRole fill
 * mainRoleDic. Its size then sets each monster's attack time in OnCreateNetRole, so heroes should
 * be spawned before monsters. Most other members forward settings to the module or to the
 * damage-tip manager, and return quietly when that singleton does not exist.
 */
using System.Collections.Generic;
using UnityEngine;
using ConfigData;
using LuaInterface;
using System;
using com.zalrivia.proto;

public class RaceCharacterUtil
{
	/// <summary>
	/// Static counter shared by every call for the life of the app. It is incremented before use,
	/// so the first race id issued is 1000001, and 1000000 only appears after the counter passes
	/// 1500000 and wraps.
	/// </summary>
	private static uint CurrMainRaceId = RaceCharacterUtil.MainRaceIdStart;
	public const uint MainRaceIdStart = 1000000;
	public const uint MainRaceIdEnd = 1500000;

	/// <summary>
	/// The monster counter works the same way over 2000000 to 3000000.
	/// </summary>
	private static uint CurrMonsterId = RaceCharacterUtil.MonsterIdStart;
	public const uint MonsterIdStart = 2000000;
	public const uint MonsterIdEnd = 3000000;

	/// <summary>
	/// The pet counter works the same way over 4000000 to 5000000.
	/// </summary>
	private static uint CurrPetId = RaceCharacterUtil.PetIdStart;
	public const uint PetIdStart = 4000000;
	public const uint PetIdEnd = 5000000;

	/// <summary>
	/// The hero counter runs over 6000000 to 6500000. CreatePet also reads its current value as the
	/// pet's master id.
	/// </summary>
	private static uint CurrMainPlayerId = RaceCharacterUtil.MainPlayIdStart;
	public const uint MainPlayIdStart = 6000000;
	public const uint MainPlayIdEnd = 6500000;

	/// <summary>
	/// Fills info, or a new record when info is null, for an entry of the monster table. The
	/// monster's resID leads to monsterRes.modelResID, which is used as the herotemplate id. The
	/// method returns null when that id is zero or less or has no template, and in that case a
	/// passed-in info has already had its grade written. Hp is fixed at 10000 and speed at 6.
	/// </summary>
	public static CCharacterInfo_Fight CreateRaceRole(int raceId, Vector3 pos, CCharacterInfo_Fight info = null)
	{
		if (info == null)
		{
			info = new CCharacterInfo_Fight();
		}

		int resId = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", raceId, "resID"));
		int heroTemplateId = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monsterRes", resId, "modelResID"));
		info.grade = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", raceId, "grade"));

		if (heroTemplateId <= 0)
		{
			Debug.LogWarningFormat("Can't find monster herotempinfo with monsterid: {0}", raceId);
			return null;
		}

		herotemplate heroTemplate = ConfigManager.GetConfigData_ItemById<herotemplate>(heroTemplateId);

		if (heroTemplate == null)
		{
			Debug.Log("[CreateInfoByViewMonsterMsg Error HeroId] HeroId can't find herotemplate config with : " + heroTemplateId.ToString());
			return null;
		}

		// The id is drawn only after both lookups succeed, so failed calls do not advance the race
		// counter.
		CurrMainRaceId++;
		if (CurrMainRaceId > MainRaceIdEnd)
		{
			CurrMainRaceId = MainRaceIdStart;
		}

		info.id = CurrMainRaceId;
		info.tmpId = raceId;
		info.heroTmpId = heroTemplate.id;

		info.hp = 10000;
		info.maxHp = 10000;
		info.state = (int)EFLAG_STATE.FLAG_DEFAULT;
		info.pos = pos;
		info.type = EntityType.EntityType_HeroNet;
		info.moveSpeed = 6f;
		info.headY = heroTemplate.headY;
		info.anID = heroTemplate.aniId;
		info.modelID = heroTemplate.modelId;
		info.name = LuaConfigHelp.GetDBTableSingleConfigValue("monsterRes", resId, "name").ToString();
		info.angle = 0;
		// The move target starts equal to the spawn position.
		info.runToPos = info.pos;

		return info;
	}

	/// <summary>
	/// Uses the same lookup chain and fixed stats as CreateRaceRole, but takes its ids from the
	/// monster range.
	/// </summary>
	public static CCharacterInfo_Fight CreateRaceMonster(int monsterId, Vector3 pos, CCharacterInfo_Fight info = null)
	{
		if (info == null)
		{
			info = new CCharacterInfo_Fight();
		}

		// Here the counter advances before validation, so a call that returns null still uses up
		// an id.
		CurrMonsterId++;
		if (CurrMonsterId > MonsterIdEnd)
		{
			CurrMonsterId = MonsterIdStart;
		}

		int resId = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", monsterId, "resID"));
		int heroTemplateId = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monsterRes", resId, "modelResID"));
		info.grade = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", monsterId, "grade"));

		if (heroTemplateId <= 0)
		{
			Debug.LogWarningFormat("Can't find monster herotempinfo with monsterid: {0}", monsterId);
			return null;
		}

		herotemplate heroTemplate = ConfigManager.GetConfigData_ItemById<herotemplate>(heroTemplateId);

		if (heroTemplate == null)
		{
			Debug.Log("[CreateInfoByViewMonsterMsg Error HeroId] HeroId can't find herotemplate config with : " + heroTemplateId.ToString());
			return null;
		}
		
		info.id = CurrMonsterId;
		info.tmpId = monsterId;
		info.heroTmpId = heroTemplate.id;

		info.hp = 10000;
		info.maxHp = 10000;
		info.state = (int)EFLAG_STATE.FLAG_DEFAULT;
		info.pos = pos;
		info.type = EntityType.EntityType_HeroNet;
		info.moveSpeed = 6f;
		info.headY = heroTemplate.headY;
		info.anID = heroTemplate.aniId;
		info.modelID = heroTemplate.modelId;
		info.name = LuaConfigHelp.GetDBTableSingleConfigValue("monsterRes", resId, "name").ToString();
		info.angle = 0;
		info.runToPos = info.pos;

		return info;
	}

	/// <summary>
	/// Builds pet info. The item table's resID is used directly as the herotemplate id, the name
	/// comes from itemPet, and level and skinId go into grade and skinID. It returns null on a
	/// non-positive or unknown template id, after the pet counter has already advanced.
	/// </summary>
	public static CCharacterInfo_Fight CreatePet(int petId, int skinId, int level, Vector3 pos, CCharacterInfo_Fight petInfo = null)
	{
		if (petInfo == null)
		{
			petInfo = new CCharacterInfo_Fight();
		}

		CurrPetId++;
		if (CurrPetId > PetIdEnd)
		{
			CurrPetId = PetIdStart;
		}

		int heroTemplateId = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("item", petId, "resID"));

		if (heroTemplateId <= 0)
		{
			Debug.LogWarningFormat("Can't find monster herotempinfo with monsterid: {0}", petId);
			return null;
		}

		herotemplate heroTemplate = ConfigManager.GetConfigData_ItemById<herotemplate>(heroTemplateId);

		if (heroTemplate == null)
		{
			Debug.Log("[CreateInfoByViewMonsterMsg Error HeroId] HeroId can't find herotemplate config with : " + heroTemplateId.ToString());
			return null;
		}

		petInfo.id = CurrPetId;
		// Links the pet to the hero id issued most recently, so CreateMainHero must run first for
		// the link to match. Before any hero exists, the value is 6000000.
		petInfo.masterId = CurrMainPlayerId;
		// tmpId holds the pet's own generated id, not petId.
		petInfo.tmpId = (int)CurrPetId;
		petInfo.heroTmpId = heroTemplateId;
		petInfo.pos = pos;
		petInfo.hp = 10000;
		petInfo.maxHp = 10000;
		petInfo.type = EntityType.EntityType_HeroNet;
		petInfo.headY = heroTemplate.headY;
		petInfo.anID = heroTemplate.aniId;
		petInfo.modelID = heroTemplate.modelId;
		petInfo.name = LuaConfigHelp.GetLuaConfigStringField("itemPet", petId, "name");
		petInfo.angle = 0;
		petInfo.moveSpeed = 6f;
		petInfo.grade = level;
		petInfo.skinID = skinId;
		return petInfo;
	}

	/// <summary>
	/// Points the _MainTex of the UITexture's material at the module's render texture, so the
	/// widget shows the module's rendered output.
	/// </summary>
	public static void OnUpdateUITexture(UITexture texture)
	{
		if (RaceMirrorFightModule.ins == null)
		{
			return;
		}

		texture.material.SetTexture("_MainTex", RaceMirrorFightModule.ins.renderTexture);
	}

	/// <summary>
	/// Tints the texture white with alpha t; for example, 0.5 gives half transparency.
	/// </summary>
	public static void UpdateColor(UITexture texture, float t)
	{
		if(RaceMirrorFightModule.ins == null)
        {
			return;
        }

		texture.material.SetColor(ShaderManager.instance.property_Color, new Color(1, 1, 1, t));
	}

	/// <summary>
	/// Spawns a hero role through the module's container and sets its avatar render queue start,
	/// self shadow and panel height. It then registers the role in mainRoleDic under info.id. If
	/// that id is already registered, the existing entry stays, but the new character is still
	/// flagged with isMain and returned.
	/// </summary>
	public static DummyCharacter OnCreateHeroNetRole(CCharacterInfo_Fight mainInfo, bool isMain)
	{
		if (RaceMirrorFightModule.ins == null)
		{
			return null;
		}

		RaceThingsContainer thingsContainer = RaceMirrorFightModule.ins.thingsContainer;

		DummyCharacter dummyCharactor = thingsContainer.CreateNetRole(mainInfo);

		dummyCharactor.avatarControl.avatarMaterial.SetStartRenderQ(3000);
		dummyCharactor.avatarControl.avatarMaterial.SetShowSelfShadow(true);
		dummyCharactor.avatarControl.avatarMaterial.SetPanelH(-100);

		DummyCharacter dummyCharacterTemp = null;
		if (!thingsContainer.mainRoleDic.TryGetValue(dummyCharactor.info.id, out dummyCharacterTemp))
		{
			thingsContainer.mainRoleDic.Add(dummyCharactor.info.id, dummyCharactor);
		}
		
		dummyCharactor.isMain = isMain;

		return dummyCharactor;
	}

	/// <summary>
	/// Builds the local hero from the player's base data and live player values. The job picks the
	/// hero template, and the wing, clothing, hair and weapon display ids are each checked against
	/// job and sex. Every call draws a new hero id.
	/// </summary>
	public static CCharacterInfo_Fight_Hero CreateMainHero(Vector3 pos)
	{
		CurrMainPlayerId++;
		if (CurrMainPlayerId > MainPlayIdEnd)
		{
			CurrMainPlayerId = MainPlayIdStart;
		}

		CCharacterInfo_Fight_Hero heroInfo = new CCharacterInfo_Fight_Hero();
		heroInfo.type = EntityType.EntityType_HeroNet;

		heroInfo.id = CurrMainPlayerId;

		heroInfo.name = GameDataManager.Inst.playerBaseData.name;
		heroInfo.grade = GameDataManager.Inst.playerBaseData.level;
		heroInfo.job = GameDataManager.Inst.playerBaseData.jobId;
		heroInfo.pos = pos;
		heroInfo.maxHp = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("maxHp"));
		// Hp is set to a fixed value and is independent of the maxHp read above.
		heroInfo.hp = 100000;
		heroInfo.sex = GameDataManager.Inst.playerBaseData.sex;
		heroInfo.angle = 0;

		{
			heroInfo.heroTmpId = CCharacterUtil.heroTempId(heroInfo.job);
		
			herotemplate heroConfig = ConfigManager.GetConfigData_ItemById<herotemplate>(heroInfo.heroTmpId);

			heroInfo.moveSpeed = (float)Convert.ToDouble(LuaConfigHelp.GetPlayerValueInfo("moveSpeed"));
			heroInfo.anID = heroConfig.aniId;
			heroInfo.modelID = heroConfig.modelId;

			heroInfo.m_changeMmodelResId = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("change_model_res_id"));

			heroInfo.ResetEquip();

			// 获取幻化坐骑id
			int wingsSurfaceId = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("wingsSurfaceID"));
			heroInfo.m_wing = Config_AvatarCellInfo.CheckAndGetWingDispId(heroInfo.job, heroInfo.sex, wingsSurfaceId);

			// 获取幻化衣服id
			int developFashionSurfaceID = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("developFashionSurfaceID"));
			uint advPro = Convert.ToUInt32(LuaConfigHelp.GetPlayerValueInfo("advancePro"));
			// A zero fashion surface id means none is set, so the plain dress type is used
			// instead. advancePro feeds both the clothing lookup and the weapon lookup.
			if(developFashionSurfaceID == 0)
            {
				developFashionSurfaceID = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("dress_type_id"));
			}
			int clothDispId = Config_AvatarCellInfo.CheckAndGetJobValidClothDispId(heroInfo.job, heroInfo.sex, developFashionSurfaceID, (int)advPro);
			heroInfo.m_body = clothDispId;

			// 获取幻化发型id
			int masqueradeMask = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("masqueradeMask"));
			// Hair uses the same fallback: a zero masqueradeMask is replaced by
			// developHairSurfaceID.
			if(masqueradeMask == 0)
            {
				masqueradeMask = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("developHairSurfaceID"));
            }
			heroInfo.m_hair = Config_AvatarCellInfo.CheckAndGetJobValidHairDispId(heroInfo.job, heroInfo.sex, masqueradeMask);

			int displayWeaponId = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("weapon_type_id"));

			int strong_master = (int)Convert.ToUInt32(LuaConfigHelp.GetPlayerValueInfo("equip_strong_master"));

			// The weapon check takes the weapon type, equip_strong_master and advancePro, with a
			// fixed 0 in the fourth argument.
			heroInfo.m_weapon = Config_AvatarCellInfo.CheckAndGetJobValidWeaponDispId(heroInfo.job, heroInfo.sex, displayWeaponId, 0, strong_master, (int)advPro);
		}

		heroInfo.runToPos = heroInfo.pos;
		return heroInfo;
	}

	/// <summary>
	/// Spawns a monster-side role with the same avatar settings as hero roles and passes it to the
	/// module's OnMonsterRandomLookAtMainRole. It records an attack time for the role's id the
	/// first time that id is seen; a repeated id keeps its first time.
	/// </summary>
	public static DummyCharacter OnCreateNetRole(CCharacterInfo_Fight mainInfo)
	{
		if (RaceMirrorFightModule.ins == null)
        {
			return null;
        }

		DummyCharacter dummyCharactor = RaceMirrorFightModule.ins.thingsContainer.CreateNetRole(mainInfo);

		dummyCharactor.avatarControl.avatarMaterial.SetStartRenderQ(3000);
		dummyCharactor.avatarControl.avatarMaterial.SetShowSelfShadow(true);
		dummyCharactor.avatarControl.avatarMaterial.SetPanelH(-100);

		if(RaceMirrorFightModule.ins != null)
        {
			RaceMirrorFightModule.ins.OnMonsterRandomLookAtMainRole(dummyCharactor);
		}

		int monsterAttackTime = 0;

		// The attack time depends on the size of mainRoleDic at this moment, so heroes added later
		// do not change it.
		if (!RaceMirrorFightModule.ins.MonsterAttackTimeDic.TryGetValue(dummyCharactor.info.id, out monsterAttackTime))
		{
			monsterAttackTime = GetAttackTime();
			RaceMirrorFightModule.ins.MonsterAttackTimeDic.Add(dummyCharactor.info.id, monsterAttackTime);
		}

		return dummyCharactor;
	}

	/// <summary>
	/// Picks a random attack time from the number of hero roles. UnityEngine.Random.Range with int
	/// arguments excludes the upper bound, so one hero gives 3 or 4 and six heroes give 10 to 12.
	/// With no module, no container, zero heroes or more than six, the result is 1.
	/// </summary>
	static int GetAttackTime()
    {
		int time = 1;

		if (RaceMirrorFightModule.ins == null)
        {
			return time;
		}

		var thingsContainer = RaceMirrorFightModule.ins.thingsContainer;

		if (thingsContainer != null)
        {
			if (thingsContainer.mainRoleDic.Count == 1)
			{
				time = UnityEngine.Random.Range(3, 5);
			}
			else if (thingsContainer.mainRoleDic.Count == 2)
			{
				time = UnityEngine.Random.Range(4, 7);
			}
			else if (thingsContainer.mainRoleDic.Count == 3)
			{
				time = UnityEngine.Random.Range(5, 8);
			}
			else if (thingsContainer.mainRoleDic.Count == 4)
			{
				time = UnityEngine.Random.Range(6, 9);
			}
			else if (thingsContainer.mainRoleDic.Count == 5)
			{
				time = UnityEngine.Random.Range(8, 11);
			}
			else if (thingsContainer.mainRoleDic.Count == 6)
			{
				time = UnityEngine.Random.Range(10, 13);
			}
		}

		return time;
	}

	/// <summary>
	/// Adds a RaceAutoFightControl to the role and starts it with the Lua skill list. Each entry is
	/// parsed from its string form with int.Parse, so a non-numeric entry throws. If the role
	/// already has a control, that instance is returned as is and skillList is ignored.
	/// </summary>
	public static RaceAutoFightControl OnAddRaceAutoFightControl(DummyCharacter mainRole, LuaTable skillList)
	{
		var raceAutoFightControl = mainRole.gameObject.transform.GetComponent<RaceAutoFightControl>();

		if (raceAutoFightControl == null)
		{
			mainRole.gameObject.AddComponent<RaceAutoFightControl>();
		}
		else
        {
			return raceAutoFightControl;
        }

		raceAutoFightControl = mainRole.gameObject.transform.GetComponent<RaceAutoFightControl>();

		var skillLists = new List<int>();

		foreach (var skillItem in skillList.ToArray())
		{
			int currSkillId = int.Parse(skillItem.ToString());
			skillLists.Add(currSkillId);
		}

		raceAutoFightControl.SetOnStart(mainRole, skillLists);

		return raceAutoFightControl;
	}

	/// <summary>
	/// Stores the monster id and default skill id on the module; nothing is stored when the module
	/// is absent.
	/// </summary>
	public static void OnSetReCreateMonsterInfo(int monsterId, int monsterDefaultSkillId)
	{
		if (RaceMirrorFightModule.ins == null)
		{
			return;
		}

		RaceMirrorFightModule.ins.monsterId = monsterId;
		RaceMirrorFightModule.ins.monsterDefaultSkillId = monsterDefaultSkillId;
	}

	/// <summary>
	/// Clears characters, passing keepHero on, then bullets, then damage tips. Any step whose
	/// singleton is missing is skipped.
	/// </summary>
	public static void OnClearAll(bool keepHero)
	{
		if(RaceMirrorFightModule.ins != null)
        {
			var thingsContainer = RaceMirrorFightModule.ins.thingsContainer;
			if (thingsContainer != null)
			{
				thingsContainer.ClearAllCharacter(keepHero);
				thingsContainer.ClearAllBullet();
			}
		}
		if(RaceMirrorFightDamageTipsManager.ins != null)
        {
			RaceMirrorFightDamageTipsManager.ins.Clear();
		}
	}

	/// <summary>
	/// uiHurtPanel, uiCoinPanel, uiTreasureUpObjLocalPos
	/// </summary>
	public static void OnInitRaceMirrorFightDamageTips(GameObject uiHurtPanel, GameObject uiCoinPanel, Vector3 treasureUpObjLocalPos)
	{
		if(RaceMirrorFightModule.ins == null)
        {
			return;
        }

		RaceMirrorFightModule.ins.uiHurtPanel = uiHurtPanel;
		RaceMirrorFightModule.ins.uiCoinPanel = uiCoinPanel;
		RaceMirrorFightModule.ins.uiTreasureUpObjLocalPos = treasureUpObjLocalPos;
	}

	/// <summary>
	/// Opening and closing go through the HANDLE_MODULE notification rather than through the module
	/// itself, so they do not depend on ins.
	/// </summary>
	public static void OnOpenRaceMirrorFightModule()
	{
		AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("RaceMirrorFightModule", ModuleParams.act_Open));
	}

	public static void OnCloseRaceMirrorFightModule()
	{
		AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("RaceMirrorFightModule", ModuleParams.act_Close));
	}

	/// <summary>
	/// Forwards the UI and texture dimensions to the module; nothing happens before the module
	/// exists.
	/// </summary>
	public static void OnInitArea(float uiHeight, float uiWidth, Vector3 texturePos, float textureWidth, float textureHeight)
	{
		if(RaceMirrorFightModule.ins == null)
        {
			return;
        }

		RaceMirrorFightModule.ins.InitArea(uiHeight, uiWidth, texturePos, textureWidth, textureHeight);
	}

	public static void RecoverAllCoinTip()
    {
		if (RaceMirrorFightDamageTipsManager.ins == null)
		{
			return;
		}

		RaceMirrorFightDamageTipsManager.ins.ClearCoinTipPool();
    }

	public static void OnIsShowTip(bool showTip)
    {
		if (RaceMirrorFightModule.ins == null)
		{
			return;
		}

		RaceMirrorFightModule.ins.isShowTip = showTip;
	}
}
