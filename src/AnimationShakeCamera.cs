/*
 * Shakes the story camera by adding an offset to its local position in every LateUpdate, along all
 * three axes at once. From a fresh start the offset cycles through -0.01×level, 0, +0.01×level and
 * 0, so the added offsets cancel over four frames. StartShaking clears any earlier shake and
 * schedules a stop after the given time. StopShake subtracts the offsets added so far and halts LateUpdate.
 */
using UnityEngine;

public class AnimationShakeCamera : MonoBehaviour
{
    /// <summary>
    /// Multiplies the 0.01 step; for example, level 2 moves the camera in steps of 0.02.
    /// </summary>
    private float shakeLevel = 1;
    private bool isShaking;
    private Vector3 shakeInfo;
    private Vector3 shakeOffset;
    private float shakeTime;
    private uint tickId;
    private bool shakeUp;

    void Start()
    {

    }

    void LateUpdate()
    {
        if (!isShaking)
        {
            return;
        }

        // The next offset is stepped from the previous one and clamped at ±0.01×level, and the
        // direction flips at each limit.
        float shakeValueF = shakeInfo.x;
        if (shakeUp)
        {
            shakeValueF += 0.01f * shakeLevel;
            if (shakeValueF >= 0.01f * shakeLevel)
            {
                shakeValueF = 0.01f * shakeLevel;
                shakeUp = false;
            }
        }
        else
        {
            shakeValueF -= 0.01f * shakeLevel;
            if (shakeValueF <= -0.01f * shakeLevel)
            {
                shakeValueF = -0.01f * shakeLevel;
                shakeUp = true;
            }
        }
        shakeInfo.Set(shakeValueF, shakeValueF, shakeValueF);
        shakeOffset += shakeInfo;
        Vector3 _camPos = AnimationModule.ins.camera.transform.localPosition;
        _camPos.x += shakeInfo.x;
        _camPos.y += shakeInfo.y;
        _camPos.z += shakeInfo.z;
        AnimationModule.ins.camera.transform.localPosition = _camPos;
    }

    public void StartShaking(int shakeLevel, float shakeTime)
    {
        // Stops any running shake first; a non-positive level or time then leaves the camera
        // still.
        StopShake();
        if (shakeLevel <= 0 || shakeTime <= 0)
        {
            return;
        }
        this.shakeLevel = shakeLevel;

        isShaking = true;
        // The offset starts from zero, so the first frame moves by one full step.
        shakeInfo.Set(0, 0, 0);
        tickId = GameVars.tickUtils.SetTimeOut(shakeTime, this.OnCloseShake);
    }

    void OnCloseShake(object data)
    {
        if (isShaking)
        {
            StopShake();
        }
    }

    public void StopShake()
    {
        if (tickId >= 0)
        {
            GameVars.tickUtils.ClearForId(tickId);
        }
        // Clearing isShaking stops LateUpdate from adding more offsets.
        isShaking = false;

        // Undoes all offsets added since the shake started.
        Vector3 _camPos = AnimationModule.ins.camera.transform.localPosition;
        _camPos.x -= shakeOffset.x;
        _camPos.y -= shakeOffset.y;
        _camPos.z -= shakeOffset.z;
        AnimationModule.ins.camera.transform.localPosition = _camPos;
        shakeOffset = Vector3.zero;
    }
}
