/*
 * Creates and removes cutscene effects, and forwards other object operations as a notification.
 * Operate type 1 creates an effect, optionally bound to a bone on a character, then places,
 * rotates and scales it, parents it to the things container when it is unbound, and stores it in a
 * static pool keyed by object ID. Any other operate type stops and disposes the pooled effect with
 * that ID. The pool is shared by every node and by AniActionNode through GetEffect. Entries leave
 * it when an effect ends, when removed by ID, or through RemoveAllEffect.
 */
using System.Collections.Generic;
using UnityEngine;
using com.zalrivia.proto;

public class AniOperateObjectNode : INodeAction
{
    /// <summary>
    /// Effects with object ID 0 get keys counting down from int.MaxValue, so each one gets its own
    /// pool key.
    /// </summary>
    static int effect_help_id = int.MaxValue;
    static Dictionary<int, UEffectMovie> pool = new Dictionary<int, UEffectMovie>();
    /// <summary>
    /// Shared scratch objects, overwritten on every call.
    /// </summary>
    private static Vector3 helpVec3 = new Vector3();
    private static BindInfo m_bindInfo = new BindInfo();

    public void SetNodeAndStart(com.zalrivia.proto.NodeProto node)
    {
        if (node.operateObject.objectType == com.zalrivia.proto.KindsType.OperateEffect)
        {
            this.OnOperateEffect(node);
        }
        else
        {
            AppFacade.instance.SendNotification(ModuleCommandConst.ANIMATION_OPERATE_ONE_OBJECT, node.operateObject);
        }
    }

    void OnOperateEffect(com.zalrivia.proto.NodeProto node)
    {
        if (node.operateObject.operateType == 1)
        {
            EffectThing effect = null;
            //创建一个特效的逻辑
            int index = node.operateObject.objectID;
            if (index == 0)
            {
                index = effect_help_id;
                effect_help_id -= 1;
            }
            // Binding needs a positive body ID whose character exists; otherwise the effect is
            // created unbound in the scene.
            if(node.operateObject.bindBodyId > 0 && CreateBindInfo(node.operateObject))
            {
                //挂接到人或者对象身上
                BaseCharacter user = AnimationModule.ins.ThingsContainer.GetCharacter(node.operateObject.bindBodyId);
                effect  = EffectManager.ins.CreateEffectCommon(node.operateObject.objectName,m_bindInfo,user);
            }
            else
            {
                //挂接在scene上
                effect = EffectManager.ins.CreateEffectByName(node.operateObject.objectName);
            }

            if (!effect)
            {
                return;
            }
            //位置相关
            if (node.operateObject.bornPos.Count >= 3)
            {
                // The born position applies only when it has at least three values. It is local to
                // the parent the effect has at this point, because reparenting happens below.
                effect.gameObject.transform.localPosition = new Vector3(node.operateObject.bornPos[0],
                    node.operateObject.bornPos[1], node.operateObject.bornPos[2]);
            }
            if (effect)
            {
                // An all-zero rotation leaves the rotation as created; any non-zero component
                // applies the full euler angles.
                if (node.operateObject.bornDirX != 0 || node.operateObject.bornDirY != 0 || node.operateObject.bornDirZ != 0)
                {
                    helpVec3.x = node.operateObject.bornDirX;
                    helpVec3.y = node.operateObject.bornDirY;
                    helpVec3.z = node.operateObject.bornDirZ;
                    effect.gameObject.transform.localRotation = Quaternion.Euler(helpVec3);
                }
            }
            // Zero scale keeps the effect's own scale; for example, 2 gives a uniform scale of 2.
            if (effect && node.operateObject.baseScale != 0)
            {
                helpVec3.x = node.operateObject.baseScale;
                helpVec3.y = node.operateObject.baseScale;
                helpVec3.z = node.operateObject.baseScale;
                effect.gameObject.transform.localScale = helpVec3;
            }

            // When the effect ends, OnPlayerEnd destroys it and removes its pool entries.
            effect.fnPlayEnd = OnPlayerEnd;
            // An entry already under this key is kept, so a second effect with a reused ID is not
            // stored in the pool.
            if (!pool.ContainsKey(index))
            {
                pool.Add(index, effect);
            }
            // A body ID of -100, or any other non-positive value, puts the effect under the things
            // container; bound effects keep the parent they were given at creation.
            if (node.operateObject.bindBodyId == -100)
            {
                //direct add to scene
                effect.gameObject.transform.parent = AnimationModule.ins.ThingsContainer.thingContainer;
            }
            else if(node.operateObject.bindBodyId <= 0)
            {
                effect.gameObject.transform.parent = AnimationModule.ins.ThingsContainer.thingContainer;
            }
            // Puts the root on the animation layer here, and all children after Play.
            effect.gameObject.layer = LayerMask.NameToLayer(BattleTools.layer_Animation);
            // lifeTime is in milliseconds, so 2500 gives 2.5 seconds. A negative value makes the
            // effect loop, and zero keeps the effect's own setting.
            if (node.operateObject.lifeTime > 0)
            {
                effect.maxLifeTime = node.operateObject.lifeTime / 1000.0f;
            }
            else if (node.operateObject.lifeTime < 0)
            {
                effect.isLoop = true;
            }
            effect.Play();
            NGUITools.SetChildLayer(effect.transform, LayerMask.NameToLayer(BattleTools.layer_Animation));
            return;
        }

        // Any operate type other than 1 removes the effect stored under the node's object ID.
        if (pool.ContainsKey(node.operateObject.objectID))
        {
            UEffectMovie effect = pool[node.operateObject.objectID];
            pool.Remove(node.operateObject.objectID);
            if (effect != null)
            {
                effect.Stop();
                effect.Dispose();
            }
        }

    }

    /// <summary>
    /// Fills the shared bind info with the bone name, a zero offset and unit scale; returns false
    /// when the character is absent.
    /// </summary>
    bool CreateBindInfo(OperateObjectProto proto)
    {
        if(AnimationModule.ins.ThingsContainer.GetCharacter(proto.bindBodyId) == null)
        {
            return false;
        }
        m_bindInfo.boneName = proto.bindBoneName;
        m_bindInfo.position = Vector3.zero;
        m_bindInfo.scale = Vector3.one;
        return true;
    }

    static void OnPlayerEnd(UEffectMovie obj)
    {
        // Collects keys first, because a dictionary cannot be changed while it is being
        // enumerated; every key that maps to the ending effect is removed.
        removeList.Clear();
        foreach (var keyVal in pool)
        {
            int key = keyVal.Key;
            if (pool[key] == obj)
            {
                removeList.Add(key);
                obj.Stop();
                GameObject.Destroy(obj.gameObject);
            }
        }

        for (int i = 0, l = removeList.Count; i < l; i++)
        {
            pool.Remove(removeList[i]);
        }
    }

    static List<int> removeList = new List<int>();

    public static UEffectMovie GetEffect(int objId)
    {
        if (pool.ContainsKey(objId))
        {
            return pool[objId];
        }
        return null;
    }

    /// <summary>
    /// Destroys every pooled effect and empties the pool; null entries are skipped.
    /// </summary>
    public static void RemoveAllEffect()
    {
        removeList.Clear();
        foreach (var keyVal in pool)
        {
            int key = keyVal.Key;
            UEffectMovie effect = pool[key];
            if (effect != null)
            {
                effect.Stop();
                GameObject.Destroy(effect.gameObject);
            }
        }
        pool.Clear();
    }

    public void Dispose()
    {

    }
}
