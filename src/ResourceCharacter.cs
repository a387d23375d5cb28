/*
 * Keeps a shared count of live resource nodes, raised in Start and lowered in OnDestroy. Callers
 * can fade the avatar's color and toggle one looping pooled effect, parented to the node and kept
 * on the same render layer as the avatar.
 */
using UnityEngine;

public class ResourceCharacter : SimpleCharacter
{

    public static int resourceCount = 0;

    EffectThing effectThing = null;

    protected void Start()
    {
        resourceCount += 1;
    }

    /// <summary>
    /// Kept as a field so SetAlpha changes only alpha, reusing white RGB each call.
    /// </summary>
    Color color = Color.white;

    public bool IsValid()
    {
        return true;
    }

    protected void OnDestroy()
    {
        resourceCount -= 1;
    }

    /// <summary>
    /// The empty override means SimpleCharacter.Update and its UpdateAngle never run for resource
    /// nodes.
    /// </summary>
    protected override void Update()
    {
        
    }

    public void SetAlpha(float alpha)
    {
        color.a = alpha;
        avatarControl.avatarMaterial.SetColor(color);
    }

    public void ShowEffect(bool show, int effectId = 0)
    {
        // The null checks make repeated calls harmless: showing twice keeps one effect, hiding
        // with none does nothing.
        if (show && effectThing == null)
        {
            effectThing = EffectManager.ins.CreateEffectCommon(effectId, this, true);
            effectThing.isLoop = true;
            effectThing.transform.parent = this.gameObject.transform;
            effectThing.Play();
        }
        else if (!show && effectThing != null)
        {
            EffectManager.ins.RecoverEffect(effectThing);
            effectThing = null;
        }
    }

    protected override int UpdateAvatarShow()
    {
        var layer = base.UpdateAvatarShow();
		if(effectThing!=null)
		{
		    BaseCharacter.ChangeAllLayer(effectThing.transform, layer, layer == GameLayer.AVATAR_HIDE);
		}
        if(container!=null)
		{
		    BaseCharacter.ChangeAllLayer(container.transform, layer, layer == GameLayer.AVATAR_HIDE);
		}

        return layer;
    }
}
