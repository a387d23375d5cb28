/*
 * Creates and removes the effects of NPC story steps and keeps each in a static pool keyed by object
 * ID, which NpcActionNode reads through GetEffect. Operate type 1 creates the named effect at its
 * born position; any other type stops and disposes the pooled effect with that ID.
 */
using System.Collections.Generic;
using com.zalrivia.proto;
using UnityEngine;

public class NpcOperateObjectNode : INodeAction
{
    private static Dictionary<int, UEffectMovie> pool = new Dictionary<int, UEffectMovie>();

    public void SetNodeAndStart(NodeProto node)
    {
        OperateObjectProto proto = node.operateObject;
        if (proto.operateType == 1)
        {
            EffectThing effect = EffectManager.ins.CreateEffectByName(proto.objectName);
            if (proto.bornPos.Count >= 3)
            {
                effect.transform.localPosition = new Vector3(proto.bornPos[0], proto.bornPos[1], proto.bornPos[2]);
            }
            if (!pool.ContainsKey(proto.objectID))
            {
                pool.Add(proto.objectID, effect);
            }
            effect.Play();
        }
        else
        {
            UEffectMovie effect;
            if (pool.TryGetValue(proto.objectID, out effect))
            {
                pool.Remove(proto.objectID);
                if (effect != null)
                {
                    effect.Stop();
                    effect.Dispose();
                }
            }
        }
    }

    public static UEffectMovie GetEffect(int effId)
    {
        UEffectMovie eff = null;
        pool.TryGetValue(effId, out eff);
        return eff;
    }

    public void Dispose()
    {
    }
}
