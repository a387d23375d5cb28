/*
 * Keeps a static registry of every config object so that LoadAll and UnLoadAll can load and unload
 * all of them, and gives subclasses typed field readers that all go through ReadFieldValue. The
 * base ReadFieldValue returns null, so a subclass must override it before any reader yields data.
 * Missing or unparsable numbers fall back to zero.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Globalization;
using ConfigData;
/// <summary>
/// 配置表数据基类
/// </summary>
public class ConfigInfo
{
    /// <summary>
    /// The constructor fills this list, so every instance ever created, subclasses included, is
    /// loaded by LoadAll in creation order. Nothing here ever removes an entry.
    /// </summary>
    public static List<ConfigInfo> cList = new List<ConfigInfo>();
    public static void LoadAll()
    {
        for (int i = 0; i < cList.Count; i++)
        {
            cList[i].LoadData();
        }
    }

    public static void UnLoadAll()
    {
        for (int i = 0; i < cList.Count; i++)
        {
            cList[i].UnLoad();
        }
    }

    public ConfigInfo()
    {
        cList.Add(this);
    }

    static Dictionary<string, int> fieldIndex = null;

    protected virtual string ReadFieldValue(string fieldName)
    {
        return null;
    }

    protected virtual string ReadStringValue(string fieldName)
    {
        return ReadFieldValue(fieldName);
    }
    protected virtual bool ReadBoolField(string fieldName)
    {
        // Only the exact string "1" reads as true; "true", "0" and null all give false.
        return ReadFieldValue(fieldName) == "1";
    }
    protected virtual float ReadFloatField(string fieldName)
    {
        string val = ReadFieldValue(fieldName);
        float res = 0f;
        if (float.TryParse(val, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out res))
        {
            return res;
        }
        else
        {
            return 0f;
        }		
    }
    /// <summary>
    /// Expects at least three comma-separated floats, so "1,2.5,0" gives (1, 2.5, 0) and any extra
    /// parts are ignored. Null or empty gives Vector3.zero, while fewer parts or non-numbers throw.
    /// </summary>
    public static Vector3 ReadVector3ForStr(string str)
    {
        if (string.IsNullOrEmpty(str))
        {
            return Vector3.zero;
        }
        string[] s1 = str.Split(',');
        return new Vector3(float.Parse(s1[0], CultureInfo.InvariantCulture), float.Parse(s1[1], CultureInfo.InvariantCulture), float.Parse(s1[2], CultureInfo.InvariantCulture));
    }

    protected virtual Vector3 ReadVector3Field(string fieldName)
    {
        string text = ReadFieldValue(fieldName);
        return ReadVector3ForStr(text);
    }

    protected virtual int ReadIntField(string fieldName)
    {
        string val = ReadFieldValue(fieldName);
        int res = 0;
        if (int.TryParse(val, out res))
        {
            return res;
        }
        else
        {
            return 0;
        }
    }

    public virtual byte[] LoadRawBytes(string name)
    {
        return ConfigManager.GetConfigByte(name);      
    }
    public virtual void LoadData()
    {
        
    }

    public virtual void UnLoad()
    {
        
    }
}
