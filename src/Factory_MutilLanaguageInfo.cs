/*
 * Reads the raw multi-language text file under the data path and turns each "key=value" line into
 * a MutilLanguageInfo, numbering the ids from 1.
 */
using UnityEngine;
using System.IO;
using ProtoBuf;
using ConfigData;

public class Factory_MutilLanaguageInfo{
    public DB_MutilLanguageInfo CreateInfo()
    {
        DB_MutilLanguageInfo dbInfo = new DB_MutilLanguageInfo();
				
		string[] strs = System.IO.File.ReadAllLines(Application.dataPath + "/RawAssets/Conf/Raw/MutilLanguageInfo.txt");
        int id = 1;
        foreach (string str in strs)
        {
            string temp = str.Trim();
            if (temp.Contains("="))
            {
                string[] part = temp.Split(new char[] { '='});
                // A line with more than one '=', such as "a=b=c", splits into three parts and is
                // skipped without using up an id. Key and value keep any spaces around the '=',
                // since only the whole line is trimmed.
                if (part.Length == 2)
                {
                    MutilLanguageInfo info = new MutilLanguageInfo();
                    info.id = id++;
                    info.key = part[0];
                    info.strValue = part[1];
                    dbInfo.dataList.Add(info);
                }
            }
        }
        return dbInfo;
    }
}
