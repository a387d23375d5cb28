/*
 * Holds one bullet's spawn data: owner hero, ids, spawn position and heading, locked target,
 * whether the local player created it, and its shoot config.
 */
using UnityEngine;

public class BulletThingInfo
{
    public uint heroId;
    public uint id;
    public Vector3 pos;
    public Vector3 fight_heroPos;
    public int temp_Id;
    public float angle;
    /// <summary>
    /// 敲定的目标ID
    /// </summary>
    public uint fight_TargetId;
    /// <summary>
    /// 不追踪的敲定目标坐标
    /// </summary>
    public Vector3 fight_tPosition;
    /// <summary>
    /// 是不是主角生成的
    /// </summary>
    public bool isLocal;
    public string hitSound;
    public PBFightConfig.EData_ShootBullet data;
}
