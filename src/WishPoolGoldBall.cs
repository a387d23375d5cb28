/*
 * Moves goldBall along a quadratic Bezier curve from its current position towards a target.
 * StartMove samples pointCount points into pointList. Update then steps through the list, at most
 * once per frame after more than 0.01 seconds have built up, and invokes the SetCallBack action
 * after the last step. The callback has to be set before the move ends to be called.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class WishPoolGoldBall : MonoBehaviour
{
    public GameObject goldBall;
    private List<Vector3> pointList = new List<Vector3>();

    public int pointCount = 30;

    /// <summary>
    /// Scales dir per axis to place the control point. With dir (0, 1, 0) and the default (5, 5,
    /// 5), the control point sits 5 units above the start.
    /// </summary>
    public Vector3 conPosOffet = new Vector3(5, 5, 5);
    private int pointItem = 1;
    private Vector3 controlPos = Vector3.zero;
    private Vector3 startPos = Vector3.zero;
    private Action m_action;
    private bool isCurveMove = false;
    private float m_timer = 0;

    void Update()
    {
        if (isCurveMove)
        {
            m_timer += Time.deltaTime;
            if (m_timer > 0.01)
            {
                m_timer = 0f;
                // Places the ball halfway between two neighbouring samples. pointItem runs from 1
                // to pointCount - 1, which gives 29 steps for 30 points.
                goldBall.transform.position = Vector3.Lerp(pointList[pointItem - 1], pointList[pointItem], 0.5f);
                pointItem++;
                // Reset to 1 here, so the next StartMove begins from the first segment.
                if (pointItem >= pointCount)
                {
                    goldBall.transform.position = pointList[pointCount - 1];
                    pointItem = 1;
                    isCurveMove = false;
                    m_action?.Invoke();

                }
            }

        }
    }
    public void SetCallBack(Action action)
    {
        m_action = action;
    }

    public void StartMove(Vector3 dir, Vector3 targetPos)
    {
        if (pointList != null)
        {
            pointList.Clear();
        }

        startPos = goldBall.transform.position;

        controlPos = startPos + new Vector3(dir.x * conPosOffet.x, dir.y * conPosOffet.y, dir.z * conPosOffet.z);
        for (int i = 0; i < pointCount; i++)
        {
            // t runs from 0 to 1, so the last sample lands on the target.
            Vector3 point = Bezier(startPos, controlPos, targetPos, ((float)i / (float)(pointCount - 1)));
            pointList.Add(point);
        }
        if (pointList.Count == pointCount)
        {
            isCurveMove = true;
        }
    }


    /// <summary>
    /// 贝塞尔计算
    /// </summary>
    /// <param name="p0">p0开始点</param>
    /// <param name="p1">p1控制点</param>
    /// <param name="p2">p2终点</param>
    /// <param name="t">对应时期坐标点</param>
    /// <returns></returns>
    private Vector3 Bezier(Vector3 p0, Vector3 p1, Vector3 p2, float t)
    {
        // Two rounds of linear interpolation. At t = 0.5 this gives 0.25·p0 + 0.5·p1 + 0.25·p2.
        Vector3 point0 = (1 - t) * p0 + t * p1;
        Vector3 point1 = (1 - t) * p1 + t * p2;
        return (1 - t) * point0 + t * point1;
    }


    private void OnDrawGizmos()
    {
        if (pointList != null)
        {
            // Draws the sampled curve as yellow segments, for inspection in the editor.
            for (int i = 0; i < pointList.Count - 1; i++)
            {
                Debug.DrawLine(pointList[i], pointList[i + 1], Color.yellow);
            }
        }


    }
}
