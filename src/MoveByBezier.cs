/*
 * Moves its object along a quadratic Bezier arc from startPos to desPos over totalTime. Callers
 * set the fields and call Go, which enables the component and builds the curve; Update samples it
 * each frame and at the end invokes fnComplete once.
 */
using System;
using UnityEngine;

public class MoveByBezier : MonoBehaviour
{
    public void Go()
    {
        base.enabled = true;
        this.time = 0f;
        // The control point's y is the ends' average plus 2 × height, so the curve peaks at
        // average plus height: ends at 0 with height 3 peak at 3.
        Vector3 controlPos = new Vector3
        {
            y = (this.startPos.y + this.desPos.y) / 2f + this.height * 2f,
            x = Mathf.Lerp(this.startPos.x, this.desPos.x, 0.5f),
            z = Mathf.Lerp(this.startPos.z, this.desPos.z, 0.5f)
        };
        this.bezierData.SetData(this.startPos, controlPos, this.desPos);
        this.oldPos = base.transform.position;
    }

    private void LookDir()
    {
        if (!this.isLookForDir)
        {
            return;
        }
        Vector3 normalized = (base.transform.position - this.oldPos).normalized;
        if (normalized != Vector3.zero)
        {
            base.transform.rotation = Quaternion.LookRotation(normalized);
        }
        this.oldPos = base.transform.position;
    }

    private void Start()
    {
    }

    private void Update()
    {
        this.time += Time.deltaTime;
        float progress = Mathf.Clamp01(this.time / this.totalTime);
        base.transform.position = this.bezierData.Lerp(progress);
        this.LookDir();
        // The callback is cleared before running so it may call Go again; without one the
        // component stays enabled at desPos.
        if (progress == 1f && this.fnComplete != null)
        {
            Action<MoveByBezier> action = this.fnComplete;
            this.fnComplete = null;
            base.enabled = false;
            action(this);
        }
    }

    private BezierData bezierData;

    public float totalTime;

    private float time;

    private Vector3 oldPos;

    public object data;

    public float height;

    public Vector3 startPos;

    public Vector3 desPos;

    public bool isLookForDir;

    public Action<MoveByBezier> fnComplete;
}
