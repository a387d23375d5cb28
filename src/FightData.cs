/*
 * Holds the inputs of one skill cast as a reusable object: positions, facing, launcher, target,
 * bullet and play id. Clear resets it and CopyTo fills another instance.
 */
using UnityEngine;

public class FightData
{
    //技能ID
    public int skillId = 0;
    //起始点位置
    public Vector3 sPosition;
    //起始朝向
    public Vector3 lookEuler;
    //发射物体的ID
    public uint launchId = 0;
    //目标位置
    public Vector3 tPosition;
    //目标ID
    public uint targetId = 0;
    //子弹id
    public uint bulletId = 0;
    //鼠标坐标（110客户端提供）
    public Vector3 mPosition = Vector3.zero;
    //技能播放速度
    public float rate = 1f;
    //fight中的playId
    public int  playID = 0;

    /// <summary>
    /// rate returns to its default of 1 rather than 0.
    /// </summary>
    public void Clear()
    {
        skillId = 0;
        playID = 0;
        launchId = 0;
        targetId = 0;
        bulletId = 0;
        rate = 1f;
        sPosition = Vector3.zero;
        lookEuler = Vector3.zero;
        tPosition = Vector3.zero;
        mPosition = Vector3.zero;
    }

    /// <summary>
    /// Copies every field except rate, which keeps whatever value the destination already has.
    /// </summary>
    public void CopyTo(FightData data)
    {
        data.skillId = skillId;
        data.sPosition = sPosition;
        data.lookEuler = lookEuler;
        data.launchId = launchId;
        data.tPosition = tPosition;
        data.targetId = targetId;
        data.bulletId = bulletId;
        data.mPosition = mPosition;
        data.playID = playID;
    }
}
