/*
 * Shows a dropped item as a model standing at its spawn position and angle, with an optional
 * looping effect, and keeps a static count of such objects.
 */
using UnityEngine;

public class DropItemModelCharacter : SimpleCharacter
{
    /// <summary>
    /// Counts live GameObjects: Start adds one and OnDestroy subtracts one, so removal to the pool
    /// without a destroy leaves the count unchanged.
    /// </summary>
    public static int simpleModelCount = 0;
    public EffectThing effect;
    /// <summary>
    /// A static scratch vector shared by all instances; only its y is set, from info.angle, before
    /// each LookAtEuler.
    /// </summary>
    static Vector3 lookEuler = Vector3.zero;

    void Start()
    {
        simpleModelCount += 1;

    }

    void OnDestroy()
    {
        simpleModelCount -= 1;
    }

    public override void OnRemoveFromScene()
    {
        base.OnRemoveFromScene();
        if (effect != null)
        {
            effect.Recover();
        }
        effect = null;
    }

    public override void Init()
    {
        base.Init();
        CreateModel(info.modelID, info.anID);
        SetPosition(info.pos.x, info.pos.z);

        lookEuler.y = info.angle;
        this.LookAtEuler(lookEuler);
        this.Play("Stand");
    }

    public void AddEffectToSelf(string key)
    {
        // A null or empty key adds nothing.
        if (string.IsNullOrEmpty(key))
        {
            return;
        }
        effect = EffectManager.ins.CreateEffectByName(key);
        effect.isLoop = true;
        effect.transform.parent = gameObject.transform;
        effect.Play();
    }

    #region 方便观战的部分
    protected override int UpdateAvatarShow()
    {
        int layer = base.UpdateAvatarShow();
        if (effect != null)
        {
            BaseCharacter.ChangeAllLayer(effect.transform, layer, layer == GameLayer.AVATAR_HIDE);
        }
        if (container != null)
        {
            BaseCharacter.ChangeAllLayer(container.transform, layer, layer == GameLayer.AVATAR_HIDE);
        }
        return layer;
    }
    #endregion
}
