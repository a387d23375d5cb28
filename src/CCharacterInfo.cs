/*
 * Holds a character's basic data and a key-value attribute table. The two UpdateValueList
 * overloads merge incoming values into valueList and create it on first use.
 */
using PBFightConfig;
using System.Collections;
using UnityEngine;
using map;
using ConfigData;

/// <summary>
/// 角色信息类
/// Property 属性类型
/// </summary>
public class CCharacterInfo
{
    public float headY = 2.5f;
    public float baseScale = 1.0f;
    public uint id;
    public string name;
    public string anID;
    public string modelID;
    public Vector3 pos;
    public float angle;
    public float avatarY;

    public int type; //-1主角 0pvp

    public int tmpId;    //模板id
    public int heroTmpId; //担心主角国战的时候会拿不到boss的tmpId显示模型
    public int sex;

    public Hashtable valueList;

    public object tempData;

    /// <summary>
    /// The first call copies the whole table; later calls overwrite matching keys and add new ones,
    /// never removing any. E.g. {1:10} merged with {1:20,2:5} gives {1:20,2:5}. Always returns 0.
    /// </summary>
    public virtual int UpdateValueList(Hashtable list)
    {
        if (valueList == null)
        {
            valueList = new Hashtable(list);
        }
        else if (list.Count > 0)
        {
            foreach (object key in list.Keys)
            {
                if (valueList.ContainsKey(key))
                {
                    valueList[key] = list[key];
                }
                else
                {
                    valueList.Add(key, list[key]);
                }
            }
        }

        return 0;
    }

    public virtual int UpdateValueList(Attrib syData)
    {
        if (valueList == null)
        {
            valueList = new Hashtable();
        }

        if (syData.key.Count > 0)
        {
            for (int i = 0, count = syData.key.Count; i < count; ++i)
            {
                // Keys are stored as boxed int, so lookups must use int keys; values are paired by
                // index, so the value list needs at least as many entries as the key list.
                int key = (int)syData.key[i];
                if (valueList.ContainsKey(key))
                {
                    valueList[key] = syData.value[i];
                }
                else
                {
                    valueList.Add(key, syData.value[i]);
                }
            }
        }

        return 0;
    }
}
