/*
 * Sets the attached label's text once in Awake, from the static table, using key. It then disables
 * itself, so later table changes don't reach existing labels.
 */
using UnityEngine;
using System.Collections.Generic;
[RequireComponent(typeof(UILabel))]
public class UIMultiLanguage : MonoBehaviour
{
    public string key;

    /// <summary>
    /// This table must be filled before labels awake. A missing key gives an empty string, and a
    /// null key makes TryGetValue throw.
    /// </summary>
    public static Dictionary<string, string> dic = new Dictionary<string, string>();

    void Awake()
    {
        UILabel label = GetComponent<UILabel>();
        label.text = GetValue(key);
        enabled = false;
    }

    public static string GetValue(string key)
    {
        string value = "";
        if (!dic.TryGetValue(key, out value))
        {
            value = "";
        }
        return value;
    }
}
