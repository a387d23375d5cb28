/*
 * Forwards colliders entering and leaving this trigger zone to static handlers, passing the zone's
 * allowed camera yaw range on entry.
 */
using UnityEngine;

public class AutoRotateCamera : MonoBehaviour
{
    /// <summary>
    /// Static, so one listener serves every zone in the scene.
    /// </summary>
    public static OnAutoRotateCamera_EnterHandler onAutoRotateCameraEnterHandler;
    public static OnAutoRotateCamera_ExitHandler onAutoRotateCameraExitHandler;

    [Header("点击下面参数查看说明")]
    [Space]
    [Tooltip("视角防遮挡说明：\n在玩家自动寻路会遮挡视角的区域，添加一个BoxCollider，挂上该脚本\n角色走进该BoxCollider内寻路时，会自动旋转摄像机到设定角度\nminAngleY，maxAngleY 的范围是 0 ~ 360\n当 min < max 时，摄像机角度会在 min ~ max 之间\n当 min > max 时，摄像机角度会 0 ~ max, min ~ 360 之间")]
    public float minAngleY = 0f;
    public float maxAngleY = 360f;

    private void OnTriggerEnter(Collider other)
    {
        // A negative angle suppresses the enter call while exit is still forwarded, so listeners
        // may get an exit without a matching enter.
        if ((bool)other && onAutoRotateCameraEnterHandler != null && minAngleY >= 0 && maxAngleY >= 0)
        {
            onAutoRotateCameraEnterHandler(other, minAngleY, maxAngleY);
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if ((bool)other && onAutoRotateCameraExitHandler != null)
        {
            onAutoRotateCameraExitHandler(other);
        }
    }

    public delegate void OnAutoRotateCamera_EnterHandler(Collider collider, float minAngleY, float maxAngleY);
    public delegate void OnAutoRotateCamera_ExitHandler(Collider collider);
}
