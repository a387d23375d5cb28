/*
 * Keeps one persistent debug object that creates a child TmpDebugRole for each ulong id on demand
 * and destroys that child when the id is removed.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 主要调试角色体积和碰撞范围,===端看显示效果
/// </summary>
public class TmpDebugScene : MonoBehaviour
{
    static public TmpDebugScene instance;

    public Dictionary<ulong, TmpDebugRole> dic = new Dictionary<ulong, TmpDebugRole>();

    /// <summary>
    /// The most recent Awake owns the static instance; the object survives scene loads under a
    /// fixed name.
    /// </summary>
    void Awake()
    {
        instance = this;
        DontDestroyOnLoad(gameObject);
        gameObject.name = "debugscene";
    }

    /// <summary>
    /// On the first request for an id, a child object named after the id is added, so repeated
    /// calls return the same component until DelRole removes it.
    /// </summary>
    public TmpDebugRole GetRole(ulong id)
    {
        TmpDebugRole role = null;
        if (!dic.TryGetValue(id, out role))
        {
            GameObject go = NGUITools.AddChild(gameObject);
            go.name = id.ToString();
            role = go.AddComponent<TmpDebugRole>();
            dic[id] = role;
        }
        return role;
    }

    public void DelRole(ulong id)
    {
        TmpDebugRole role = null;
        if (dic.TryGetValue(id, out role))
        {
            dic.Remove(id);
            GameObject.Destroy(role.gameObject);
        }
    }

    void Start()
    {
    }

    void Update()
    {

    }
}
