/*
 * Camera extension methods that save a camera's culling mask in a static map before replacing it,
 * so that RestoreShowLayer can put it back. Only one saved mask per camera is held, so each hide,
 * show or only-show call needs a restore before the next.
 */
using UnityEngine;
using System.Collections.Generic;

public static class CameraExpand
{
    enum CullingMaskType
    {
        nothing = 0,
        everything = -1,
    }

    static Dictionary<Camera, int> cameraOldLayer = new Dictionary<Camera, int>();

    /// <summary>
    /// 隐藏所有层
    /// </summary>
    public static void HideAllLayer(this Camera camera)
    {
        // Add throws on a camera already in the map, so two saves without a restore in between
        // fail here.
        cameraOldLayer.Add(camera, camera.cullingMask);
        camera.cullingMask = (int)CullingMaskType.nothing;
    }

    /// <summary>
    /// 显示所有层
    /// </summary>
    public static void ShowAllLayer(this Camera camera)
    {
        cameraOldLayer.Add(camera, camera.cullingMask);
        camera.cullingMask = (int)CullingMaskType.everything;
    }

    /// <summary>
    /// 还原之前保存的显示层
    /// </summary>
    public static void RestoreShowLayer(this Camera camera)
    {
        int oldMask;
        if (!cameraOldLayer.TryGetValue(camera, out oldMask))
            return;
        camera.cullingMask = oldMask;
        cameraOldLayer.Remove(camera);
    }

    /// <summary>
    /// 只显示指定的层
    /// </summary>
    public static void OnlyShowLayer(this Camera camera, int layerIndex)
    {
        cameraOldLayer.Add(camera, camera.cullingMask);
        // The argument is written as the whole bit mask: passing 8 shows only layer 3.
        camera.cullingMask = layerIndex;
    }
}
