/*
 * Represents a monster that waits until the hero comes near and then asks, once, to be activated.
 * Init reads the activation radius from the monster table and starts loading the body model of the
 * monster's resource entry. LateUpdate checks the 2D distance to the hero at most every 0.3 s. The
 * first time the hero is in range, it sends SCENE_MONSTER_TRANSFORMER_WANNA_ACTIVE with the
 * character ID. A static counter tracks live instances.
 */
using System;
using LuaInterface;
using System.Collections.Generic;
using UnityEngine;
using ConfigData;
using UnityEngine.AI;


public class MonsterTransCharater : FightCharacter
{
    public static int characterCount = 0;

    private float m_activeAreaR = 0f;
    private float m_lastChechT;
    private bool m_isSend;

    protected override void Start()
    {
        base.Start();
        characterCount++;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        characterCount--;
    }

    public override void Init()
    {
        base.Init();
        // findFoeRange is converted to a whole number; 0, a negative value or a missing value
        // falls back to 10.
        m_activeAreaR = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", info.tmpId, "findFoeRange"));
        if (m_activeAreaR <= 0)   //激活范围未配置时取默认值
            m_activeAreaR = 10f;

        int monsterResId = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", info.tmpId, "resID"));
        int modelId = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monsterRes", monsterResId, "modelResID"));
        herotemplate tdata = ConfigManager.GetConfigData_ItemById<herotemplate>(modelId);
        if (tdata != null)
        {
            string key = tdata.modelId;
            List<string> urls = new List<string>();
            if (!string.IsNullOrEmpty(key))
            {
                string bodypath = UrlManager.GetBodyPath(key);
                urls.Add(bodypath);
            }
            // A load starts only when the body URL is not already loaded.
            if (!GameVars.loader.IsLoadedUrls(urls))
            {
                GameVars.loader.Load(urls, null, null, null, null, 0, 0, false);
            }
        }
    }

    protected override void LateUpdate()
    {
        base.LateUpdate();

        // m_isSend is only ever set to true, so each instance notifies at most once and then stops
        // checking.
        if (m_isSend)
            return; // 发送消息就可以停止检查距离了

        if (Time.realtimeSinceStartup - m_lastChechT < 0.3f)
            return;
        m_lastChechT = Time.realtimeSinceStartup;

        if (MainCityModule.GetHero() == null)
            return;

        if (BattleTools.GetDistanceFor2D(MainCityModule.GetHero().cacheTransform.position, cacheTransform.position) <= m_activeAreaR)
        {
            this.m_isSend = true;
            AppFacade.instance.SendNotification("SCENE_MONSTER_TRANSFORMER_WANNA_ACTIVE", info.id);
        }
    }
}
