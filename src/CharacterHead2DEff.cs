/*
 * Shows a looping effect over a character by handing it to a Follow3DObj, which follows the
 * character at head height plus a subclass offset, using the main camera and the UI camera.
 * BinderCharacter must be called before Create, because Create reads the binder's info. Subclasses
 * choose the effect through GetEffPath, and null means nothing is shown.
 */
using UnityEngine;

public class CharacterHead2DEff : MonoBehaviour
{
    string m_lastEffPath;
    protected Vector3 m_headOffset;
    protected EffectThing m_efThing;
    protected BaseCharacter m_binder;
    protected Follow3DObj m_followObj;

    protected virtual Vector3 GetAdjustOffset()
    {
        return Vector3.zero;
    }
    protected virtual string GetEffPath()
    {
        return null;
    }

    public void BinderCharacter(BaseCharacter binder, CCharacterInfo info)
    {
        m_binder = binder;
        m_headOffset = new Vector3(0, info.headY, 0) + GetAdjustOffset();
    }

    public void Create()
    {
        string customEffPath = GetEffPath();
        if (customEffPath == null)
        {
            return;
        }

        // A name different from the previous one first recovers the old effect and keeps this holder.
        if (!string.IsNullOrEmpty(m_lastEffPath) && !m_lastEffPath.Equals(customEffPath))
        {
            if (m_efThing != null)
            {
                m_efThing.Recover();
                m_efThing = null;
            }
        }

        CCharacterInfo info = m_binder.info;
        m_followObj = GetComponent<Follow3DObj>();
        if (m_followObj == null)
        {
            m_followObj = gameObject.AddComponent<Follow3DObj>();
        }

        m_lastEffPath = customEffPath;
        transform.localScale = Vector3.one;
        m_efThing = EffectManager.ins.CreateEffectByName(customEffPath);
        m_efThing.transform.SetParent(transform);
        m_efThing.transform.localScale = Vector3.one;
        m_efThing.transform.localPosition = Vector3.zero;
        m_efThing.transform.localRotation = Quaternion.identity;
        m_efThing.isLoop = true;
        m_efThing.Play();

        // For example, headY 2 with an adjust of (0, 1.15, 0) places the effect 3.15 above the
        // character.
        m_followObj.offset = new Vector3(0, info.headY, 0) + GetAdjustOffset();
        m_followObj.followTarget = m_binder.transform.gameObject;
        m_followObj.camera2D = GameVars.uiCamera;
        m_followObj.camera3D = GameVars.mainCamera;
        m_followObj.showObj = m_efThing.gameObject;

    }

    public void Destroy()
    {
        // Returns the effect to the pool and destroys this holder object; does nothing if Create
        // never made an effect.
        if (m_efThing != null)
        {
            m_efThing.Recover();
            DestroyObject(gameObject);
        }
    }
}
