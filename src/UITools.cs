/*
 * Static helpers for NGUI screens: safe-area rectangles in UI units, panel depth and render-queue
 * changes, recursive layer setting, reparenting, screen-to-plane raycasts, component lookups and a
 * count of widget paths under a panel. The safe-rect methods combine Screen.safeArea, a stored or
 * Lua-supplied horizontal offset and the UIRoot's pixel size adjustment. ChangeDepth borrows the
 * static helpList and briefly swaps UIPanel.list for the empty zeroList, so it must not be
 * re-entered.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;

public class UITools
{
    public const string safeRectOffsetXStr = "safeRectOffsetXStr";
    public const string safeRectOffsetYStr = "safeRectOffsetYStr";

    /// <summary>
    /// Horizontal margin in screen pixels at an offset of 1 when the device reports no left inset;
    /// an offset of 0.5 gives 32.
    /// </summary>
    public const int baseOffset = 64;

    /// <summary>
    /// Read once when the class is first touched, so the safe-rect ratio stays 1 unless the screen
    /// height later changes.
    /// </summary>
    public static int screen_height = Screen.height;

    //最小有效区域
    public static float s_areaSize = 42f;

    public static Vector3[] GetScreenSides(GameObject gameObject)
    {
        var targetCam = NGUITools.FindCameraForLayer(gameObject.layer);
        return NGUITools.GetSides(targetCam, gameObject.transform);
    }

    public static void ChangeUIPanelDepth(UIPanel p, int depth)
    {
        // StartAt makes the panel draw from its own startingRenderQueue. Depth and that queue
        // receive the same number.
        p.renderQueue = UIPanel.RenderQueue.StartAt;
        p.depth = p.startingRenderQueue = depth;
    }

    public static GameObject LoadWinMask(GameObject parent)
    {
        GameObject mask = AssetsManager.LoadPrefab("UI/Common.unity3d", "UIMask.prefab");
        // A missing prefab is logged and yields null; otherwise a copy is added under parent.
        if (mask == null)
        {
            Debug.Log("LoadWinMask failed ");
            return null;

        }
        return NGUITools.AddChild(parent, mask);
    }

    /// <summary>
    /// 获取安全矩形区域
    /// </summary>
    public static Rect GetSafeRect(UIRoot root, bool fullHeight = true)
    {
        //队反的UI原始屏幕区域
        Rect safeRect = Screen.safeArea;
        //设备实际高度和设计高度的比例
        float ratio = (float)Screen.height / screen_height;

        // -1 means no stored offset. The Lua function LuaPort_GetSafeAreaOffsetX is then asked
        // with the device model; without that function the offset is 0, which removes the
        // horizontal margin.
        float offset = LocalPrefs.GetFloat(safeRectOffsetXStr, -1);
        if (offset == -1)
        {
            if (LuaPort.GetLuaFun("LuaPort_GetSafeAreaOffsetX") != null)
            {
                offset = LuaPort.GetLuaFun("LuaPort_GetSafeAreaOffsetX").Invoke<string, float>(SystemInfo.deviceModel);
            }
            else
            {
                offset = 0;
            }
        }

        // 设备是水滴屏
        if (safeRect.x > 0)
        {
            // A left inset marks a notched screen. The inset is scaled by 0.65 times the offset,
            // and width and height keep what remains after trimming that margin from both sides.
            safeRect.x *= ratio * 0.65f * offset;
            safeRect.y *= ratio;
            safeRect.width = (Screen.width - safeRect.x * 2) * ratio;
            safeRect.height = (Screen.height - safeRect.y * 2) * ratio;
        }
        else
        {
            var appOffsetY = LocalPrefs.GetInt(safeRectOffsetYStr, 0);
            // With no inset, the margin is baseOffset times the offset, truncated to whole pixels.
            // The vertical margin comes from stored prefs and is 0 by default.
            int offsetSafeX = (int)(baseOffset * offset);
            int offsetSafeY = appOffsetY;
            safeRect.x = offsetSafeX * ratio;
            safeRect.y = offsetSafeY * ratio;
            safeRect.width = (Screen.width - safeRect.x * 2) * ratio;
            safeRect.height = (Screen.height - safeRect.y * 2) * ratio;
        }

        // Full height discards any vertical margin.
        if (fullHeight)
        {
            safeRect.y = 0;
            safeRect.height = Screen.height;
        }
        // For example, a 2340x1080 screen with offset 0.5 and full height gives x 32, width 2276
        // and height 1080. A pixelSizeAdjustment of 0.667 then gives uiHeight 720, uiWidth 1517.3
        // (keeping the aspect ratio) and uiX 21.3.
        float scale = root.pixelSizeAdjustment;
        float uiHeight = safeRect.height * scale;
        float uiWidth = safeRect.width / safeRect.height * uiHeight;
        float uiY = safeRect.y * scale;

        float uiX = uiWidth / safeRect.width * safeRect.x;
        if (uiHeight > 960)
        {
            uiHeight = 960;
        }

        //   x	520	UnityEngine.Vector2
        //0	(0.0, -72.0)	UnityEngine.Vector2
        //1	(0.0, 72.0)	UnityEngine.Vector2
        //2	(277.8, 72.0)	UnityEngine.Vector2
        //3	(277.8, -72.0)	UnityEngine.Vector2

        //UnityEditor.TransformManipulator 下发现iphone 1920的宽度按照上面的分辨率换算为261.8，按照目前UIRoot的算法为277.8有些许误差;适配不足的情况，4：3机型适配ok
        //手机内部的UIRoot在适配正常，只是编辑器下UIRoot的高度扩大了：实际高度720，在编辑器中会变成960的高度适配：编辑器中会存在UI黑边的情况。
        if (uiHeight > 960)
        {
            uiHeight = 960;
        }
        // Wider results are capped at 1760 and centred by moving x by half the excess; a 1900
        // width adds 70 to x.
        if (uiWidth > 1760)
        {
            uiX += (uiWidth - 1760) / 2;
            uiWidth = 1760;
        }

        return new Rect(uiX, uiY, uiWidth, uiHeight);
    }

    /// <summary>
    /// Same computation as GetSafeRect, with the same 960 and 1760 caps.
    /// </summary>
    public static Rect GetWechatSafeRect(UIRoot root, bool fullHeight = true)
    {
        //队反的UI原始屏幕区域
        Rect safeRect = Screen.safeArea;
        //设备实际高度和设计高度的比例
        float ratio = (float)Screen.height / screen_height;

        float offset = LocalPrefs.GetFloat(safeRectOffsetXStr, -1);
        if (offset == -1)
        {
            if (LuaPort.GetLuaFun("LuaPort_GetSafeAreaOffsetX") != null)
            {
                offset = LuaPort.GetLuaFun("LuaPort_GetSafeAreaOffsetX").Invoke<string, float>(SystemInfo.deviceModel);
            }
            else
            {
                offset = 0;
            }
        }

        // 设备是水滴屏
        if (safeRect.x > 0)
        {
            safeRect.x *= ratio * 0.65f * offset;
            safeRect.y *= ratio;
            safeRect.width = (Screen.width - safeRect.x * 2) * ratio;
            safeRect.height = (Screen.height - safeRect.y * 2) * ratio;
        }
        else
        {
            var appOffsetY = LocalPrefs.GetInt(safeRectOffsetYStr, 0);
            int offsetSafeX = (int)(baseOffset * offset);
            int offsetSafeY = appOffsetY;
            safeRect.x = offsetSafeX * ratio;
            safeRect.y = offsetSafeY * ratio;
            safeRect.width = (Screen.width - safeRect.x * 2) * ratio;
            safeRect.height = (Screen.height - safeRect.y * 2) * ratio;
        }

        if (fullHeight)
        {
            safeRect.y = 0;
            safeRect.height = Screen.height;
        }
        float scale = root.pixelSizeAdjustment;
        float uiHeight = safeRect.height * scale;
        float uiWidth = safeRect.width / safeRect.height * uiHeight;
        float uiY = safeRect.y * scale;

        float uiX = uiWidth / safeRect.width * safeRect.x;
        if (uiHeight > 960)
        {
            uiHeight = 960;
        }

        //   x	520	UnityEngine.Vector2
        //0	(0.0, -72.0)	UnityEngine.Vector2
        //1	(0.0, 72.0)	UnityEngine.Vector2
        //2	(277.8, 72.0)	UnityEngine.Vector2
        //3	(277.8, -72.0)	UnityEngine.Vector2

        //UnityEditor.TransformManipulator 下发现iphone 1920的宽度按照上面的分辨率换算为261.8，按照目前UIRoot的算法为277.8有些许误差;适配不足的情况，4：3机型适配ok
        //手机内部的UIRoot在适配正常，只是编辑器下UIRoot的高度扩大了：实际高度720，在编辑器中会变成960的高度适配：编辑器中会存在UI黑边的情况。
        if (uiWidth > 1760)
        {
            uiX += (uiWidth - 1760) / 2;
            uiWidth = 1760;
        }

        return new Rect(uiX, uiY, uiWidth, uiHeight);
    }

    public static Vector2 GetSaferRectXY()
    {
        // Needs at least one UIRoot in UIRoot.list, uses the first one, and returns y 0 because of
        // full height.
        var rect = GetSafeRect(UIRoot.list[0]);
        return new Vector2(rect.x, rect.y);
    }

    public static void ChangeDepth(Transform transform, int depth)
    {
        // The first panel found, which is this transform's own if it has one, is the reference for
        // all offsets.
        transform.GetComponentsInChildren<UIPanel>(true, helpList);
        List<UIPanel> srcChild = helpList;
        if (srcChild.Count == 0) return;
        List<UIPanel> t = UIPanel.list;

        //设置一个空的UIPanel列表，防止更改RenderQueue时触发重排序动画
        UIPanel.list = zeroList;
        int srcStartDepth = srcChild[0].startingRenderQueue;
        int srcDepth = srcChild[0].depth;
        // Each panel keeps its depth distance from the reference. With reference depth 5 and start
        // queue 3000, a target of 3100 gives the reference 3100 and a panel at depth 7 gets 3102.
        int deltaDepth = depth - srcStartDepth;
        //更改深度
        for (int i = 0; i < srcChild.Count; i++)
        {
            int deltaChildDepth = srcChild[i].depth - srcDepth;
            ChangeUIPanelDepth(srcChild[i], srcStartDepth + deltaDepth + deltaChildDepth);
        }

        UIPanel.list = t;
        // The real list is restored and sorted once, after all depths have changed.
        UIPanel.list.Sort(UIPanel.CompareFunc);

        srcChild.Clear();
    }

    public static string Vector3ToString(Vector3 vec)
    {
        return vec.x + "," + vec.y + "," + vec.z;
    }

    /// <summary>
    /// 屏幕坐标转换到某Transform为平面的本地坐标（Z轴不变）
    /// </summary>
    /// <returns></returns>
    public static bool ScreenPointToLocalPointInTransform(Transform trans, Vector2 screenPoint, Camera camera, out Vector3 localPoint)
    {
        localPoint = Vector3.zero;
        if (!ScreenPointToWorldPointInTransform(trans, screenPoint, camera, out localPoint))
            return false;
        // The point lies on the transform's own XY plane, so its local z is about 0.
        localPoint = trans.InverseTransformPoint(localPoint);
        return true;
    }

    /// <summary>
    /// 屏幕坐标转换到某Transform的平面世界坐标（Z轴不变）
    /// </summary>
    /// <returns></returns>
    public static bool ScreenPointToWorldPointInTransform(Transform trans, Vector2 screenPoint, Camera camera, out Vector3 worldPoint)
    {
        worldPoint = Vector2.zero;
        // The plane passes through the transform with its back direction as normal. Raycast fails
        // when the ray is parallel to the plane or meets it behind the camera.
        Plane plane = new Plane(trans.rotation * Vector3.back, trans.position);
        Ray ray = camera.ScreenPointToRay(screenPoint);
        float rayl = 0f;


        if (!plane.Raycast(ray, out rayl))
            return false;
        worldPoint = ray.GetPoint(rayl);

        return true;
    }

    public static T GetOrCreateComponent<T>(GameObject obj) where T : Component
    {
        T t = obj.GetComponent<T>();
        if (t == null)
        {
            t = obj.AddComponent<T>();
        }
        return t;
    }

    /// <summary>
    /// Checks the transform and every ancestor, overwriting each match, so it returns the outermost
    /// T or null.
    /// </summary>
    public static T FindRoot<T>(Transform trans) where T : Component
    {
        T r = null;
        for (; trans != null; trans = trans.parent)
        {
            T c = trans.GetComponent<T>();
            if (c != null)
            {
                r = c;
            }
        }
        return r;
    }

    public static void ResetTrueShader(GameObject obj)
    {

    }

    /// <summary>
    /// 设置Layer
    /// </summary>
    /// <param name="t">Transform</param>
    /// <param name="layer">Layer</param>
    public static void SetAllLayerCheck(Transform t, int layer)
    {
        // Returns early when the root already has the layer, leaving children on other layers
        // unchanged.
        if (t.gameObject.layer == layer)
        {
            return;
        }

        SetAllLayer(t, layer);
    }

    /// <summary>
    /// 设置Layer
    /// </summary>
    /// <param name="t">Transform</param>
    /// <param name="layer">Layer</param>
    public static void SetAllLayer(Transform t, int layer)
    {
        t.gameObject.layer = layer;

        for (int i = 0; i < t.childCount; i++)
        {
            SetAllLayer(t.GetChild(i), layer);
        }
    }

    /// <summary>
    /// 设置父节点,保持所有局部Position,Rotation,Scale不改变
    /// </summary>
    public static void SetParent(GameObject child, GameObject parent, bool reset = true)
    {
        Transform trans = child.transform;
        // Only the child's own layer follows the parent; its descendants keep theirs.
        child.layer = parent.layer;

        if (reset)
        {
            // worldPositionStays false keeps the local values, so the object moves with its
            // parent.
            trans.transform.SetParent(parent.transform, false);

            trans.localPosition = Vector3.zero;
            trans.localRotation = Quaternion.identity;
            trans.localScale = Vector3.one;
        }
        else
        {
            trans.transform.SetParent(parent.transform, false);
        }
    }


    /// <summary>
    /// 对传入的materials排序，按renderQueue;并依次将输入的startRenderQ依次指定
    /// </summary>
    public static void SortMatsRenderQ(System.Collections.Generic.List<Material> materials, int startRenderQ, bool needSort = false)
    {
        // Equal original queues share a number and each change takes the next one: 3000, 3000,
        // 3001 from a start of 4000 become 4000, 4000, 4001. Without needSort, only adjacent equal
        // queues share.
        if (needSort)
        {
            materials.Sort((a, b) => a.renderQueue - b.renderQueue);
        }
        int renderQ = startRenderQ;
        int lastRenderQueue = 0;
        for (int i = 0, imax = materials.Count; i < imax; i++)
        {
            if (lastRenderQueue == 0)
            {
                lastRenderQueue = materials[i].renderQueue;
                materials[i].renderQueue = renderQ;
            }
            else
            {
                if (lastRenderQueue != materials[i].renderQueue)
                {
                    lastRenderQueue = materials[i].renderQueue;
                    renderQ += 1;//渲染队列按层更改
                }
                materials[i].renderQueue = renderQ;
            }
        }
    }


    /// <summary>
    /// Counts active widgets under the panel by their path relative to it, so widgets sharing a
    /// path get a count above 1, then logs the table.
    /// </summary>
    public static void CollectPanelVertsError(UIPanel panel)
    {
        var collector = new Dictionary<string, int>();
        UIWidget[] widgets = panel.gameObject.GetComponentsInChildren<UIWidget>();
        for (int i = 0, imax = widgets.Length; i < imax; i++)
        {
            var name = GetWidgetName(panel, widgets[i]);
            if (collector.ContainsKey(name))
            {
                collector[name] = collector[name] + 1;
            }
            else
            {
                collector.Add(name, 1);
            }
        }

        var sb = new StringBuilder();
        sb.AppendLine("通知小林：");
        foreach (var kv in collector)
        {
            sb.AppendLine(string.Format("{0} : {1}", kv.Key, kv.Value));
        }
        Debug.Log(sb.ToString());
    }
    static string GetWidgetName(UIPanel panel, UIWidget widget)
    {
        Transform trans = widget.transform;
        string path = widget.name;
        // Stops at the panel, so the path starts with the panel's name, for example Panel/Bg/Icon.
        while (trans.parent != null && trans != panel.transform)
        {
            path = trans.parent.name + "/" + path;
            trans = trans.parent;
        }
        return path;
    }

    /// <summary>
    /// zeroList is kept empty and swapped in for UIPanel.list during ChangeDepth; helpList is that
    /// method's scratch buffer.
    /// </summary>
    public static List<UIPanel> zeroList = new List<UIPanel>();
    public static List<UIPanel> helpList = new List<UIPanel>();
    static List<Renderer> helpRenderList = new List<Renderer>();
    static List<Projector> helpProjectorList = new List<Projector>();
}
