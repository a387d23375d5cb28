/*
 * Boots the main city straight from the editor with a locally built test hero, skipping login.
 * Start sets up core services, registers the START_UP command and loads the base asset bundles.
 * The loader's callback OnComplete then builds the hero info. GameStartLoader's callback
 * LoadComplete sends START_UP, sets up the quality settings, adds MainCityModule, loads the map and
 * places the hero at the map's entry point.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

/// <summary>
/// 此脚本可直接进入主城 不需要登录场景
/// 只是为了可以测试主城/战场场景
/// </summary>
public class MainCityEditorMode : MonoBehaviour
{

	/// <summary>
	/// Paired by index with skillIds, so Y casts 106, U casts 5 and so on; Start hands both arrays
	/// to GameInput.
	/// </summary>
	public KeyCode[] skillKeyCodes = new KeyCode[] { KeyCode.Y, KeyCode.U, KeyCode.I, KeyCode.O, KeyCode.P };
	public  int[] skillIds = new int[] { 106, 5, 101 ,105 , 104};
	public int[] mainSkillIds = new int[] { 1, 2, 3, 4 };
	public bool limitClickMove = false;
	public bool isShowDamageBox = true;
	public int jobId = 31;
	public int sex = 0;
    public string body;
    public int wepeanId;
	public int target_TempId = 8;

	public int mapId = 10000;

	void Start()
	{
		MainCityModule.isEditorMode = true;
		Application.targetFrameRate = 60;

		// Keeps this object, and the MainCityModule later added to it, alive across scene loads.
		DontDestroyOnLoad(gameObject);


		GameVars.init();
		new StartUpCommand().RegisterLoad();
		// The value is discarded; only the property access matters here.
		SoundManager _ = SoundManager.ins;
		GvoiceMgr.Create();
		Register();

		List<string> assets = new List<string>();

		assets.Add("UI/Font.unity3d");

		assets.Add("UI/Common.unity3d");

		assets.Add("Shader/S_Common.unity3d");

		assets.Add("UI/ModuleUI/SceneUI.bundle.unity3d");

        string loadConfig = ConfigManager.GetLoadConfig();
        if (loadConfig != null)
        {
            assets.Add(loadConfig);
        }

		GameInput.skillIds = skillIds;
		GameInput.skillKeyCodes = skillKeyCodes;
		GameInput.mainSkills = mainSkillIds;
		SkillControl.isShowDamegeBox = isShowDamageBox;

		GameVars.loader.Load(assets, OnComplete, null ,null ,OnLoadError);

		gameObject.AddComponent<GameStartLoader>().fnComplete = LoadComplete;
	}

	void LoadComplete()
	{


		AppFacade.instance.SendNotification("START_UP");
		// No login runs here to set up the quality settings, which the map's characters read.
		GameQualityManager.InitManager();

		MainCityModule main = gameObject.AddComponent<MainCityModule>();
		main.CreateLogic();

        // A zero or negative map id falls back to 10000, the same default as the field.
        if (mapId <= 0)
        {
          mapId =  10000;
        }
        main.LoadMap(mapId);


		// Sets the spawn position on the hero info that OnComplete assigned.
		MainCityModuleProxy.heroInfo.pos = ReadBornPos();
	}

	void OnLoadError(List<string> url)
	{

	}

	void OnComplete()
	{
        ConfigManager.ReadyConfig();
       CCharacterInfo_Fight_Hero heroFight = MainCityModuleProxy.heroInfo = new CCharacterInfo_Fight_Hero();
		heroFight.heroTmpId = CCharacterUtil.heroTempId(jobId);
		// An unknown job gives a template id of 0 or less, so the template for job 0 is used
		// instead.
		if(heroFight.heroTmpId <=0 )
			heroFight.heroTmpId = CCharacterUtil.heroTempId(0);

		ConfigData.herotemplate template = ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(heroFight.heroTmpId);

		heroFight.id = 99999;
		heroFight.type = CharacterType.Player;
		heroFight.moveSpeed = 5;
		heroFight.hp = 1000;
		heroFight.maxHp = 1000;
		heroFight.job = jobId;
		heroFight.sex = sex;
		heroFight.m_body = Config_AvatarCellInfo.CheckAndGetJobValidClothDispId( jobId,  sex, 0, 0);
		heroFight.m_hair = Config_AvatarCellInfo.CheckAndGetJobValidHairDispId(jobId, sex, 0);
        // A non-empty body string overrides both the model id and the animation id taken from the
        // hero template.
        heroFight.modelID = !string.IsNullOrEmpty(body) ? body : template.modelId;
        heroFight.anID = !string.IsNullOrEmpty(body) ? body : template.aniId;
		if (wepeanId > 0)
		{
			heroFight.m_weapon = wepeanId;
		}
		else
		{
			heroFight.m_weapon = Config_AvatarCellInfo.CheckAndGetJobValidWeaponDispId(heroFight.job, heroFight.sex, 0, 0,0, 0);
		}
		EditorSceneLogic.targetTempId = target_TempId;

		new GameObject("MainCityModule");


		MainView.Create();
	}

	Vector3 ReadBornPos() {
		Vector3 dpos = Vector3.zero;
        LuaInterface.LuaTable pos = LuaConfigHelp.GetDBTableSingleConfigValue("map", mapId, "enterPos") as LuaInterface.LuaTable;
		if (pos != null) {
            object posx = pos["x"];
			object posy = pos["y"];
			if (posx != null && posy != null) {
				dpos.x = (float)Convert.ToDouble(posx);
				// The config's y is written to z and height stays 0; if the table or either
				// coordinate is missing the result is Vector3.zero.
				dpos.z = (float)Convert.ToDouble(posy);
			}
		}
		return dpos;
	}

	void Register()
	{
		AppFacade.instance.RegisterCommand("START_UP", typeof(StartUpCommand));
	}
}
