/*
 * On Start, gives every Renderer under this object a MaterialPropertyBlock and then disables
 * itself; the same pass can be run from the context menu.
 */
using UnityEngine;

public class SceneGrassAutoInstance : MonoBehaviour
{
    [SerializeField]
    private int instanceCount = 200;

    private void Start()
    {
        AutoSetInstance();
        enabled = false;
    }

    [ContextMenu("AutoSetInstance")]
    public void AutoSetInstance()
    {
        Renderer[] renders =  gameObject.GetComponentsInChildren<Renderer>();
        Debug.Log("meshRenderers count : " + renders.Length);
        MaterialPropertyBlock matB = new MaterialPropertyBlock();
        for(int i=0; i< renders.Length; ++i)
        {
            // A fresh block every instanceCount renderers, so with the default of 200 renderers
            // 0–199 share one block and 200–399 the next.
            if (i % instanceCount == 0)
            {
                matB = new MaterialPropertyBlock();
            }
            var render = renders[i];
            render.SetPropertyBlock(matB);
        }
    }

    void Update()
    {

    }
}
