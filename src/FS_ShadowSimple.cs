/*
 * A round blob shadow under its object, girth wide, faded by alphaScale and lifted
 * shadowHoverHeight above the ground found on layerMask. NowUpdate, and every LateUpdate while
 * enabled, finds where the blob lies under the object; nothing here draws it.
 */
using UnityEngine;

public class FS_ShadowSimple : MonoBehaviour
{
    public float girth = 1f;
    public float alphaScale = 1f;
    public float shadowHoverHeight = 0.2f;
    public LayerMask layerMask = ~0;

    // Where the blob lies and whether ground was found under the object.
    Vector3 shadowPoint;
    bool onGround;

    public void NowUpdate()
    {
        RaycastHit hit;
        onGround = Physics.Raycast(transform.position + Vector3.up * girth, Vector3.down, out hit, Mathf.Infinity, layerMask);
        shadowPoint = onGround ? hit.point + hit.normal * shadowHoverHeight : transform.position;
    }

    void LateUpdate()
    {
        NowUpdate();
    }
}
