/*
 * Base for skill events that share one ShareActData. Subclasses act in Start and Update, and in
 * every subclass here a true result from Update keeps the event running. Done releases both data
 * references.
 */
using PBFightConfig;
using UnityEngine;

public abstract class AEvent_Base
{
    public ShareActData shareData;
    public PBSkillEventData eventData;
    public int type;
    public bool ignoreWaitEnd;//忽略等待结束
    
    public virtual void Start() { }
    public virtual bool Update(float sectionTime, float deltaTime) { return false; }

    /// <summary>
    /// Moves the owner by v, first rotated to the owner's facing when useLocalDirection is set.
    /// With no controller, or when needCollider is false, the owner is placed directly instead of
    /// going through CharacterController.Move.
    /// </summary>
    protected void MoveThing(Vector3 v, bool useLocalDirection = true, bool needCollider = true)
    {
        if (v == Vector3.zero)
            return;

        IFightThing fc = shareData.owner;
        CharacterController cc = fc.characterController;
        //坐标是相对local
        if (useLocalDirection)
        {
            v = fc.transform.rotation * v;
        }

        if (cc == null || !needCollider)
        {
            fc.transform.position += v;
            return;
        }
        cc.Move(v);
    }

    public void SetSectionDone()
    {
        shareData.isSectionDone = true;
    }


    public virtual bool IsDone(float sectionTime) { return true; }

    public virtual void Done()
    {
        shareData = null;
        eventData = null;
    }

}
