/*
 * A widget that takes a draw call of its own, so the 3D renderers under it (models, particles)
 * can be drawn between the UI draw calls. The panel reserves m_renderQLen render queues after the
 * widget's queue for their materials; with m_needBatch the widget batches with its neighbours
 * instead. needUpdateMats reports whether the child materials must be re-sorted (a forced update,
 * a new set of renderers or a moved queue) and UpdateSubMaterials orders them from the draw call's
 * queue. LateUpdate re-sorts every frame only while m_forceUpdateMats is set.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIFilterDCWidget : UIWidget
{
    /// <summary>
    /// Render queues kept free after this widget's draw call for the child materials.
    /// </summary>
    public int m_renderQLen = 1;
    public bool m_needBatch = false;
    public bool m_needClipChild = false;
    public bool m_forceUpdateMats = false;

    private List<Renderer> m_renderers = new List<Renderer>();
    private int m_matsQueue = -1;

    public bool needUpdateMats(out List<Renderer> renderers)
    {
        List<Renderer> now = new List<Renderer>(GetComponentsInChildren<Renderer>(true));
        bool changed = m_forceUpdateMats || now.Count != m_renderers.Count;
        for (int i = 0; !changed && i < now.Count; i++)
        {
            changed = now[i] != m_renderers[i];
        }
        if (drawCall != null && drawCall.renderQueue != m_matsQueue)
        {
            changed = true;
        }
        m_renderers = now;
        renderers = now;
        return changed;
    }

    public void UpdateSubMaterials()
    {
        if (drawCall == null)
        {
            return;
        }
        List<Renderer> renderers;
        needUpdateMats(out renderers);
        List<Material> mats = new List<Material>();
        for (int i = 0; i < renderers.Count; i++)
        {
            mats.AddRange(renderers[i].sharedMaterials);
        }
        mats.RemoveAll(m => m == null);
        // Materials keep their order: equal queues stay equal, each higher one takes the next queue.
        mats.Sort((a, b) => a.renderQueue - b.renderQueue);
        m_matsQueue = drawCall.renderQueue;
        int queue = m_matsQueue;
        int last = mats.Count > 0 ? mats[0].renderQueue : 0;
        for (int i = 0; i < mats.Count; i++)
        {
            if (mats[i].renderQueue != last)
            {
                last = mats[i].renderQueue;
                queue++;
            }
            mats[i].renderQueue = queue;
        }
    }

    protected virtual void LateUpdate()
    {
        if (m_forceUpdateMats)
        {
            UpdateSubMaterials();
        }
    }
}
