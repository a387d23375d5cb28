/*
 * Produces a camera offset that drifts in x and y under a velocity and an acceleration for a set
 * time. CameraMove reads shakeCameraOffset every frame and adds it to the camera position.
 * StartShake enables the component so Update integrates the motion; StopShake disables it and
 * zeros the offset.
 */
using UnityEngine;

/// <summary>
///  相机摇晃控制
/// </summary>
public class CameraShake : MonoBehaviour {
    private Vector3 shakeSpeed;//震动速度
    private Vector3 shakeAccSpeed;//震动加速度
    private float shakeTime;//震动时间
    /// <summary>
    /// 开始震动
    /// </summary>
    /// <param name="time"> 震动持续时间</param>
    /// <param name="shakeSpeed"> 震动速度 </param>
    /// <param name="shakeAccSpeed"> 震动加速度 </param>
    public void StartShake(float time, Vector3 shakeSpeed, Vector3 shakeAccSpeed) {
        base.enabled = true;
        this.shakeSpeed = shakeSpeed;
        this.shakeAccSpeed = shakeAccSpeed;
        shakeTime = time;
    }

    /// <summary>
    /// StartShake does not reset this value, so a new shake builds on any offset left before it.
    /// </summary>
    private Vector3 _shakeCameraOffset;
    public Vector3 shakeCameraOffset
    {
        get
        {
            return _shakeCameraOffset;
        }
    }

    void Update() {
        // Integration step. Example: speed 2, acceleration -10, deltaTime 0.1 give a speed of 1
        // and add 0.1 to the offset.
        shakeSpeed.x += shakeAccSpeed.x * Time.deltaTime;
        shakeSpeed.y += shakeAccSpeed.y * Time.deltaTime;
        _shakeCameraOffset.x += shakeSpeed.x * Time.deltaTime;
        _shakeCameraOffset.y += shakeSpeed.y * Time.deltaTime;

        shakeTime -= Time.deltaTime;
        if (shakeTime <= 0) {
            StopShake();
        }
    }

    public void StopShake() {
        base.enabled = false;
        _shakeCameraOffset.x = 0;
        _shakeCameraOffset.y = 0;
    }
}
