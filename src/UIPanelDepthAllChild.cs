/*
 * In Start, shifts the depths of every UIPanel under the container, or under this object if none
 * is set, then disables itself. The first panel found gets depth, and the others keep their
 * offsets from it.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIPanelDepthAllChild : MonoBehaviour {

    public Transform container;
    public int depth = 0;

    /// <summary>
    /// A shared scratch buffer that is cleared after use, so the method is not reentrant.
    /// </summary>
    public static List<UIPanel> helpList = new List<UIPanel>();
    void Start()
    {
        UpdateDepth();
   }

    void Update()
    {

    }

    public void UpdateDepth()
    {
        Transform currentTrans = container != null ? container : transform;
        ChangeDepth(currentTrans, depth);
        enabled = false;
    }


    public void ChangeDepth(Transform transform, int depth)
    {
        transform.GetComponentsInChildren<UIPanel>(true, helpList);
        List<UIPanel> pa = helpList;
        if (pa.Count == 0)
        {
            return;
        }
        List<UIPanel> old = UIPanel.list;
        // UIPanel.list is swapped out while the depths are written, then restored and sorted once
        // with CompareFunc.
        UIPanel.list = UITools.zeroList;
        int sd = pa[0].depth;
        int fd = pa[0].depth;
        // Example: panels at 10, 12 and 15 with a depth of 100 give an offset of 90, so the new
        // depths are 100, 102 and 105.
        int offsetDepth = depth - sd;
        for (int i = 0; i < pa.Count; i++)
        {
            int curOffset = pa[i].depth - fd;
            pa[i].depth = sd + offsetDepth + curOffset;
        }
        UIPanel.list = old;
        UIPanel.list.Sort(UIPanel.CompareFunc);
        pa.Clear();
    }
}
