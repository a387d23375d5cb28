/*
 * Draws a link effect between successive points hit under the same attack key. Each hit adds a
 * point near the target's upper body. From the second hit on, an effect is stretched from the
 * previous point to the new one. Chains live in a static dictionary keyed by the caller's id. At
 * the start of each call, chains older than two seconds are moved into a reuse pool.
 */
using System.Collections.Generic;
using ConfigData;
using UnityEngine;

/// <summary>
/// 多目标受击特效工具
/// </summary>
public class HitFlashEffectUtil
{
    /// <summary>
    /// 最大历史攻击数据缓存时长
    /// </summary>
    const float FLASH_DATA_LIFE_TIME = 2;

    /// <summary>
    /// Active chains keyed by the id passed to hitFlash; each holds every position recorded for
    /// that key so far.
    /// </summary>
    static Dictionary<int, FlashData> flashEffectDic = new Dictionary<int, FlashData>();
    /// <summary>
    /// Expired FlashData objects waiting for reuse; taken from the end so removal does not shift
    /// the list.
    /// </summary>
    static List<FlashData> flashDataPool = new List<FlashData>();
    /// <summary>
    /// Scratch list of expired keys, needed because the dictionary cannot be changed while it is
    /// being enumerated.
    /// </summary>
    static List<int> helpRevmoveList = new List<int>();

    /// <summary>
    /// 受击显示特效
    /// </summary>
    /// <param name="id">为Attack设置的唯一id</param>
    /// <param name="pos"></param>
    /// <param name="hitEffId"></param>
    /// <param name="hitFlashEffId"></param>
    public static void hitFlash(int id, Vector3 pos, int hitEffId, int hitFlashEffId, Vector3 attackDir, BaseCharacter target)
    {
        // Expiring first means an id reused after two seconds starts a fresh chain instead of
        // linking to stale positions.
        ClearOldFlash();
        FlashData data;
        if (!flashEffectDic.TryGetValue(id, out data))
        {
            if (flashDataPool.Count > 0)
            {
                data = flashDataPool[flashDataPool.Count - 1];
                flashDataPool.RemoveAt(flashDataPool.Count - 1);
                data.Reset(id, hitEffId, hitFlashEffId);
            }
            else
            {
                data = new FlashData(id, hitEffId, hitFlashEffId);
            }
            flashEffectDic.Add(id, data);
        }
        //先显示一次特效。第二次开始创建持续特效
        if (data.posList.Count > 0)
        {
            // Later hits use the supplied position raised by 0.8 of headY; e.g. headY 2.5 lifts
            // the point by 2.
            Vector3 p = pos + new Vector3(0, target.info.headY * 0.8f, 0);
            data.posList.Add(p);
            CreateFlashEffect(data, target);
        }
        else
        {
            // The first hit only records a start point from the target's own transform; nothing is
            // drawn until a second point exists.
            data.posList.Add(target.cacheTransform.position + new Vector3(0, target.info.headY * 0.8f, 0));
        }
    }

    private static void ClearOldFlash()
    {
        if (flashEffectDic.Count <= 0)
            return;
        helpRevmoveList.Clear();
        using (var e = flashEffectDic.GetEnumerator())
        {
            while (e.MoveNext())
            {
                // Real time is used, so pausing or slowing game time does not delay expiry.
                if (e.Current.Value.createTime + FLASH_DATA_LIFE_TIME < Time.realtimeSinceStartup)
                {
                    flashDataPool.Add(e.Current.Value);
                    helpRevmoveList.Add(e.Current.Key);
                }
            }
        }
        for (int i = 0, max = helpRevmoveList.Count; i < max; ++i)
            flashEffectDic.Remove(helpRevmoveList[i]);
    }

    static void CreateFlashEffect(FlashData data, BaseCharacter target)
    {
        // Needs at least two points, which hitFlash ensures by calling this only after posList
        // already held one.
        Vector3 fromPos = data.posList[data.posList.Count - 2];
        Vector3 attackDir = data.posList[data.posList.Count - 1] - fromPos;
        // Two points under 0.01 apart draw nothing, which also avoids a zero-length look
        // direction.
        if (attackDir.magnitude <= 0.01f)
            return;
        EffectInfo effectInfo = ConfigManager.GetConfigData_ItemById<EffectInfo>(data.hitFlashEffId);
        BindInfo bindInfo;
        bindInfo = new BindInfo();
        bindInfo.FillData(effectInfo);
        bindInfo.position = fromPos;
        bindInfo.eulerAngle = Quaternion.LookRotation(attackDir.normalized).eulerAngles;
        if (string.IsNullOrEmpty(bindInfo.boneName))
        {
            bindInfo.boneName = "__FootBone";
        }
        EffectThing eff = EffectManager.ins.CreateEffectCommon(effectInfo.imgId, bindInfo, target);
        // Stretches local X by the gap between the points; e.g. points 3 apart give a scale of
        // (3,1,1).
        eff.transform.localScale = new Vector3(attackDir.magnitude, 1, 1);
        eff.SetAutoRecover();
    }
}
