/*
 * Lets other code swap the material on this object's mesh, and turns its box collider into a
 * trigger. Start must run first, because it caches the MeshRenderer; CanBeSet reports whether that
 * worked. The collider is changed only when both a MeshRenderer and a BoxCollider exist, and
 * TriggerObject falls back to this object.
 */
using UnityEngine;

public class SceneTransparentOcclusion : MonoBehaviour
{
    private MeshRenderer m_meshRender;
    private BoxCollider m_boxCollider;
    public GameObject m_trigerObject;

    private void Start()
    {
        if (m_trigerObject == null)
        {
            m_trigerObject = this.gameObject;
        }

        m_meshRender = this.GetComponent<MeshRenderer>();
        if (m_meshRender == null) return;

        m_boxCollider = this.GetComponent<BoxCollider>();
        if (m_boxCollider == null) return;

        m_boxCollider.isTrigger = true;
    }

    public void SetMat(Material mat)
    {
        if (m_meshRender == null || mat == null) return;

        m_meshRender.material = mat;
        m_meshRender.sharedMaterial = mat;
    }

    public bool CanBeSet
    {
        get { return m_meshRender != null; }
    }

    public GameObject TriggerObject
    {
        get 
        {
            if (m_trigerObject == null)
            {
                return this.gameObject;
            }
            return m_trigerObject;
        }
    }
}
