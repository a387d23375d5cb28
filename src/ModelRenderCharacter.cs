/*
 * Shows a character model in a UI model view: RenderModel runs the base setup, builds the model
 * and plays Stand. Model effects are attached as looping effects. When a UIModelRender parent
 * exists, each effect also gets a UIEffectWidget with a depth one above that parent's depth.
 */
using UnityEngine;
using ConfigData;

/// <summary>
/// 模型渲染角色
/// </summary>
public class ModelRenderCharacter : SimpleCharacter
{
    public void RenderModel(string modelID, string anID, int hairId = 0)
    {
        base.Init();
        CreateModel(modelID, anID, hairId);

        Play(ActName.Stand);
    }

    public override void ImpactModelEffects(herotemplate tdata)
    {
        var comp = GetComponentInParent<UIModelRender>();

        if (tdata != null && tdata.modelEffIds != null && tdata.modelEffIds.Count > 0)
        {
            for (int ii = 0, max = tdata.modelEffIds.Count; ii < max; ii++)
            {
                var effid = tdata.modelEffIds[ii];
                // Effect IDs of 0 or below are skipped.
                if (effid > 0)
                {
                    var eff = EffectManager.ins.CreateEffectCommon(effid, this);
                    eff.isLoop = true;

                    if (comp != null)
                    {
                        // After the depth is set, the widget is switched off and on and its cache
                        // reset. An effect that has not loaded yet resets the cache again from its
                        // load callback.
                        var p = NGUITools.AddMissingComponent<UIEffectWidget>(eff.gameObject);
                        p.depth = comp.depth + 1;
                        p.enabled = false;
                        p.enabled = true;
                        p.ResetCache();

                        if (!eff.isLoaded)
                        {
                            eff.fnLoaded += (UEffectMovie m) =>
                            {
                                p.ResetCache();
                            };
                        }
                    }
                }
            }
        }
    }

    // inheritDoc
    protected override int UpdateAvatarShow()
    {
        int layer = base.UpdateAvatarShow();

        if (container != null) BaseCharacter.ChangeAllLayer(container.transform, layer, layer == GameLayer.AVATAR_HIDE);

        return layer;
    }
}
