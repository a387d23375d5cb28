/*
 * Stores three control points of a quadratic Bezier curve and evaluates it for MoveByBezier.
 */
using UnityEngine;

public struct BezierData
{
    public void SetData(Vector3 startPos, Vector3 controlPos, Vector3 endPos)
    {
        this.p0 = startPos;
        this.p1 = controlPos;
        this.p2 = endPos;
    }

    public Vector3 Lerp(float t)
    {
        // t is clamped to 0..1, and 1 returns p2 exactly. The form equals (1-t)²p0+2t(1-t)p1+t²p2:
        // p0 (0,0,0), p1 (0,4,0), p2 (2,0,0) at t 0.5 give (0.5,2,0).
        t = Mathf.Clamp01(t);
        if (t == 1f)
        {
            return this.p2;
        }
        Vector3 startPos = this.p0;
        Vector3 controlPos = this.p1;
        Vector3 endPos = this.p2;
        float x = startPos.x + t * (2f * (1f - t) * (controlPos.x - startPos.x) + t * (endPos.x - startPos.x));
        float y = startPos.y + t * (2f * (1f - t) * (controlPos.y - startPos.y) + t * (endPos.y - startPos.y));
        float z = startPos.z + t * (2f * (1f - t) * (controlPos.z - startPos.z) + t * (endPos.z - startPos.z));
        return new Vector3(x, y, z);
    }

    private Vector3 p0;

    private Vector3 p1;

    private Vector3 p2;
}
