/*
 * Plain data holders for combat hits: locally detected skill and bullet hits, server hit data with
 * knock-back positions, and the per-target damage packet stored after a server message. None of
 * them has behaviour. Fields stay zero, false or null until the receiver fills them.
 */
using System.Collections.Generic;
using UnityEngine;
public class HitData
{
    // 技能id
    public int               skillId;
    // 攻击者
    public int               owner;
    // 被击者列表
    public List<int>  targetIds;
    // 按跳数算的命中id
    public int         hitId = 0;
}

//子弹碰撞数据
public class BulletHitData
{
    // 子弹
    public int bulletId;
    // 攻击者
    public int owner;
    // 被击者列表
    public List<int> targetIds;
    //球行进方向
    public Vector3 forward ;
    public Vector3 position ;
}

//---------------服务器通知-------------

//服务器攻击的碰撞数据
public class ServerHitData
{
    // 技能id
    public int               skillId;
    public int               hitEffectId;
    // 攻击者
    public int               owner;
    // 被击者列表
    public List<int>  targetIds;
    //受击者受击后需要击飞的地点
    public Dictionary<int, Vector3> dicBeakBackPos;
    // 按跳数算的命中id
    public int         hitId = 0;
}

//接收到服务器消息后，存储这个伤害包
public class NetHitData 
{
    public float    hitAngleY; //用于播放哪个方向的受击特效

    public long     fromId, toId;

    public int      skillId;

    public int      hitResultId;

    public float     damageNumber = 0;   // 受伤血量
    public Vector3  toPos;

    //击飞信息
    public bool hitBack = false;
    public Vector3 hitBackPos;
    public bool isDead = false;
    public bool is_force_hit = false;
    public bool is_dodge = false;

    public float target_hp = 0.0f;
    public bool    isFly = false;
    public bool     hasInjuredShow = false;
    public long bulletId = 0;            // 子弹id 0表示没有子弹
}
