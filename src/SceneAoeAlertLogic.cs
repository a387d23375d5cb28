/*
 * Shows area-attack warning markers in the scene and removes them when they expire, when their
 * owner character is removed, or when the part is cleared. Each ReleaseAoeAlert gets its own
 * GameObject under SceneLogicElementCacheRoot, carrying an AoeAlertEffectContainer and stored
 * under a client-made key. Update ticks every container and drops those whose OnUpdate returns
 * true. The RemoveCharacter scene event drops those whose objID matches the removed character.
 * Every removal goes through OnRemoveAlert.
 */
using System;
using System.Collections.Generic;
using ConfigData;
using UnityEngine;
using map;

/// <summary>
/// 场景 aoe
/// </summary>
public class SceneAoeAlertLogic : SceneLogicPart
{
  
    /// <summary>
    /// Static and shared by all instances, so keys keep counting down across scenes (-1, -2, -3 and
    /// so on) and never repeat.
    /// </summary>
    private static long DeadBodyID = -1;
    private Dictionary<long, AoeAlertEffectContainer> aoeDic = new Dictionary<long, AoeAlertEffectContainer>();

    /// <summary>
    /// Scratch list of keys to remove; it exists so removals happen only after enumeration of
    /// aoeDic has ended.
    /// </summary>
    private List<long> pool = new List<long>();
    public override void Init(BaseSceneLogic baseSceneLogic)
    {
        base.Init(baseSceneLogic);
        BaseSceneLogic.sceneEventDispatcher.AddEventListener("SceneLogic_Event_RemoveCharacter", HandlerRemoveCharacter);
    }

    public void OnAddAlertToScene(ReleaseAoeAlert aoeAlert)
    {
        //q版角色非法id造成aoeAlert的objId == 0
        long actualObjId = aoeAlert.objID;       
        // Both branches take the next counter value, so the key never depends on objID; an alert
        // with objID 0 still gets a unique key such as -1.
        if (aoeAlert.objID > 0)
        {
            actualObjId = DeadBodyID--;
        }
        else
        {
            actualObjId = DeadBodyID--;
        }

        // The key is part of the name, as in aoeAlert:-3, so each marker can be told apart in the
        // hierarchy.
        GameObject empty = new GameObject("aoeAlert:"+actualObjId);
        empty.transform.SetParent(SceneLogicElementCacheRoot.transform);

        AoeAlertEffectContainer eftContainer = empty.AddComponent<AoeAlertEffectContainer>();
        eftContainer.Init(aoeAlert);
        
        // Add cannot meet a duplicate key here, because each key comes from the decrementing
        // counter.
        aoeDic.Add(actualObjId, eftContainer);
    }
    
    public override void Update()
    {
        base.Update();
        if (aoeDic.Count > 0)
        {
            pool.Clear();
            foreach (var alert in aoeDic)
            {
                // A true result marks the alert as expired. It is only queued here, because
                // removing during the foreach would invalidate the enumerator.
                bool remove = alert.Value.OnUpdate();
                if (remove)
                {
                    pool.Add(alert.Key);
                }
            }

            if (pool.Count > 0)
            {
                for (int i = 0, count = pool.Count; i < count; i++)
                {
                    OnRemoveAlert(pool[i]);
                }
            }
        }
    }
    
    // 角色消失时，移除alert列表对应项（这步是为了防止战斗时，角色换场景不及时导致报错）
    private void HandlerRemoveCharacter(UEventData eventData)
    {
        // The event data is converted to uint and then widened to long for the comparison with
        // each container's objID.
        var id = Convert.ToUInt32(eventData.data);
        OnRemoveObjAlert(id);
    }

    private void OnRemoveObjAlert(long id)
    {
        if (aoeDic.Count > 0)
        {
            pool.Clear();
            foreach (var alert in aoeDic)
            {
                if ((long)alert.Value.objID == id)
                {
                    pool.Add(alert.Key);
                }
            }

            if (pool.Count > 0)
            {
                for (int i = 0, count = pool.Count; i < count; i++)
                {
                    OnRemoveAlert(pool[i]);
                }
            }
        }
    }
    
    private void OnRemoveAlert(long id)
    {
        AoeAlertEffectContainer tempAoe;
        if (aoeDic.TryGetValue(id, out tempAoe))
        {
            // Unlinked from the table before teardown. DestroyImmediate frees the object within
            // the same call, not at the end of the frame as Destroy would.
            aoeDic.Remove(id);
            tempAoe.OnRemoveFromScene();
            UnityEngine.Object.DestroyImmediate(tempAoe.gameObject);
        }
    }
    
    public override void Clear()
    {
        // Every key is collected first, then each alert is removed through the same path used for
        // expiry.
        base.Clear();
        
        if (aoeDic.Count > 0)
        {
            pool.Clear();
            foreach (var alert in aoeDic)
            {
                pool.Add(alert.Key);
            }
            if (pool.Count > 0)
            {
                for (int i = 0, count = pool.Count; i < count; i++)
                {
                    OnRemoveAlert(pool[i]);
                }
            }
        }
    }
}
