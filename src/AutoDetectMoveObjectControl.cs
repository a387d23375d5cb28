/*
 * Moves an object along its TweenPosition when a tested position comes within a horizontal radius
 * of a trigger point, and can move it back when that position leaves again. Callers pass positions
 * to TestTrigger, and a two-state flag records whether the tween last played forward or in
 * reverse, so each direction plays once per crossing. The parent logic is only stored and checked
 * for null.
 */
using UnityEngine.Playables;
using UnityEngine;
using UnityEngine.Serialization;

public class AutoDetectMoveObjectControl : MonoBehaviour, IStoryPlotObjControl
{
    public Vector3 m_trigger_pos = Vector3.zero;
    /// <summary>
    /// Radius in world units on the XZ plane; it is compared squared, so 5 means within 5 units.
    /// </summary>
    public float m_trigger_dis = 5;

    private TweenState tweenState = TweenState.from;
    public bool can_reset = false;
    private TweenPosition m_tween;
    IStoryPlotObjLogic m_parentLogic;

    private enum TweenState
    {
        from = 1,
        to = 2,
    }

    void Start()
    {
        if (m_tween == null)
        {
            m_tween = GetComponent<TweenPosition>();
        }
        if (m_tween == null || m_parentLogic == null)
            return;
        tweenState = TweenState.from;
    }

    private void Update()
    {
    }

    public void TestTrigger(Vector3 pos)
    {
        // Only x and z count, so height never blocks the trigger; e.g. trigger (0,0,0) and pos
        // (3,10,4) give 9+16=25, equal to 5*5, which triggers.
        float distanceSqrt = GetDistance(m_trigger_pos.x, m_trigger_pos.z, pos.x, pos.z);
        if (tweenState == TweenState.from && distanceSqrt <= m_trigger_dis * m_trigger_dis)
        {
            OnTrigger();
        }
        // Reset happens only after a forward play, with can_reset set, once the position is
        // strictly outside the radius.
        if (tweenState == TweenState.to && can_reset && distanceSqrt > m_trigger_dis * m_trigger_dis)
        {
            OnTrigger();
        }
    }

    /// <summary>
    /// Returns the squared distance; no square root is taken.
    /// </summary>
    private static float GetDistance(float ax, float az, float bx, float bz)
    {
        return (ax - bx) * (ax - bx) + (az - bz) * (az - bz);
    }

    public void OnTrigger()
    {
        switch (tweenState)
        {
            case TweenState.from: PlayAction(); break;
            case TweenState.to: if (can_reset) PlayResetAction(); break;
        }
    }

    public void SetParentLogic(IStoryPlotObjLogic logic)
    {
        m_parentLogic = logic;
    }

    public void RemoveFromScene()
    {
    }

    [ContextMenu("PlayAction")]
    public void PlayAction()
    {
        // m_tween must already be found in Start; flipping the state lets the next trigger
        // consider a reset.
        m_tween.PlayForward();
        tweenState = TweenState.to;
    }

    [ContextMenu("PlayResetAction")]
    public void PlayResetAction()
    {
        m_tween.PlayReverse();
        tweenState = TweenState.from;
    }

    void OnDestroy()
    {
    }
}
