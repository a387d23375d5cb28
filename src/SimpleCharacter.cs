/*
 * Gives a character a child container, created in Awake with identity local position, rotation and
 * scale, that roots both the avatar model and the effect logic, so CreateModel must run after
 * Awake. Scaling is applied to the container, and bone lookups fall back to the character's own
 * transform.
 */
using System;
using UnityEngine;

public class SimpleCharacter : BaseCharacter
{
    public GameObject container;

    public AvatarControl avatarControl;

    private void Awake()
    {
        container = new GameObject("container");
        container.transform.parent = gameObject.transform;
        container.transform.localPosition = Vector3.zero;
        container.transform.localRotation = Quaternion.identity;
        container.transform.localScale = Vector3.one;
    }

    public void CreateModel(string bodyKey, string aniId = null, int hairId = 0)
    {
        effectLogic = MainCityModule.objectPool.CreateObject<EffectLogic>();
        effectLogic.owner = this;
        effectLogic.rootTrans = container.transform;
        // An empty key skips the avatar, leaving avatarControl null so Play does nothing and
        // FindBone returns the root transform.
        if (!string.IsNullOrEmpty(bodyKey))
        {
            // Animation support is requested only when an animation id is given.
            avatarControl = AvatarControl.Create(!string.IsNullOrEmpty(aniId));
            avatarControl.objRoot = container;
            avatarControl.effectLogic = effectLogic;
            // A key of "null" in any case, such as "NULL", still creates the avatar control but
            // loads no main model.
            if (bodyKey.ToLower() != "null")
                avatarControl.CreateMain(UrlManager.GetBodyPath(bodyKey), aniId,hairId);
        }
        ImpactModelEffects();
    }

    public override void UpdateScale(float f)
    {
        base.UpdateScale(f);
        // For example, a base scale of one and f of 2 gives a container scale of 2.
        container.transform.localScale = baseLocalScale * f;
    }

    public virtual void Play(string actName, Action fnPlayEnd = null)
    {
        if (avatarControl != null)
        {
            avatarControl.Play(actName, fnPlayEnd, 0f);
        }
    }

    protected override void Update()
    {
        base.Update();
        UpdateAngle();

    }

    public override Transform FindBone(string name)
    {
        if (name == "__FootBone")
            return transform;
        if (avatarControl == null)
            return transform;
        return avatarControl.FindBone(name);
    }


}
