/*
 * Graphics quality settings: three levels, bit-valued setting items, equip ids and a command
 * contract with init, state-change and parameter calls.
 */
using UnityEngine;

public enum GameQualityLevel
{
    QUALITY_LEVEL_MIN = 0,
    QUALITY_LEVEL_THIRD = 1,
    QUALITY_LEVEL_MAX = 2,
}

/// <summary>
/// Each item is a distinct power of two, so items combine into one mask: shadow plus monster
/// display gives 2 + 512 = 514.
/// </summary>
public enum GameQualityItem
{
    QUALITY_ITEM_OUT_LINE = 1,      //描边效果

    QUALITY_ITEM_SHADOW = 2,          //阴影效果

    QUALITY_ITEM_PPI = 4,              //PPI效果

    QUALITY_ITEM_QUALITY = 8,          //游戏画质

    QUALITY_ITEM_OTHERS_EFFECT = 16,   //他人特效

    QUALITY_ITEM_FIELD_VIEW = 32,      //可视范围

    QUALITY_ITEM_OTHERS_PLAYER = 64,             //他人玩家显示

    QUALITY_ITEM_FACTION_PLAYER = 128,           //公会成员显示

    QUALITY_ITEM_TEAM_PLAYER = 256,              //队伍成员显示

    QUALITY_ITEM_MONSTER = 512,                  //怪物显示

    QUALITY_ITEM_SHOW_DROP_ITEM = 1024,          //屏幕上显示掉落的装备

    QUALITY_ITEM_LIMIT_HDR = 2048,               //禁用HDR lut

    QUALITY_ITEM_OTHERS_TITLE = 4096,            //他人称号显示
}

/// <summary>
/// Shares two member names with GameQualityLevel, but with values 9 and 11 instead of 1 and 2.
/// </summary>
public enum GameQualityEquip
{
    EQUIP_TITLE = 1,
    QUALITY_LEVEL_THIRD = 9,
    QUALITY_LEVEL_MAX = 11,
}

public interface IGameQualityCommand
{
    void InitCommand();
    void OnStateChange();
    void OnStateChange(float param);
    float GetItemParam();
}
