/*
 * Forces the render queue of every renderer under this object, inactive ones included, to a chosen
 * depth. The check runs each LateUpdate, but materials are only rewritten when the target changes
 * or Invalidate was called.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIDepthSet : MonoBehaviour
{
    public int depth;

    public UIPanel uiPanel;

    int curDepth;

    bool isInvalidate;

    List<Renderer> rendererList = new List<Renderer>();

    void Start()
    {
    }

    void LateUpdate()
    {
        UpdateDepth();
    }

    public void Invalidate() 
    {
        isInvalidate = true;
    }

    void UpdateDepth()
    {
        int target;
        if (uiPanel != null)
        {
            // The depth is relative to the panel's starting queue; for example, 3000 plus 5 gives
            // 3005. Without a panel, depth is used as an absolute queue.
            target = uiPanel.startingRenderQueue + depth;
        }
        else 
        {
            target = depth;
        }
        if (target == curDepth && !isInvalidate)
        {
            return;
        }
        isInvalidate = false;
        curDepth = target;
        // This fills the reused list in place rather than allocating a new array each time.
        GetComponentsInChildren<Renderer>(true, rendererList);
        if (rendererList.Count == 0)
        {
            // With no renderers the new target is still recorded, so later frames skip until the
            // target changes or Invalidate is called.
            return;
        }
        for (int i=0; i<rendererList.Count; i++)
        {
            // Reading .material gives each renderer its own material instance before the queue is
            // set.
            rendererList[i].material.renderQueue = curDepth;
        }
        rendererList.Clear();
        if (uiPanel == null)
        {
            // With no panel the target can never change, so the component switches itself off
            // after the first successful write.
            enabled = false;
        }
    }
}
