/*
 * Sizes the widget to the safe rectangle that UITools.GetSafeRect returns for the first UIRoot,
 * and shifts it horizontally. All instances are kept in a static list so UpdateAll can refresh
 * them together. Update keeps retrying only until a root has been found.
 */
using System.Collections.Generic;

using UnityEngine;
[RequireComponent(typeof(UIWidget))]
public class UISafeArea : MonoBehaviour
{
    public static List<UISafeArea> list = new List<UISafeArea>();

    public bool fixWeChat = true;

    UIWidget widget;

    UIRoot root;

    /// <summary>
    /// This stays true until a UIRoot exists, so Update retries each frame and then stops once one
    /// succeeds.
    /// </summary>
    bool foceUpdate = true;

    private void Awake()
    {
        list.Add(this);
    }

    /// <summary>
    /// Forces every live instance to recompute, which is useful after the safe rectangle changes.
    /// </summary>
    public static void UpdateAll()
    {
        foreach (var item in list)
        {
            item.FoceUpdate();
        }
    }

    private void OnDestroy()
    {
        list.Remove(this);
    }

    void Start()
    {
        FoceUpdate();
    }

    public void UpdateArea()
    {
        if (widget == null)
        {
            widget = GetComponent<UIWidget>();
        }
        if (root == null && UIRoot.list.Count > 0)
        {
            // The first registered root is cached and used for the lifetime of this component.
            root = UIRoot.list[0];
        }
        if (root != null)
        {
            foceUpdate = false;

            Rect outRect = UITools.GetSafeRect(root, true);
            widget.width = (int)outRect.width;
            widget.height = (int)outRect.height;
            float wechatFixOffset = outRect.x;
            // Example: with a scaled screen width of 1000, x = 40 and width = 900, the result is
            // -(1000 - 940 - 40) / 2 = -10, so the widget moves 10 units left.
            int centerOffset = Mathf.FloorToInt((-(Screen.width * root.pixelSizeAdjustment - (outRect.x + outRect.width) - wechatFixOffset)) / 2.0f);
            widget.transform.localPosition = new Vector3(centerOffset, 0, 0);
        }
    }

    public void FoceUpdate()
    {
        foceUpdate = true;
        UpdateArea();
    }

    void Update()
    {
        if (foceUpdate)
        {
            UpdateArea();
        }
    }
}
