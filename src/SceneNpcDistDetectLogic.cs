/*
 * Holds settings for nearby-NPC detection (a one-second stride and a squared range of 4, i.e. 2
 * units) and a cached NPC config id starting at -1.
 */
using UnityEngine;

/// <summary>
///     探测附近是否有可交互NPC
/// </summary>
public class SceneNpcDistDetectLogic : SceneLogicPart
{
    /// <summary>
    ///     探测频率
    /// </summary>
    private const float DETECT_TIME_STRIDE = 1f;

    /// <summary>
    ///     可交互范围平方
    /// </summary>
    private const float NPC_INTERACTION_RANGE_SQR = 4f;

    private float m_lastDetectTime;

    /// <summary>
    ///     最近的可交互NPC，用于缓存对比数据
    /// </summary>
    private int theNearestNpcCfgId_Cache = -1;

    public override void Update()
    {
        base.Update();
    }
}
