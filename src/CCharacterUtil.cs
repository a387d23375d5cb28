/*
 * Builds client display descriptions (CCharacterInfo and its fight, hero and bomb subclasses) from
 * server role messages, and applies synced attribute changes to characters already in the scene.
 * GetCharacterByThineRole sorts each ThinRole by objectType and hands it to one Create/Get
 * builder. Each builder fills the description from the message, the herotemplate config and
 * Lua-side config or player values. Most builders reuse a passed-in info object or create a new
 * one, and return null when a config lookup fails. SyValueListData merges packed value updates
 * into a description, then uses the returned change bits to refresh the matching FightCharacter's
 * speed, death, avatar cells, model, states or notifications.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ConfigData;
using LuaInterface;
using map;
using UnityEngine;
using role;

public class CCharacterUtil
{
	private static List<int> notShowList = null;

	/// <summary>
	/// Shared scratch table for SyValueListData: it is cleared and refilled on every call, so its
	/// contents only mean something during that call.
	/// </summary>
	private static Hashtable hashtable = new Hashtable();

	public const uint EntranceStartId = 1000;

	public const uint JumpPosStartId = 2000;

	public const uint DeadCharacterId = 3000;

	public const uint PetClientStartId = 4000u;

	public const uint AtmosphereAnimalStartId = 5000u;

	public const uint NpcPhysicClientStartId = 6000u;

	/// <summary>
	/// Fills the single shared hero description held in MainCityModuleProxy.heroInfo and returns
	/// it, creating it only on first use. Identity, level, job and sex come from playerBaseData;
	/// position, hp, angle and buffs come from the SelfEnter message; maxHp, speed and every avatar
	/// part come from Lua player values. Position maps server (x, y) to Unity (x, 0, z), so y
	/// becomes z.
	/// </summary>
	public static CCharacterInfo_Fight_Hero CreateMainHero(SelfEnter data)
	{
		if (null == MainCityModuleProxy.heroInfo)
		{
			MainCityModuleProxy.heroInfo = new CCharacterInfo_Fight_Hero();
		}
		CCharacterInfo_Fight_Hero hero = MainCityModuleProxy.heroInfo;
		hero.type = CharacterType.Player;
		hero.id = GameDataManager.Inst.playerBaseData.userId;
		hero.name = GameDataManager.Inst.playerBaseData.name;
		hero.grade = GameDataManager.Inst.playerBaseData.level;
		hero.job = GameDataManager.Inst.playerBaseData.jobId;
		hero.pos = new Vector3(data.pos.x, 0f, data.pos.y);
		hero.maxHp = Convert.ToDouble(LuaConfigHelp.GetPlayerValueInfo("maxHp"));
		hero.hp = data.hp;
		hero.sex = GameDataManager.Inst.playerBaseData.sex;
		hero.angle = BattleTools.GetServerAngleToClient(data.angle);
		// The job picks the herotemplate id (see heroTempId), and that template supplies the
		// animation, model and avatar height.
		hero.heroTmpId = heroTempId(hero.job);
		herotemplate heroTemplate = ConfigManager.GetConfigData_ItemById<herotemplate>(hero.heroTmpId);
		hero.moveSpeed = (float)Convert.ToDouble(LuaConfigHelp.GetPlayerValueInfo("moveSpeed"));
		hero.anID = heroTemplate.aniId;
		hero.modelID = heroTemplate.modelId;
		hero.avatarY = heroTemplate.avatarY;
		hero.m_changeMmodelResId = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("change_model_res_id"));
		// ResetEquip runs before the wing, body, hair, weapon and mount ids are set, so the values
		// below are the ones that end up on the hero.
		hero.ResetEquip();
		int wingId = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("wingsSurfaceID"));
		hero.m_wing = Config_AvatarCellInfo.CheckAndGetWingDispId(hero.job, hero.sex, wingId);
		int clothId = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("developFashionSurfaceID"));
		int advancePro = (int)Convert.ToUInt32(LuaConfigHelp.GetPlayerValueInfo("advancePro"));
		// A zero fashion surface falls back to the plain dress type id before the job and sex
		// check turns it into a body display id.
		if (clothId == 0)
		{
			clothId = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("dress_type_id"));
		}
		int bodyId = Config_AvatarCellInfo.CheckAndGetJobValidClothDispId(hero.job, hero.sex, clothId, advancePro);
		hero.m_body = bodyId;
		int hairId = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("masqueradeMask"));
		// The masquerade mask wins over the developed hair surface. Only a zero mask value falls
		// through to the hair surface.
		if (hairId == 0)
		{
			hairId = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("developHairSurfaceID"));
		}
		hero.m_hair = Config_AvatarCellInfo.CheckAndGetJobValidHairDispId(hero.job, hero.sex, hairId);
		int weaponTypeId = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("weapon_type_id"));
		int equip_strong_master = (int)Convert.ToUInt32(LuaConfigHelp.GetPlayerValueInfo("equip_strong_master"));
		hero.m_weapon = Config_AvatarCellInfo.CheckAndGetJobValidWeaponDispId(hero.job, hero.sex, weaponTypeId, 0, equip_strong_master, advancePro);
		hero.m_mounts = Config_AvatarCellInfo.CheckAndGetMountsDispId(hero.id);
		hero.m_partnerRider = Convert.ToUInt32(LuaConfigHelp.GetPlayerValueInfo("partnerRiderID"));
		hero.effectBuffList = data.buffInfoList;
		// The temporary fight and head buff lists are read before ClearTempData runs, so the hero
		// keeps them. A missing list becomes an empty list, never null.
		if (null != GameDataManager.Inst.playerBaseData.tempFightBuffs)
		{
			hero.fightBuffList = GameDataManager.Inst.playerBaseData.tempFightBuffs;
		}
		else
		{
			hero.fightBuffList = new List<Buff>();
		}
		if (null != GameDataManager.Inst.playerBaseData.tempHeadBuffs)
		{
			hero.headBuffList = GameDataManager.Inst.playerBaseData.tempHeadBuffs;
		}
		else
		{
			hero.headBuffList = new List<Buff>();
		}
		GameDataManager.Inst.playerBaseData.ClearTempData();
		return hero;
	}

	/// <summary>
	/// Builds the description of another player from a ThinRole, filling the passed info or a new
	/// one. objectType 8 keeps type 8 and every other object type gets type 1. Appearance follows
	/// the same fallbacks as CreateMainHero but reads them from the message. The partner rider
	/// comes from the Lua values stored for this player id.
	/// </summary>
	public static CCharacterInfo_Fight_Hero CreateViewHero(ThinRole data, CCharacterInfo_Fight_Hero info = null)
	{
		if (null == info)
		{
			info = new CCharacterInfo_Fight_Hero();
		}
		info.type = ((data.objectType != CharacterType.FIGHT_ROBOT) ? CharacterType.Player : CharacterType.FIGHT_ROBOT);
		info.roleInfo = data;
		info.id = data.id;
		// The name arrives as UTF-8 bytes and is decoded here.
		info.name = System.Text.Encoding.UTF8.GetString(data.name);
		info.grade = (int)data.level;
		info.job = (int)data.pro;
		info.pos = new Vector3(data.pos.x, 0f, data.pos.y);
		info.maxHp = data.maxHp;
		info.hp = data.hp;
		info.sex = (int)data.sex;
		info.heroTmpId = heroTempId(info.job);
		herotemplate heroTemplate = ConfigManager.GetConfigData_ItemById<herotemplate>(info.heroTmpId);
		info.moveSpeed = data.speed;
		info.anID = heroTemplate.aniId;
		info.modelID = heroTemplate.modelId;
		info.avatarY = heroTemplate.avatarY;
		// Pet ids are zeroed so a reused info object does not keep pets from the character it
		// described before.
		info.m_petInfoId = 0u;
		info.m_petInfoId1 = 0u;
		info.m_petInfoId2 = 0u;
		// State -1 marks zero or negative hp, 1 marks living. Collecting overrides it with 2
		// further down.
		info.state = ((info.hp <= 0.0) ? (-1) : 1);
		info.angle = BattleTools.GetServerAngleToClient(data.angle);
		info.ResetEquip();
		int clothId = (int)data.fashionSurface;
		if (clothId == 0)
		{
			clothId = (int)data.dressTypeID;
		}
		int bodyId = Config_AvatarCellInfo.CheckAndGetJobValidClothDispId(info.job, info.sex, clothId, (int)data.advancePro);
		info.m_body = bodyId;
		int wingId = Config_AvatarCellInfo.CheckAndGetWingDispId(info.job, info.sex, (int)data.wingsSurface);
		info.m_wing = wingId;
		int weaponId = Config_AvatarCellInfo.CheckAndGetJobValidWeaponDispId(info.job, info.sex, (int)data.weaponTypeID, 0, (int)data.equipStrongMaster, (int)data.advancePro);
		info.m_weapon = weaponId;
		info.m_mounts = Config_AvatarCellInfo.CheckAndGetMountsDispId(info.id);
		info.m_partnerRider = Convert.ToUInt32(LuaConfigHelp.GetOtherPlayerValueInfo(info.id, "partnerRiderID"));
		int hairSurfaceId = (int)data.masqueradeMask;
		if (hairSurfaceId == 0)
		{
			hairSurfaceId = (int)data.hairSurface;
		}
		int hairId = Config_AvatarCellInfo.CheckAndGetJobValidHairDispId(info.job, info.sex, hairSurfaceId);
		info.m_hair = hairId;
		info.effectBuffList = data.buffInfoList;
		// An end position with either coordinate at 9999 or above is treated as no destination, so
		// runToPos stays at the current position. For example, endPos (10000, 5) gives runToPos =
		// pos.
		if (null != data.endPos && data.endPos.x < 9999f && data.endPos.y < 9999f)
		{
			info.runToPos = new Vector3(data.endPos.x, 0f, data.endPos.y);
		}
		else
		{
			info.runToPos = info.pos;
		}
		info.currSkillId = (int)data.curSkillTypeID;
		// releaseTime is in milliseconds and is stored as seconds, so 2500 becomes 2.5.
		info.skillStartT = (double)data.releaseTime / 1000.0;
		// While collecting, the character faces the collect angle instead of its move angle, and
		// its state is 2.
		if (data.collecting)
		{
			info.angle = BattleTools.GetServerAngleToClient(data.collectAngle);
			info.state = 2;
		}
		return info;
	}

	/// <summary>
	/// Builds a type 14 practice dummy from a ThinRole. It looks like a player character because
	/// its job, sex and surfaces go through the same avatar checks as CreateViewHero, but it also
	/// keeps the message's typeID in tmpId and sets headY. It does not load a partner rider or
	/// skill timing.
	/// </summary>
	public static CCharacterInfo_Fight_Hero CreateViewDummy(ThinRole data, CCharacterInfo_Fight_Hero info = null)
	{
		if (null == info)
		{
			info = new CCharacterInfo_Fight_Hero();
		}
		info.type = CharacterType.DUMMY;
		info.roleInfo = data;
		info.id = data.id;
		// A null name byte array becomes an empty name instead of being decoded.
		info.name = ((data.name != null) ? System.Text.Encoding.UTF8.GetString(data.name) : "");
		info.grade = (int)data.level;
		info.job = (int)data.pro;
		info.pos = new Vector3(data.pos.x, 0f, data.pos.y);
		// Zero maxHp and zero hp are both replaced by 1, so a dummy reported with zero hp still
		// gets state 1 below. Only a negative hp gives state -1.
		info.maxHp = ((data.maxHp != 0L) ? data.maxHp : 1);
		info.hp = ((data.hp != 0L) ? data.hp : 1);
		info.sex = (int)data.sex;
		info.heroTmpId = heroTempId(info.job);
		herotemplate heroTemplate = ConfigManager.GetConfigData_ItemById<herotemplate>(info.heroTmpId);
		info.moveSpeed = data.speed;
		info.anID = heroTemplate.aniId;
		info.modelID = heroTemplate.modelId;
		info.headY = heroTemplate.headY;
		info.avatarY = heroTemplate.avatarY;
		info.m_petInfoId = 0u;
		info.m_petInfoId1 = 0u;
		info.m_petInfoId2 = 0u;
		info.state = ((info.hp <= 0.0) ? (-1) : 1);
		info.angle = BattleTools.GetServerAngleToClient(data.angle);
		info.tmpId = (int)data.typeID;
		info.ResetEquip();
		int clothId = (int)data.fashionSurface;
		if (clothId == 0)
		{
			clothId = (int)data.dressTypeID;
		}
		int bodyId = Config_AvatarCellInfo.CheckAndGetJobValidClothDispId(info.job, info.sex, clothId, (int)data.advancePro);
		info.m_body = bodyId;
		int wingId = Config_AvatarCellInfo.CheckAndGetWingDispId(info.job, info.sex, (int)data.wingsSurface);
		info.m_wing = wingId;
		int weaponId = Config_AvatarCellInfo.CheckAndGetJobValidWeaponDispId(info.job, info.sex, (int)data.weaponTypeID, 0, (int)data.equipStrongMaster, (int)data.advancePro);
		info.m_weapon = weaponId;
		info.m_mounts = Config_AvatarCellInfo.CheckAndGetMountsDispId(info.id);
		int hairSurfaceId = (int)data.masqueradeMask;
		if (hairSurfaceId == 0)
		{
			hairSurfaceId = (int)data.hairSurface;
		}
		int hairId = Config_AvatarCellInfo.CheckAndGetJobValidHairDispId(info.job, info.sex, hairSurfaceId);
		info.m_hair = hairId;
		info.effectBuffList = data.buffInfoList;
		if (null != data.endPos && data.endPos.x < 9999f && data.endPos.y < 9999f)
		{
			info.runToPos = new Vector3(data.endPos.x, 0f, data.endPos.y);
		}
		else
		{
			info.runToPos = info.pos;
		}
		return info;
	}

	/// <summary>
	/// Builds a type 10 summoned-area description. The caller must pass null or a
	/// CCharacterInfo_Fight, because grade is written through that cast. heroTmpId holds the
	/// current skill type id here, not a template id. Position goes through GetFixYPosition instead
	/// of the flat (x, 0, y) mapping the other builders use.
	/// </summary>
	public static CCharacterInfo CreateViewAoeSummon(ThinRole role, CCharacterInfo info = null)
	{
		if (null == info)
		{
			info = new CCharacterInfo_Fight();
		}
		info.id = role.id;
		info.type = CharacterType.AOE_SUMMON;
		info.tmpId = (int)role.typeID;
		(info as CCharacterInfo_Fight).grade = (int)role.level;
		BattleTools.GetFixYPosition(role.pos, out info.pos);
		info.angle = BattleTools.GetServerAngleToClient(role.angle);
		info.heroTmpId = (int)role.curSkillTypeID;
		(info as CCharacterInfo_Fight).grade = (int)role.level;
		return info;
	}

	/// <summary>
	/// Returns a new description for a monster becoming active, and leaves the given one unchanged.
	/// The monster's resID selects a monsterRes row, and that row's modelResID selects the
	/// herotemplate. If the model id is not positive or the template is missing, it logs and
	/// returns null. Runtime values such as hp, position, speed, angle, master and grade are copied
	/// from the old info. Buff lists and run targets are not copied.
	/// </summary>
	public static CCharacterInfo_Fight ActiveMonster(CCharacterInfo_Fight info)
	{
		CCharacterInfo_Fight monster = new CCharacterInfo_Fight();
		int resId = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", info.tmpId, "resID"));
		int modelResId = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monsterRes", resId, "modelResID"));
		if (modelResId <= 0)
		{
			Debug.LogWarningFormat("Can't find monster herotempinfo with monsterid: {0}", info.tmpId);
			return null;
		}
		herotemplate heroTemplate = ConfigManager.GetConfigData_ItemById<herotemplate>(modelResId);
		if (heroTemplate == null)
		{
			Debug.Log("[CreateInfoByViewMonsterMsg Error HeroId] HeroId can't find herotemplate config with : " + modelResId);
			return null;
		}
		monster.heroTmpId = heroTemplate.id;
		monster.state = ((info.hp <= 0.0) ? (-1) : 1);
		monster.headY = heroTemplate.headY;
		monster.anID = heroTemplate.aniId;
		monster.modelID = heroTemplate.modelId;
		monster.avatarY = heroTemplate.avatarY;
		monster.name = LuaConfigHelp.GetDBTableSingleConfigValue("monsterRes", resId, "name").ToString();
		monster.id = info.id;
		monster.tmpId = info.tmpId;
		monster.hp = info.hp;
		monster.maxHp = info.maxHp;
		monster.state = ((monster.hp <= 0.0) ? (-1) : 1);
		monster.pos = info.pos;
		monster.type = info.type;
		monster.moveSpeed = info.moveSpeed;
		monster.headY = heroTemplate.headY;
		monster.angle = info.angle;
		monster.masterId = info.masterId;
		monster.grade = info.grade;
		return monster;
	}

	/// <summary>
	/// Builds a pet description: the item config of the pet typeID gives resID, which is used
	/// directly as the herotemplate id. It returns null when resID is not positive or has no
	/// template. The name also comes from the item config, and the level and skin come from the
	/// message.
	/// </summary>
	public static CCharacterInfo_Fight CreateViewPet(ThinRole role, CCharacterInfo_Fight info = null)
	{
		int petId = (int)role.typeID;
		if (null == info)
		{
			info = new CCharacterInfo_Fight();
		}
		int resId = Convert.ToInt32(LuaConfigHelp.GetItemConfig(petId, "resID"));
		if (resId <= 0)
		{
			Debug.LogWarningFormat("Can't find monster herotempinfo with monsterid: {0}", petId);
			return null;
		}
		herotemplate heroTemplate = ConfigManager.GetConfigData_ItemById<herotemplate>(resId);
		if (heroTemplate == null)
		{
			Debug.Log("[CreateInfoByViewMonsterMsg Error HeroId] HeroId can't find herotemplate config with : " + resId);
			return null;
		}
		info.id = role.id;
		info.tmpId = petId;
		info.heroTmpId = heroTemplate.id;
		info.hp = role.hp;
		info.maxHp = role.maxHp;
		info.state = ((role.hp <= 0) ? (-1) : 1);
		info.pos = new Vector3(role.pos.x, 0f, role.pos.y);
		info.type = (int)role.objectType;
		info.moveSpeed = role.speed;
		info.headY = heroTemplate.headY;
		info.anID = heroTemplate.aniId;
		info.modelID = heroTemplate.modelId;
		info.avatarY = heroTemplate.avatarY;
		info.name = LuaConfigHelp.GetItemConfig(petId, "name").ToString();
		info.angle = BattleTools.GetServerAngleToClient(role.angle);
		info.masterId = role.masterID;
		info.grade = (int)role.level;
		info.skinID = (int)role.skin;
		if (null != role.endPos && role.endPos.x < 9999f && role.endPos.y < 9999f)
		{
			info.runToPos = new Vector3(role.endPos.x, 0f, role.endPos.y);
		}
		else
		{
			info.runToPos = info.pos;
		}
		info.currSkillId = (int)role.curSkillTypeID;
		info.skillStartT = (double)role.releaseTime / 1000.0;
		return info;
	}

	/// <summary>
	/// Builds a combat-role description for monster-like object types. isActive chooses the
	/// monster's resID, and false chooses preResID. Either way, the monsterRes row then gives the
	/// model template and the name. The grade comes from the monster config, not from role.level.
	/// </summary>
	public static CCharacterInfo_Fight CreateViewFightRole(ThinRole role, CCharacterInfo_Fight info = null, bool isActive = true)
	{
		int monsterId = (int)role.typeID;
		if (info == null)
		{
			info = new CCharacterInfo_Fight();
		}
		int resId = 0;
		resId = ((!isActive) ? Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", monsterId, "preResID")) : Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", monsterId, "resID")));
		int modelResId = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monsterRes", resId, "modelResID"));
		if (modelResId <= 0)
		{
			Debug.LogWarningFormat("Can't find monster herotempinfo with monsterid: {0}", monsterId);
			return null;
		}
		herotemplate heroTemplate = ConfigManager.GetConfigData_ItemById<herotemplate>(modelResId);
		if (heroTemplate == null)
		{
			Debug.Log("[CreateInfoByViewMonsterMsg Error HeroId] HeroId can't find herotemplate config with : " + modelResId);
			return null;
		}
		info.id = role.id;
		info.tmpId = monsterId;
		info.heroTmpId = heroTemplate.id;
		info.hp = role.hp;
		info.maxHp = role.maxHp;
		info.state = ((role.hp <= 0) ? (-1) : 1);
		info.pos = new Vector3(role.pos.x, 0f, role.pos.y);
		info.type = (int)role.objectType;
		info.moveSpeed = role.speed;
		info.headY = heroTemplate.headY;
		info.anID = heroTemplate.aniId;
		info.modelID = heroTemplate.modelId;
		info.avatarY = heroTemplate.avatarY;
		info.name = LuaConfigHelp.GetDBTableSingleConfigValue("monsterRes", resId, "name").ToString();
		info.angle = BattleTools.GetServerAngleToClient(role.angle);
		info.masterId = role.masterID;
		info.grade = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", monsterId, "grade"));
		info.effectBuffList = role.buffInfoList;
		// hurtActLimit is only read from monsterRes for type 3. For other types it keeps whatever
		// the info object already held.
		if (info.type == CharacterType.Monster)
		{
			info.hurtActLimit = Convert.ToBoolean(LuaConfigHelp.GetDBTableSingleConfigValue("monsterRes", resId, "hurtActLimit"));
		}
		if (null != role.endPos && role.endPos.x < 9999f && role.endPos.y < 9999f)
		{
			info.runToPos = new Vector3(role.endPos.x, 0f, role.endPos.y);
		}
		else
		{
			info.runToPos = info.pos;
		}
		info.currSkillId = (int)role.curSkillTypeID;
		info.skillStartT = (double)role.releaseTime / 1000.0;
		return info;
	}

	/// <summary>
	/// Builds a non-combat description with the type code the caller gives. A positive npcID
	/// replaces role.typeID for the config lookup only; tmpId still stores role.typeID. It returns
	/// null when the NPC's template id is not positive or has no herotemplate.
	/// </summary>
	public static CCharacterInfo CreateViewNpcRole(ThinRole role, int objectType, CCharacterInfo info = null, int npcID = 0)
	{
		if (null == info)
		{
			info = new CCharacterInfo();
		}
		NpcItemData npcItemCfg = NpcConfigUtil.GetNpcItemCfg((int)((npcID <= 0) ? role.typeID : ((uint)npcID)));
		if (npcItemCfg.herotmpId <= 0)
		{
			Debug.LogWarningFormat("Can't find monster herotempinfo with monsterid: {0}", role.typeID);
			return null;
		}
		herotemplate heroTemplate = ConfigManager.GetConfigData_ItemById<herotemplate>(npcItemCfg.herotmpId);
		if (heroTemplate == null)
		{
			Debug.Log("[CreateViewNpcRole Error HeroId] HeroId can't find herotemplate config with : " + npcItemCfg.herotmpId);
			return null;
		}
		info.id = role.id;
		info.tmpId = (int)role.typeID;
		info.heroTmpId = heroTemplate.id;
		info.pos = new Vector3(role.pos.x, 0f, role.pos.y);
		info.type = objectType;
		info.headY = heroTemplate.headY;
		info.anID = heroTemplate.aniId;
		info.modelID = heroTemplate.modelId;
		info.avatarY = heroTemplate.avatarY;
		info.name = npcItemCfg.name;
		info.angle = BattleTools.GetServerAngleToClient(role.angle);
		return info;
	}

	/// <summary>
	/// Builds a type 12 buff-object description. The same typeID is looked up in both the
	/// buffObject and buff tables, and a missing row in either returns null. The model comes from
	/// the buffObject row and the name from the buff row.
	/// </summary>
	public static CCharacterInfo_Fight CreateViewBuffObj(ThinRole role, CCharacterInfo_Fight info = null)
	{
		if (null == info)
		{
			info = new CCharacterInfo_Fight();
		}
		LuaTable buffObjectConfig = LuaConfigHelp.GetDBTableSingleConfig("buffObject", (int)role.typeID);
		if (null == buffObjectConfig)
		{
			Debug.Log("[CreateViewBuffObj Error buffObjId] HeroId can't find buff config with : " + (int)role.typeID);
			return null;
		}
		Convert.ToInt32(buffObjectConfig["typeID"]);
		LuaTable buffConfig = LuaConfigHelp.GetDBTableSingleConfig("buff", (int)role.typeID);
		if (null == buffConfig)
		{
			Debug.Log("[CreateViewBuffObj Error buffId] HeroId can't find buff config with : " + (int)role.typeID);
			return null;
		}
		int modelId = Convert.ToInt32(buffObjectConfig["modelID"]);
		herotemplate heroTemplate = ConfigManager.GetConfigData_ItemById<herotemplate>(modelId);
		if (heroTemplate == null)
		{
			Debug.Log("[CreateViewBuffObj Error modelId] HeroId can't find herotemplate config with : " + modelId);
			return null;
		}
		info.id = role.id;
		info.tmpId = (int)role.typeID;
		info.heroTmpId = heroTemplate.id;
		info.type = CharacterType.BUFF;
		info.pos = new Vector3(role.pos.x, 0f, role.pos.y);
		info.modelID = heroTemplate.modelId;
		info.avatarY = heroTemplate.avatarY;
		info.name = (buffConfig["name"] as string);
		info.angle = BattleTools.GetServerAngleToClient(role.angle);
		info.moveSpeed = role.speed;
		if (null != role.endPos && role.endPos.x < 9999f && role.endPos.y < 9999f)
		{
			info.runToPos = new Vector3(role.endPos.x, 0f, role.endPos.y);
		}
		else
		{
			info.runToPos = info.pos;
		}
		return info;
	}

	/// <summary>
	/// Builds a type 1005 entrance description entirely from map config. The caller supplies the
	/// id, and the entrance item is kept in tempData. It returns null when the entrance's
	/// herotemplate is missing.
	/// </summary>
	public static CCharacterInfo GetCharacterEntrance(EntranceItemData entranceItem, uint id, CCharacterInfo info = null)
	{
		if (null == info)
		{
			info = new CCharacterInfo();
		}
		herotemplate heroTemplate = ConfigManager.GetConfigData_ItemById<herotemplate>(entranceItem.heroTempId);
		if (heroTemplate == null)
		{
			Debug.Log("[CreateViewNpcRole Error HeroId] HeroId can't find herotemplate config with : " + entranceItem.heroTempId);
			return null;
		}
		info.id = id;
		info.tmpId = entranceItem.id;
		info.heroTmpId = entranceItem.heroTempId;
		info.pos = entranceItem.entrancePos;
		info.type = CharacterType.Entrance;
		info.headY = heroTemplate.headY;
		info.anID = heroTemplate.aniId;
		info.modelID = heroTemplate.modelId;
		info.avatarY = heroTemplate.avatarY;
		info.name = "";
		info.angle = entranceItem.entranceAngle;
		info.tempData = entranceItem;
		return info;
	}

	/// <summary>
	/// Creates a type 1002 client-side pet beside an existing hero. It returns null unless heroId
	/// resolves to a FightCharacter whose info is a CCharacterInfo_Fight_Hero, and also when the
	/// pet's herotemplate is missing. The id comes from ScenePetUtil.CreatePetId, the angle is
	/// copied from the master, and speed and grade start at zero.
	/// </summary>
	public static CCharacterInfo CreateArrayViewPet(uint heroId, int petID, Vector3 petPos, int petResID)
	{
		FightCharacter fightRole = FightControl.GetFightRole(heroId);
		if (fightRole == null || fightRole.info == null)
		{
			return null;
		}
		CCharacterInfo_Fight_Hero hero = fightRole.info as CCharacterInfo_Fight_Hero;
		if (hero == null)
		{
			return null;
		}
		herotemplate heroTemplate = ConfigManager.GetConfigData_ItemById<herotemplate>(petResID);
		if (heroTemplate == null)
		{
			Debug.Log("[CreateCharacterPet Error HeroId] HeroId can't find herotemplate config with : " + petResID);
			return null;
		}
		return new CCharacterInfo_Fight
		{
			id = ScenePetUtil.CreatePetId(),
			masterId = heroId,
			tmpId = petID,
			heroTmpId = petResID,
			pos = petPos,
			type = 1002,
			headY = heroTemplate.headY,
			anID = heroTemplate.aniId,
			modelID = heroTemplate.modelId,
			avatarY = heroTemplate.avatarY,
			name = LuaConfigHelp.GetLuaConfigStringField("itemPet", petID, "name"),
			angle = hero.angle,
			moveSpeed = 0f,
			grade = 0
		};
	}

	/// <summary>
	/// Builds a type 1004 jump point description from map config, in the same way as
	/// GetCharacterEntrance. The jump item is kept in tempData.
	/// </summary>
	public static CCharacterInfo GetCharacterJumpPos(MapJumpItemData jumpItem, uint id, CCharacterInfo info = null)
	{
		if (null == info)
		{
			info = new CCharacterInfo();
		}
		herotemplate heroTemplate = ConfigManager.GetConfigData_ItemById<herotemplate>(jumpItem.heroTempId);
		if (heroTemplate == null)
		{
			Debug.Log("[CreateViewNpcRole Error HeroId] HeroId can't find herotemplate config with : " + jumpItem.heroTempId);
			return null;
		}
		info.id = id;
		info.tmpId = jumpItem.id;
		info.heroTmpId = jumpItem.heroTempId;
		info.pos = jumpItem.pos;
		info.type = CharacterType.Jump_Pos;
		info.headY = heroTemplate.headY;
		info.anID = heroTemplate.aniId;
		info.modelID = heroTemplate.modelId;
		info.avatarY = heroTemplate.avatarY;
		info.name = "";
		info.angle = jumpItem.angle;
		info.tempData = jumpItem;
		return info;
	}

	/// <summary>
	/// Builds a type 16 thrown-effect description. The caller must pass null or a
	/// CCharacterInfo_Bomb, because master, grade and timing fields are written through that cast.
	/// The release, landing and explode times are copied unchanged, and the whole ThinRole is kept
	/// in tempData.
	/// </summary>
	public static CCharacterInfo CreateViewAoeThrow(ThinRole role, CCharacterInfo info = null)
	{
		if (null == info)
		{
			info = new CCharacterInfo_Bomb();
		}
		info.id = role.id;
		info.type = CharacterType.AOE_THROW;
		info.tmpId = (int)role.typeID;
		(info as CCharacterInfo_Bomb).grade = (int)role.level;
		BattleTools.GetFixYPosition(role.pos, out info.pos);
		info.angle = BattleTools.GetServerAngleToClient(role.angle);
		info.heroTmpId = (int)role.curSkillTypeID;
		(info as CCharacterInfo_Bomb).masterId = role.masterID;
		(info as CCharacterInfo_Bomb).grade = (int)role.level;
		info.tempData = role;
		(info as CCharacterInfo_Bomb).releaseTime = role.releaseTime;
		(info as CCharacterInfo_Bomb).landingTime = role.landingTime;
		(info as CCharacterInfo_Bomb).explodeTime = role.explodeTime;
		return info;
	}

	/// <summary>
	/// Sends a ThinRole to the builder for its objectType, passing the reusable info object on,
	/// cast to the type that builder expects. Object type 1 and robot types are checked first. An
	/// objectType of 4 whose category is neither 16 nor 26 returns null. Any other object type that
	/// matches no branch is passed by role id to the Lua function LuaPort_GetCharacterByRoleId, and
	/// its result is returned.
	/// </summary>
	public static CCharacterInfo GetCharacterByThineRole(ThinRole role, CCharacterInfo info = null)
	{
		if (role.objectType == CharacterType.Player || CharacterType.IsRobotType((int)role.objectType))
		{
			return CreateViewHero(role, info as CCharacterInfo_Fight_Hero);
		}
		if (role.objectType == CharacterType.PET || role.objectType == CharacterType.DUMMY_PET || role.objectType == CharacterType.ELF)
		{
			return CreateViewPet(role, info as CCharacterInfo_Fight);
		}
		if (role.objectType == CharacterType.AOE_SUMMON)
		{
			return CreateViewAoeSummon(role, info);
		}
		if (role.objectType == CharacterType.Npc)
		{
			// The category is typeID divided by 10000000 in integer arithmetic. For example,
			// 260000005 gives 26, which builds a type 1003 description.
			int npcCategory = Mathf.FloorToInt(role.typeID / 10000000);
			if (npcCategory == 16)
			{
				return CreateViewNpcRole(role, CharacterType.Npc, info);
			}
			if (npcCategory == 26)
			{
				return CreateViewNpcRole(role, CharacterType.Npc_Collect, info);
			}
		}
		else
		{
			if (role.objectType == CharacterType.TOMBSTONE)
			{
				return CreateViewNpcRole(role, CharacterType.TOMBSTONE, info);
			}
			if (role.objectType == CharacterType.BUFF)
			{
				return CreateViewBuffObj(role, info as CCharacterInfo_Fight);
			}
			if (role.objectType == CharacterType.AOE_THROW)
			{
				return CreateViewAoeThrow(role, info);
			}
			if (role.objectType == CharacterType.MODEL_NPC)
			{
				return CreateViewNpcRole(role, CharacterType.MODEL_NPC, info);
			}
			if (role.objectType == CharacterType.NEUTRAL_MONSTER_1 || role.objectType == CharacterType.NEUTRAL_MONSTER_2 || role.objectType == CharacterType.COLLECT || role.objectType == CharacterType.TREASURE_BOX || role.objectType == CharacterType.FIGHT_SOUL || role.objectType == CharacterType.Monster || role.objectType == CharacterType.TOWER || role.objectType == CharacterType.POWDER_BARREL || role.objectType == CharacterType.FORT || role.objectType == CharacterType.CRYSTAL)
			{
				return CreateViewFightRole(role, info as CCharacterInfo_Fight);
			}
			if (role.objectType == CharacterType.DUMMY)
			{
				return CreateViewDummy(role, info as CCharacterInfo_Fight_Hero);
			}
			if (role.objectType == CharacterType.MODEL_DUMMY)
			{
				return CreateViewNpcRole(role, CharacterType.MODEL_DUMMY, info);
			}
			if (role.objectType == CharacterType.TRANSFORMER)
			{
				// Object type 23 reads this player's transform_state value to choose between the
				// active and the pre-activation monster model.
				bool isActive = Convert.ToBoolean(LuaConfigHelp.GetOtherPlayerValueInfo(role.id, "transform_state"));
				return CreateViewFightRole(role, info as CCharacterInfo_Fight, isActive);
			}
			return LuaPort.GetPoolLuaFun("LuaPort_GetCharacterByRoleId").Invoke<uint, CCharacterInfo>(role.id);
		}
		return null;
	}

	/// <summary>
	/// Maps a job id to a herotemplate id: job 1 gives 14, job 2 gives 10, job 3 gives 18, and
	/// every other job falls back to 14.
	/// </summary>
	public static int heroTempId(int jobId)
	{
		if (1 == jobId)
		{
			return 14;
		}
		if (3 == jobId)
		{
			return 18;
		}
		if (2 == jobId)
		{
			return 10;
		}
		return 14;
	}

	/// <summary>
	/// Maps any non-negative id into the range 10 to 20. For example, 25 gives 25 % 11 + 10 = 13.
	/// </summary>
	private static int TestRandomWing(int id)
	{
		return id % 11 + 10;
	}

	/// <summary>
	/// Applies one SyncValue to a character description, then refreshes the scene object for each
	/// change bit returned by UpdateValueList. When characterInfo is null, the fight role's own
	/// info is used. With neither, nothing happens. Without a fight role, only the data is updated
	/// and no view work follows.
	/// </summary>
	public static void SyValueListData(SyncValue syData, CCharacterInfo characterInfo)
	{
		FightCharacter fightRole = FightControl.GetFightRole(syData.playerID);
		if (characterInfo == null && fightRole != null)
		{
			characterInfo = fightRole.info;
		}
		if (characterInfo == null)
		{
			return;
		}
		int changedFlags = 0;
		if (syData.values != null && syData.values.Length > 0)
		{
			// The packed values are unpacked into the shared table, and their change bits set
			// changedFlags. Attribute changes are ORed on top, so bits from both sources apply.
			hashtable.Clear();
			hashtable = LuaTablePackWrap.unpackForCSharp(syData.values, hashtable, true);
			if (hashtable.Count > 0)
			{
				changedFlags = characterInfo.UpdateValueList(hashtable);
			}
		}
		if (syData.attribs != null && syData.attribs.key != null && syData.attribs.key.Count > 0)
		{
			changedFlags |= characterInfo.UpdateValueList(syData.attribs);
		}
		if (fightRole == null)
		{
			return;
		}
		// Bit 2 pushes the new moveSpeed to the running character.
		if (((uint)changedFlags & 2u) > 0)
		{
			fightRole.UpdateMoveSpeed((fightRole.info as CCharacterInfo_Fight).moveSpeed);
		}
		// Bit 1 with hp at or below zero kills the character and plays Dead. The main character
		// also raises PLAYER_CHARACTER_DIE on both the C# and the Lua facade. Another type 1
		// character instead has DeletePet called with its id.
		if (((uint)changedFlags & 1u) > 0 && (fightRole.info as CCharacterInfo_Fight).hp <= 0.0)
		{
			fightRole.Dead();
			fightRole.Play("Dead");
			if (fightRole.isMain)
			{
				AppFacade.instance.SendNotification("PLAYER_CHARACTER_DIE");
				LuaFacade.SendNotification("PLAYER_CHARACTER_DIE");
			}
			else if (fightRole.info.type == CharacterType.Player)
			{
				MainCityModule.instance.thingsContainer.DeletePet(fightRole.info.id);
			}
		}
		// Bits 4, 8, 0x40 and 0x80 refresh avatar cells 2, 6, 3 and 10 from the wing, body, weapon
		// and hair ids. These read hero fields, so the info is taken to be a
		// CCharacterInfo_Fight_Hero.
		if (((uint)changedFlags & 4u) > 0)
		{
			fightRole.SetAvatarCell(AvatarCellType.wing, (fightRole.info as CCharacterInfo_Fight_Hero).m_wing);
		}
		if (((uint)changedFlags & 8u) > 0)
		{
			fightRole.SetAvatarCell(AvatarCellType.body, (fightRole.info as CCharacterInfo_Fight_Hero).m_body);
		}
		if (((uint)changedFlags & 0x20u) > 0)
		{
			AppFacade.instance.SendNotification("MAP_HERO_PLAY_MOUNT_CHANGE", fightRole.info.id);
		}
		if (((uint)changedFlags & 0x40u) > 0)
		{
			fightRole.SetAvatarCell(AvatarCellType.weapon, (fightRole.info as CCharacterInfo_Fight_Hero).m_weapon);
		}
		if (((uint)changedFlags & 0x80u) > 0)
		{
			fightRole.SetAvatarCell(AvatarCellType.hair, (fightRole.info as CCharacterInfo_Fight_Hero).m_hair);
		}
		// Bit 0x100 turns the transfiguration state on when the role's change_model_res_id is
		// nonzero and off when it is zero.
		if (((uint)changedFlags & 0x100u) > 0)
		{
			uint change_model_res_id = ((!fightRole.isMain) ? (fightRole.info as CCharacterInfo_Fight_Hero).roleInfo.change_model_res_id : Convert.ToUInt32(LuaConfigHelp.GetPlayerValueInfo("change_model_res_id")));
			fightRole.stateControl.SetState(EnumState.State_Transfiguration, change_model_res_id != 0);
		}
		if (((uint)changedFlags & 0x200u) > 0)
		{
			AppFacade.instance.SendNotification("SC_ACTIVE_MONSTER_TO_SCENE", fightRole.info.id);
		}
		// Bit 0x400 rebuilds the model. A positive skinID with a template uses the skin's model
		// and animation. A positive skinID with no template changes nothing. Zero or below
		// restores the description's own modelID and anID. The old avatar is disposed before the
		// new model is created, then the scale is reset and the stand animation plays.
		if (((uint)changedFlags & 0x400u) > 0)
		{
			int skinID = (fightRole.info as CCharacterInfo_Fight).skinID;
			if (skinID > 0)
			{
				herotemplate skinTemplate = ConfigManager.GetConfigData_ItemById<herotemplate>(skinID);
				if (skinTemplate != null)
				{
					fightRole.avatarControl.Dispose();
					fightRole.CreateModel(skinTemplate.modelId, skinTemplate.aniId);
					ThingsContainer.UpdateDefaultModelScale(fightRole);
					fightRole.PlayStand(true);
				}
			}
			else
			{
				fightRole.avatarControl.Dispose();
				fightRole.CreateModel(fightRole.info.modelID, fightRole.info.anID);
				ThingsContainer.UpdateDefaultModelScale(fightRole);
				fightRole.PlayStand(true);
			}
		}
		// Bit 0x800 sets the hiding state from the invisible value: the player's own value for the
		// main character, otherwise the value stored for this character's id. Any nonzero value
		// hides.
		if (((uint)changedFlags & 0x800u) > 0)
		{
			uint invisible = 0u;
			invisible = ((!fightRole.isMain) ? Convert.ToUInt32(LuaConfigHelp.GetOtherPlayerValueInfo(fightRole.info.id, "invisible")) : Convert.ToUInt32(LuaConfigHelp.GetPlayerValueInfo("invisible")));
			fightRole.stateControl.SetState(EnumState.State_Hiding, invisible != 0);
		}
		if (((uint)changedFlags & 0x1000u) > 0)
		{
			AppFacade.instance.SendNotification("MAP_HERO_PLAY_PARTNER_RIDER_ID_CHANGE", fightRole.info.id);
		}
	}
}
