/*
 * Places client-only props described by ClientMapThings config entries. EnterScene creates a
 * ClientThings root that survives scene loads and spawns every entry for the current map that is
 * not marked manualCreate. CreateObj and RemoveObj add or remove single entries by config id, and
 * Clear tears down all props and the root. Each prop is placed from pos[0] and pos[2] of its
 * config and turned by its angle about the Y axis.
 */
using System;
using System.Collections.Generic;
using System.Security.Permissions;
using ConfigData;
using UnityEngine;

/// <summary>
/// 客户端自有物件逻辑 天舟
/// </summary>
public class SceneClientThingLogic : SceneLogicPart
{
    private GameObject m_goClientNode;
    /// <summary>
    /// Props currently placed, in creation order; keyId on each prop is what RemoveObj matches
    /// against.
    /// </summary>
    private List<ClientThingCharacter> m_queThings = new List<ClientThingCharacter>();

    public override void EnterScene()
    {
        base.EnterScene();
        m_goClientNode = new GameObject("ClientThings");
        // DontDestroyOnLoad keeps the root across scene loads, so it lives until Clear destroys it
        // explicitly.
        GameObject.DontDestroyOnLoad(m_goClientNode);
        
        var mapId = MainCityModule.instance.mapId;
        foreach (var valus in ConfigManager.GetConfigData_Dic<ClientMapThings>())
        {
            ClientMapThings cfg = valus.Value as ClientMapThings;
            // Entries for other maps are skipped, and entries marked manualCreate are left for
            // CreateObj.
            if (mapId != cfg.mapId || cfg.manualCreate)
            {
                continue;
            }
            GameObject go = new GameObject(cfg.model);
            ClientThingCharacter character = go.AddComponent<ClientThingCharacter>();
            character.keyId = cfg.id;
            character.gameObject.transform.parent = m_goClientNode.transform;
            character.Init();
            // isCharacter is compared with 1; any other value passes false to Create.
            character.Create(cfg.isCharacter == 1, cfg.model);
            // Only X and Z come from config and pos[1] is not read, but pos must still hold at
            // least three items.
            character.SetPosition(cfg.pos[0], cfg.pos[2]);
            character.LookAtEuler(new Vector3(0, cfg.angle, 0));
            m_queThings.Add(character);
        }
    }

    //客户端天舟删除（同dynamic）
    public void RemoveObj(int id)
    {
        // Matches every prop with this keyId, not just the first; i-- undoes the index step after
        // RemoveAt so the next item is not skipped. For keyIds [5,5,7] and id 5, i reads index 0
        // twice and the list ends as [7].
        for (int i = 0; i < m_queThings.Count; i++)
        {
            var coll = m_queThings[i];
            if (coll.keyId == id)
            {
                coll.OnRemoveFromScene();
                m_queThings.RemoveAt(i);
                UnityEngine.Object.Destroy(coll.gameObject);
                i--;
            }
        }
    }
    //客户端天舟创建（同dynamic)
    public void CreateObj(int id)
    {
        // An unknown id returns without creating anything.
        var cfg =  ConfigManager.GetConfigData_ItemById<ClientMapThings>(id);
        if (cfg == null)
        {
            return;
        }
        GameObject go = new GameObject(cfg.model);
        go.transform.SetParent(m_goClientNode.transform);
        var character = go.AddComponent<ClientThingCharacter>();
        character.keyId = cfg.id;
        character.Init();
        character.Create(cfg.isCharacter == 1, cfg.model);
        character.SetPosition(cfg.pos[0], cfg.pos[2]);
        character.LookAtEuler(new Vector3(0, cfg.angle, 0));
        m_queThings.Add(character);
    }

    public override void Clear()
    {
        base.Clear();
        // Takes props from the front until none are left; each is told through OnRemoveFromScene
        // before its GameObject is destroyed.
        while (m_queThings.Count > 0)
        {
            var coll = m_queThings[0];
            coll.OnRemoveFromScene();
            m_queThings.RemoveAt(0);
            UnityEngine.Object.Destroy(coll.gameObject);
        }
        // The root goes last; Destroy takes effect at the end of the frame.
        UnityEngine.Object.Destroy(this.m_goClientNode);
    }
}
