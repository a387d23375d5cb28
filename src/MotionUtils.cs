/*
 * Returns one step's displacement, v·t + a·t²/2 with a the sum of acceleration and gravity, then
 * adds a·t to v: speed (0,10,0), gravity (0,-10,0), time 1 give (0,5,0) and speed 0.
 */
using UnityEngine;

public class MotionUtils
{
    public Vector3 Update(float time)
    {
        Vector3 result = this.speedVec * time + (this.accSpeedVec + this.gravityVec) * time * time / 2f;
        this.speedVec += (this.accSpeedVec + this.gravityVec) * time;
        return result;
    }

    public void Clear()
    {
        this.enable = false;
        this.speedVec = Vector3.zero;
        this.accSpeedVec = Vector3.zero;
        this.gravityVec = Vector3.zero;
    }

    public bool enable;

    public Vector3 speedVec;

    public Vector3 accSpeedVec;

    public Vector3 gravityVec;
}
