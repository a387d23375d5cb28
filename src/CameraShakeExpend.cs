/*
 * Jitters the main camera's local position every LateUpdate. A value stepping between +0.01*level
 * and -0.01*level is added on all three axes for a time set through GameVars.tickUtils.
 * StartShaking cancels any running shake and sets a timeout; when it fires, StopShake runs, clears
 * the timer and subtracts the steps added so far.
 */
using UnityEngine;

public class CameraShakeExpend : MonoBehaviour {
    private float shakeLevel = 1.0f;
    private bool isShaking = false;//是否处于震动中
    private Vector3 shakeInfo;//上禎相机震动变化值
    private Vector3 shakeOffset;
    private float shakeTime;
    private uint tickId;
    bool shakeUp;

    void Start() {
    }

	void LateUpdate() {
        if (!isShaking) {
            return;
        }

        // Example with level 1, starting at 0 with shakeUp false: -0.01, which flips the
        // direction, then 0, then 0.01, which flips it back, then 0 again.
        float v = shakeInfo.x;
        if (shakeUp) {
            v += 0.01f * shakeLevel;
            if (v >= 0.01f * shakeLevel) {
                v = 0.01f * shakeLevel;
                shakeUp = false;
            }
        } else {
            v -= 0.01f * shakeLevel;
            if (v <= -0.01f * shakeLevel) {
                v = -0.01f * shakeLevel;
                shakeUp = true;
            }
        }
        shakeInfo.Set(v, v, v);
        shakeOffset += shakeInfo;

        Vector3 v3 = GameVars.mainCamera.transform.localPosition;
        v3.x += shakeInfo.x;
        v3.y += shakeInfo.y;
        v3.z += shakeInfo.z;
        GameVars.mainCamera.transform.localPosition = v3;
	}

    //开始震动
    public void StartShaking(int shakeLevel, float shakeTime) {
        StopShake();

        // A level or time of zero or less leaves the shake stopped.
        if (shakeLevel <= 0 || shakeTime <= 0)
            return;

        this.shakeLevel = shakeLevel;
        this.isShaking = true;
        shakeInfo.Set(0, 0, 0);
        tickId = GameVars.tickUtils.SetTimeOut(shakeTime, OnCloseShake, null);
    }

    /// <summary>
    /// Timeout callback; it does nothing if the shake was already stopped.
    /// </summary>
    void OnCloseShake(object data) {
        if (isShaking) {
            StopShake();
        }
    }

    ////震动结束
    public void StopShake() {
        if (tickId >= 0)
            GameVars.tickUtils.ClearForId(tickId);
        isShaking = false;
        //清除之前的震动幅度
        Vector3 v3 = GameVars.mainCamera.transform.localPosition;
        v3.x -= shakeOffset.x;
        v3.y -= shakeOffset.y;
        v3.z -= shakeOffset.z;
        GameVars.mainCamera.transform.localPosition = v3;
        shakeInfo.Set(0, 0, 0);
        shakeOffset = Vector3.zero;
    }
}
