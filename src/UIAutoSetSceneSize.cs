/*
 * Sizes this object's UIWidget to the screen in UI units. It either stretches exactly, or scales
 * uniformly to cover the screen plus padding.
 */
using UnityEngine;

/// <summary>
/// 功能：自动设置当前场景大小适合当前分辨率
/// </summary>
public class UIAutoSetSceneSize : MonoBehaviour
{
    public bool stretch;    //拉伸
    public int padding;     //内边距

    void Awake()
    {
        UIWidget widget = gameObject.GetComponent<UIWidget>();
        if (widget == null) return;
        float height = GameVars.uiRoot.activeHeight;
        Vector2 size = NGUITools.screenSize;
        // For example, activeHeight 640 on a 1920x1080 screen gives width 1137.8; a 1000x500
        // widget with padding 0 then scales by max(1.138, 1.28) = 1.28 to 1280x640.
        float width = size.x / size.y * height;
        if (!stretch)
        {
            float checkW = (width + padding * 2) / (float)widget.width;
            float checkH = (height + padding * 2) / (float)widget.height;
            float scale = checkW > checkH ? checkW : checkH;
            width = scale * (float)widget.width;
            height = scale * (float)widget.height;
        }
        widget.SetDimensions((int)width, (int)height);
    }

    [ContextMenu("Execute")]
    void Execute()
    {
        Awake();
    }
}
