/*
 * Plain configuration record for one avatar: resource urls, model and animation ids, attached
 * things and effects, display flags, scales and stance animation names. It holds no logic.
 */
using System.Collections.Generic;

/// <summary>
/// avatar配置
/// </summary>
public class AvatarCellInfo
{

    public List<string> allUrl; //为了衣服可以换，需要把部件全部配置

    
    public string resUrl;
    public string modelId;
    public string aniId;          //这个avatar默认的动作 后面支持点击播放
    public AvatarCell_Thing[] thingList;  //附加的物体

    public AvatarCell_Effect[] effectList;  //附加的特效

    public List<float> interfaceposition;
    public int type;//0 normal -1 skinmove  -2 skinmesh
    public int attachType;//0 append 1 main

    public float headY;
    public string body_Stand;
    public string body_move;

    public bool hideWing;
    public bool hideWeapon;
    public bool needAdaptGround;

    public float scale;
    public float uiScale;

    public string body_Stand_guest;
    public string body_move_guest;
}
