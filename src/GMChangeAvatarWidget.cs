/*
 * Fills the GM avatar list for one slot. OnPageSelect collects every EquipDisplayInfo config entry
 * whose cellType matches and sorts them by id ascending. It wraps each one in a GMChangeAvatarData
 * tagged with that cellType, which GMAvatarItem later reads as avatarType.
 */
using UnityEngine;
using System.Collections.Generic;

public class GMChangeAvatarWidget : MonoBehaviour
{

    public UIScrollView scrollView;
    public UIListView listView;


    public void OnPageSelect(int cellType)
    {
        int job = (MainCityModule.GetHero().info as CCharacterInfo_Fight).job;
        int sex = (MainCityModule.GetHero().info as CCharacterInfo_Fight).sex;
        var dic = ConfigManager.GetConfigData_Dic<ConfigData.EquipDisplayInfo>();
        var v = dic.GetEnumerator();

        List<ConfigData.EquipDisplayInfo> datas = new List<ConfigData.EquipDisplayInfo>();

        while (v.MoveNext())
        {
            ConfigData.EquipDisplayInfo info = v.Current.Value as ConfigData.EquipDisplayInfo;
            if (info.cellType == cellType)
            {
                datas.Add(info);
            }
        }
        listView.ClearAll();

        datas.Sort((ConfigData.EquipDisplayInfo a, ConfigData.EquipDisplayInfo b)=>
        {
            return a.id - b.id;
        });

        for (int i = 0; i < datas.Count; i++)
        {
            listView.AddData(new GMChangeAvatarData(cellType,datas[i]));
        }
        // Redraws the new rows and scrolls back to the start, so a page switch does not keep the
        // previous page's scroll offset.
        listView.UpdateNow();
        listView.mScrollView.ResetPosition();
    }
}
