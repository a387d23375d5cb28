/*
 * Spawns fake client-side heroes into the main city for debugging. Each call builds a character
 * with a sequential id, a rotating job, a random sex and random appearance picks, and very large
 * hp. It creates the character through the things container the same way as a network role,
 * attaches a RobotControl to drive it, and updates the robot counter on the FPS overlay.
 */
using System;
using System.Collections.Generic;
using ConfigData;
using UnityEngine;

public class TestClientRoleLogic
{
    private Dictionary<uint, CCharacterInfo_Fight_Hero> clientHeros = new Dictionary<uint, CCharacterInfo_Fight_Hero>();

    /// <summary>
    /// 添加角色到场景
    /// </summary>
    public static void AddRolesToScene(uint count)
    {
        for (int i = 0; i < count; i++)
        {
            AddRoleToScene();
        }
    }

    public static void AddRoleToScene()
    {
        // The id is taken before index is incremented, so ids run 1230000, 1230001 and so on. The
        // job uses the already-incremented index: the first robot gets job 2, then 3, then 1.
        uint id = (uint)( 1230000 + index);
        index ++;
        var _clientHero = new CCharacterInfo_Fight_Hero();
        _clientHero.type = CharacterType.Client_Fight_Robot;
        _clientHero.id = id;
        _clientHero.name = _clientHero.id.ToString();
        _clientHero.grade = 1;
        _clientHero.job = 1 + (index % 3);
        // The spawn point comes from RobotControl.GetRandomRunPos with 15 as its argument.
        _clientHero.pos = RobotControl.GetRandomRunPos(15);
        _clientHero.maxHp = 100000000;
        _clientHero.hp = 100000000;
        _clientHero.sex = GetRandomSex(_clientHero.job);
        _clientHero.heroTmpId = CCharacterUtil.heroTempId(_clientHero.job);

        var hero_template = ConfigManager.GetConfigData_ItemById<herotemplate>(_clientHero.heroTmpId);
        // This speed is replaced by the fixed 5 below, so every robot moves at 5.
        _clientHero.moveSpeed = MainCityModule.GetHero().physicMoveSpeed;
        _clientHero.anID = hero_template.aniId;
        _clientHero.modelID = hero_template.modelId;
        _clientHero.moveSpeed = 5;

        _clientHero.ResetEquip();
        int suit = GetRandomSuit();
        // The random suit and hair ids go through Config_AvatarCellInfo's job and sex checks
        // before they are applied. The wing id is applied exactly as picked.
        _clientHero.m_body = Config_AvatarCellInfo.CheckAndGetJobValidClothDispId(_clientHero.job, _clientHero.sex, suit, 0);
        _clientHero.m_wing = GetRandomWing();
        _clientHero.m_weapon = Config_AvatarCellInfo.CheckAndGetJobValidWeaponDispId(_clientHero.job, _clientHero.sex, 0, 0, 0, 0);
        _clientHero.m_hair = Config_AvatarCellInfo.CheckAndGetJobValidHairDispId(_clientHero.job, _clientHero.sex, GetRandomHair());

        MainCityModule.instance.thingsContainer.CreateNetRole(_clientHero);
        // The role is fetched back by id right after creation so RobotControl can be attached to
        // its GameObject.
        FightCharacter robot = MainCityModule.instance.thingsContainer.GetFightRole(_clientHero.id);

        NGUITools.AddMissingComponent<RobotControl>(robot.gameObject).InitRotot(robot);
        // index also counts the robots spawned so far, so the overlay shows the running total.
        FPSText.robotText = string.Format("Robot Count : {0}\nGameVars.isDebug : {1}",index,GameVars.isDebug);
    }
    
    /// <summary>
    /// Static, so ids and the count keep growing across calls for the life of the process.
    /// </summary>
    private static int index = 0;

    static int[] wingsArray = new[]{ 0, 1050, 1200, 1205, 1210, 1215, 1220, 1225, 1230, 1235, 1240, 1245, 1250, 1256, 1261, 1267, 1272, 1300, 1305, 1310, 1315, 1320 };
    static int[] suitArray = new[]{ 0, 6069,6063,6067,6068,6066,6070,6071,6073,6074,6075,6078,6072,6079,6081,6082,6083,6088,6089,6090,6091 };
    static int[] hairArray = new[]{ 0,10008,10002,10022,10006,10007,10009,10010,10012,10013,10014,10017,10005,10011,10018,10020,10021,10027,10028,10029,10030 };
    
    public static int GetRandomHair()
    {
        // Picks an index from 0 up to but not including the array length, so every element can be
        // chosen.
        return hairArray[UnityEngine.Random.Range(0, hairArray.Length)];
    }

    public static int GetRandomSuit()
    {
        return suitArray[UnityEngine.Random.Range(0, suitArray.Length)];
    }

    public static int GetRandomWing()
    {
        return wingsArray[UnityEngine.Random.Range(0, wingsArray.Length)];
    }

    public static int GetRandomSex(int job)
    {
        // Picks an integer in [0, 2), giving 0 or 1 whatever job is passed.
        return UnityEngine.Random.Range(0, 2);
    }
}
