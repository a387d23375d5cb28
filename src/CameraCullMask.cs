/*
 * Changes which layers a Unity camera renders by editing its culling mask bit for a named layer.
 * Each call turns the layer name into a number and shifts 1 by it to get the layer's bit.
 * CameraCullLayer clears that bit only when it is set, so subtracting it is the same as clearing
 * it. CameraAddLayer sets the bit only when it is clear, so adding it is the same as setting it,
 * and repeated calls change nothing. CameraOnlyLayer replaces the whole mask with that single bit.
 */
using UnityEngine;
/// <summary>
/// Static helpers with no state; each call reads and writes the camera's mask at once.
/// </summary>
public class CameraCullMask
{
    /// <summary>
    /// 摄像机剔除某一个图层
    /// </summary>
    /// <param name="camera">摄像机</param>
    /// <param name="layer">图层名</param>
    public static void CameraCullLayer( Camera camera,string layer )
    {
        //字符串名返回图层编号
        int layerIDMask = LayerMask.NameToLayer(layer);
        //编号左移一位
        layerIDMask = 1 << layerIDMask;
        //获取摄像机当前图层的编号
        int lastMask = camera.cullingMask;
        //判断已经设置好的编号与图层编号进行按位运算
        if ((lastMask & layerIDMask) != 0)
        {
            //判断过后，结果必然不唯一，用减法运算
            lastMask -= layerIDMask;
            //把最新编号保存在摄像机中
            camera.cullingMask = lastMask;
        }
        
    }
    /// <summary>
    /// 添加一个图层
    /// </summary>
    /// <param name="camera">摄像机</param>
    /// <param name="layer">图层</param>
    public static void CameraAddLayer(Camera camera, string layer)
    {
        //字符串名返回图层编号
        int layerIDMask = LayerMask.NameToLayer(layer);
        //编号左移一位
        layerIDMask = 1 << layerIDMask;
        //获取摄像机当前图层的编号
        int lastMask = camera.cullingMask;
        //判断已经设置好的编号与图层编号进行按位运算
        if ((lastMask & layerIDMask) == 0)
        {
            //判断过后，结果必然不唯一，用加法运算
            lastMask += layerIDMask;
            //把最新编号保存在摄像机中
            camera.cullingMask = lastMask;
        }
    }
    /// <summary>
    /// 此摄像机剔除所有其他图层只显示指定图层
    /// </summary>
    /// <param name="camera">摄像机</param>
    /// <param name="layer">图层</param>
    public static void CameraOnlyLayer(Camera camera, string layer)
    {
        //字符串名返回图层编号
        int layerIDMask = LayerMask.NameToLayer(layer);
        //编号左移一位
        layerIDMask = 1 << layerIDMask;
        //获取摄像机当前图层的编号
        camera.cullingMask = layerIDMask;
    }

}
