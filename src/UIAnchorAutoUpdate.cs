/*
 * Throttles anchor refreshes for a UIRect. CanUpdate returns true once every
 * defaultUpdateAnchorsFrame calls, and InvalidUpdateAnchors presets the counter so the next call
 * returns true. Each instance joins a static list on Start and disables its own Update. UpdateAll
 * presets every instance, at most once per frame.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIAnchorAutoUpdate : MonoBehaviour
{
    /// <summary>
    /// 属于的Rect
    /// </summary>
    public UIRect rect;

    /// <summary>
    /// 默认更新锚点的帧数
    /// </summary>
    public int defaultUpdateAnchorsFrame = 6;

    public static List<UIAnchorAutoUpdate> list = new List<UIAnchorAutoUpdate>();
    public static int lastFrame;

    /// <summary>
    /// 无效更新Anchors计数
    /// </summary>
    int updateDelayCount = 6;

    /// <summary>
    /// 无效更新Anchors
    /// </summary>
    public void InvalidUpdateAnchors()
    {
        this.updateDelayCount = defaultUpdateAnchorsFrame;
    }

    /// <summary>
    /// 更新所有
    /// </summary>
    public static void UpdateAll()
    {
        if (lastFrame == Time.frameCount)
        {
            return;
        }

        lastFrame = Time.frameCount;

        foreach (var item in list)
        {
            item.InvalidUpdateAnchors();
        }
    }

    /// <summary>
    /// 是否可以更新
    /// </summary>
    /// <returns><c>true</c>, if update was caned, <c>false</c> otherwise.</returns>
    public bool CanUpdate()
    {
        // After a true result the counter is 0, so with the default 6, five false calls pass
        // before the sixth returns true.
        this.updateDelayCount += 1;
        if (updateDelayCount >= defaultUpdateAnchorsFrame)
        {
            this.updateDelayCount = 0;
            return true;
        }
        return false;
    }

    void Start()
    {
        this.enabled = false;
        list.Add(this);
    }

    void OnDestroy()
    {
        list.Remove(this);
        this.rect = null;
    }

    void Update()
    {
        return;

    }
}
