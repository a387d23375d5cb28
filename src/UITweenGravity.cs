/*
 * Moves a target's local position along paths one segment at a time. Segment i runs from paths[i]
 * to paths[i+1] over useTs[i] seconds, with x and z moving linearly and y eased so that rises slow
 * down and drops speed up. Play resets the target to the first point, Update advances it each
 * frame unless paused, and reaching the last point runs the fnPlayEnd delegates and disables the
 * component.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// UI重力动画
/// 曲线控制目标物移动
/// </summary>
public class UITweenGravity : MonoBehaviour
{
    public Vector3[] paths;//每个点运动由缓慢到快
    public float[] useTs;//每段路程用的时间
    public GameObject target;

    //***********************
    private bool m_needUpdate;
    private int m_currIndex = -1;
    public bool isPause;
    private Vector3 m_currPos;
    private float m_costTime;
    public List<EventDelegate> fnPlayEnd = new List<EventDelegate>();

    void Start()
    {
    }

    void Update()
    {

        if (!m_needUpdate)
        {
            return;
        }
        if (isPause)
        {
            return;
        }
        m_costTime += Time.deltaTime;

        float time = useTs[m_currIndex];

        // Overflow time carries into the next segment, and at most one segment is advanced per
        // frame.
        if (m_costTime > time)
        {
            m_currIndex++;
            m_currPos = paths[m_currIndex];
            if (m_currIndex + 1 >= paths.Length)
            {
                //运行结束
                target.transform.localPosition = m_currPos;

                OnPlayEnd();

                return;
            }

            m_costTime -= time;
            time = useTs[m_currIndex];
        }

        Vector3 p1 = paths[m_currIndex];
        Vector3 p2 = paths[m_currIndex + 1];
        // Identical neighbouring points move nothing for that segment.
        if ((p1.x != p2.x) || (p1.y != p2.y) || (p1.z != p2.z))
        {
            //应用动画运动
            bool isUp = p2.y > p1.y;
            m_currPos.x = p1.x + (p2.x - p1.x) * (m_costTime / time);
            m_currPos.z = p1.z + (p2.z - p1.z) * (m_costTime / time);
            if (isUp)
            {
                // Square root for rising and square for falling: at a quarter of the segment time,
                // a rise covers half its height and a drop only 1/16.
                m_currPos.y = p1.y + (p2.y - p1.y) * Mathf.Sqrt(m_costTime / time);
            }
            else
            {
                m_currPos.y = p1.y + (p2.y - p1.y) * (m_costTime / time) * (m_costTime / time);
            }
            target.transform.localPosition = m_currPos;
        }




    }

    /// <summary>
    /// 播放
    /// </summary>
    [ContextMenu("Play")]
    public void Play()
    {
        // Needs at least two points and one duration per point; the last duration is never read.
        m_needUpdate = (paths.Length > 1) && (useTs.Length > 1 && paths.Length == useTs.Length);
        if (!m_needUpdate)
        {
            Debug.LogError("UITweenGravity With Error Params!! (must sure container 2 points and more)");
            return;
        }

        isPause = false;
        enabled = true;
        m_currIndex = 0;
        m_currPos = paths[0];
        m_costTime = 0;
        target.transform.localPosition = m_currPos;
    }

    /// <summary>
    /// 停止
    /// </summary>
    public void Stop()
    {
        m_needUpdate = false;
        m_currIndex = -1;
    }

    /// <summary>
    /// 暂停
    /// </summary>
    public void Pause()
    {
        isPause = true;
    }

    private void OnPlayEnd()
    {
        Stop();
        // Update stays off until the component is enabled again, which Play does, also from
        // fnPlayEnd.
        enabled = false;
        if (EventDelegate.IsValid(fnPlayEnd))
        {
            EventDelegate.Execute(fnPlayEnd);
        }
    }

    public void TestPlayEnd()
    {
    }
}
