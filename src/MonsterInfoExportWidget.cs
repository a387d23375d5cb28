/*
 * Shows and writes the placement export. Show receives the panel's placed-monster dictionary. The
 * export button turns it into one Lua table-row line per monster, sorted by type id, with a "--
 * name" comment line before each new type. The text is shown in the input area and written to a
 * per-map file under the project's Assets folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using LuaInterface;
using UnityEngine;

public class MonsterInfoExportWidget : MonoBehaviour
{
	public GameObject btnExport;
	public GameObject btnClose;
	public UIToggleAdv exportDir;
	public UIInput inputArea;
	public UILabel pathText;
	const string NoDirString = "{monsterID = {0}, resID = {1}, pos={ {2}, {3} },},";
	const string DirString = "{monsterID = {0}, resID = {1}, pos={ {2}, {3} },dir = {4} },";
	/// <summary>
	/// {0} is filled with the current map id; for example, map 3 gives map_3.txt.
	/// </summary>
	private string saveFilePath = "Assets/ExternalEditor/MonsterEditor/Pass/map_{0}.txt"; 
	private Dictionary<uint, MonsterInfo> m_monsterDic;
	void Start()
	{
		UIEventListener.Get(btnExport).onClick = OnClickExpor;
		UIEventListener.Get(btnClose).onClick = OnClickClose;
	}

	public void Show(Dictionary<uint,MonsterInfo> monsterDic)
	{
		m_monsterDic = monsterDic;
		gameObject.SetActive(true);
	}

	public void OnClickExpor(GameObject obj)
	{
	   if (m_monsterDic==null)
	   {
          inputArea.text = "";
          return;
	   }
		StringBuilder strBuilder = new StringBuilder();
		Dictionary<uint, MonsterInfo>.Enumerator tor = m_monsterDic.GetEnumerator();
	    List<MonsterInfo> monsterList=new List<MonsterInfo>();
        while (tor.MoveNext())
		{
            monsterList.Add(tor.Current.Value);
		}
        // With nothing placed, it returns before touching the text area or the file.
        if (monsterList.Count <= 0)
        {
            return;
        }
        monsterList.Sort((a, b) =>
        {
            if (a.monsterId > b.monsterId)
            {
                return 1;
            }
            if (a.monsterId < b.monsterId)
            {
                return -1;
            }
            return 0;
        });
        // Holds the last type that got a header. Because the list is sorted by type id, each
        // type's rows are contiguous and receive a single header.
        int monsterId = 0;
       for (int i = 0; i < monsterList.Count;i++)
       {
           var info = monsterList[i].info;
           string line = "";
           int resID = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", info.tmpId, "resID"));
           if (monsterId!=info.tmpId)
           {
               monsterId = info.tmpId;
               strBuilder.AppendLine(string.Format("-- {0}", info.name));
           }
            // exportDir controls whether the facing angle is written. Coordinates are x and z with
            // two decimals, for example pos={12.50,-3.00}.
            if (exportDir.value)
			{
                line = "{monsterID = " + info.tmpId.ToString() + ", resID = " + resID.ToString()
                     + ", pos={" + info.pos.x.ToString("F2") + "," + info.pos.z.ToString("F2")
                     + "},dir = " + info.angle.ToString("F2") + "},";
            }
            else
            {
                line = "{monsterID = " + info.tmpId.ToString() + ", resID = " + resID.ToString()
                     + ", pos={" + info.pos.x.ToString("F2") + "," + info.pos.z.ToString("F2")
                     + "}},";
            }
			strBuilder.AppendLine(line);
		}
		
		inputArea.value = strBuilder.ToString();
		string sceneFilePath = String.Format(saveFilePath, MainCityModule.instance.mapId);
		// Overwrites any earlier export for this map. The path is relative to the process working
		// directory.
		File.WriteAllText(sceneFilePath, inputArea.value);
		pathText.text = "文件保存路径 ： "+sceneFilePath;
	}

	void OnClickClose(GameObject obj)
	{
		gameObject.SetActive(false);
	}
}
