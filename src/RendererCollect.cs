/*
 * Holds every Renderer under this object, including inactive ones, gathered from the context menu.
 */
using UnityEngine;

public class RendererCollect : MonoBehaviour
{
    public Renderer[] renderList;
    void Start()
    {
    }

    void Update()
    {

    }

    [ContextMenu("ColloctAll")]
    public void ColloctAll()
    {
        renderList = gameObject.GetComponentsInChildren<Renderer>(true);
    }
}
