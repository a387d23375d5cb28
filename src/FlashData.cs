/*
 * Holds one hit effect's ids, its hit positions and the unscaled time it was made. Reset refills
 * an existing instance, restamps the time and clears posList so the instance can be used again.
 */
using System.Collections.Generic;
using UnityEngine;

public class FlashData
{
    public int id;
    public int hitEffId;
    public int hitFlashEffId;
    public float createTime;
    public List<Vector3> posList = new List<Vector3>();

    public FlashData()
    {
        createTime = Time.realtimeSinceStartup;
    }

    public FlashData(int id, int hitEffId, int hitFlashEffId)
    {
        this.id = id;
        this.hitEffId = hitEffId;
        this.hitFlashEffId = hitFlashEffId;
        createTime = Time.realtimeSinceStartup;
    }

    public void Reset(int id, int hitEffId, int hitFlashEffId)
    {
        this.id = id;
        this.hitEffId = hitEffId;
        this.hitFlashEffId = hitFlashEffId;
        createTime = Time.realtimeSinceStartup;
        posList.Clear();
    }
}
