/*
 * Runs a one-shot story sequence. When a tested position enters a horizontal radius, it activates
 * an Animator object, toggles the start object lists and plays named states in order, moving on
 * once the current state's normalized time passes 1; after the last state it can destroy the
 * animated object and toggle the end lists. With show-only-once set, Start asks the parent logic
 * whether the id already fired and, if so, jumps straight to the end state, so SetParentLogic must
 * come before Start.
 */
using UnityEngine.Playables;
using UnityEngine;
using UnityEngine.Serialization;

public class StoryPlotObjectControl : MonoBehaviour, IStoryPlotObjControl
{
    /// <summary>
    /// Id passed to the parent logic's check; only ids above 0 take part.
    /// </summary>
    public int m_show_id = 0;
    public bool m_show_only_once = false;
    public bool m_init_show = false;
    public string m_object_ani_init;
    public string[] m_actions;
    public bool m_is_destroy_on_end;
    public Vector3 m_trigger_pos = Vector3.zero;
    public float m_trigger_dis = 5;

    /// <summary>
    /// Set once the sequence ends or is skipped; from then on triggers and Update do nothing.
    /// </summary>
    private bool m_has_played;
    private bool m_is_playing;

    public GameObject[] m_hide_gameobejct_start;
    public GameObject[] m_hide_gameobejct_end;
    public GameObject[] m_show_gameobejct_start;
    public GameObject[] m_show_gameobejct_end;

    /// <summary>
    /// Position in m_actions of the state now playing.
    /// </summary>
    private int index = 0;
    /// <summary>
    /// Normalized time read right after Play; Update advances only when the current reading
    /// differs, so an unchanged reading is never taken as the end.
    /// </summary>
    private float m_normalizedTime = 0;
    IStoryPlotObjLogic m_parentLogic;

    public Animator m_animaor;

    void Start()
    {
        if (m_show_only_once && m_show_id > 0)
        {
            // A null parent logic counts as already triggered, so the object goes straight to its
            // end state.
            if (m_parentLogic == null || m_parentLogic.CheckObjectHasTrigger(m_show_id))
            {
                m_has_played = true;
                m_init_show = false;
                ShowGameObjects(m_hide_gameobejct_end, false);
                ShowGameObjects(m_show_gameobejct_end, true);
                return;
            }
        }
        if (m_init_show)
        {
            if (m_object_ani_init != null)
            {
                // Starts the init state on layer 0 from time 0.
                m_animaor.Play(m_object_ani_init, 0, 0);
            }
        }
        // The animated object stays hidden unless m_init_show is set; OnTrigger activates it
        // later.
        m_animaor.gameObject.SetActive(m_init_show);
    }

    public void SetParentLogic(IStoryPlotObjLogic logic)
    {
        m_parentLogic = logic;
    }

    void Update()
    {
        // Works only while a sequence is running and not yet finished.
        if (m_has_played || !m_is_playing)
            return;

        // 动画播放完成
        if (m_animaor.GetCurrentAnimatorStateInfo(0).normalizedTime > 1.0f)
        {
            if (m_normalizedTime != m_animaor.GetCurrentAnimatorStateInfo(0).normalizedTime)
            {
                // The last action has finished: with m_is_destroy_on_end set, the animated object
                // is destroyed and the end lists are toggled, and the sequence is marked played
                // either way (a show-only-once id is recorded with the parent logic); e.g. with
                // three actions, index 2 finishing ends it.
                if (index + 1 >= m_actions.Length)
                {
                    if (m_is_destroy_on_end)
                    {
                        Destroy(m_animaor.gameObject);
                        ShowGameObjects(m_hide_gameobejct_end, false);
                        ShowGameObjects(m_show_gameobejct_end, true);
                    }
                    m_has_played = true;
                    if (m_show_only_once && m_show_id > 0)
                    {
                        m_parentLogic.SetObjectHasTrigger(m_show_id);
                    }
                }
                else
                {
                    index++;
                    PlayerAction();
                }
            }
        }
    }

    public void TestTrigger(Vector3 pos)
    {
        // Horizontal check on squared values, so 5 units means a squared distance of at most 25.
        float distanceSqrt = GetDistanceSqrt(m_trigger_pos.x, m_trigger_pos.z, pos.x, pos.z);
        if (distanceSqrt <= m_trigger_dis * m_trigger_dis)
        {
            OnTrigger();
        }
    }

    private static float GetDistanceSqrt(float ax, float az, float bx, float bz)
    {
        return (ax - bx) * (ax - bx) + (az - bz) * (az - bz);
    }

    public void OnTrigger()
    {
        // 如果已经播放过，那么直接返回
        if (m_has_played || m_is_playing)
            return;

        // Marked as playing before the empty check, so an empty action list still leaves the
        // object active and blocks further triggers.
        m_is_playing = true;
        m_animaor.gameObject.SetActive(true);

        // 如果动作列表为空，那么直接将播放标记更改为true
        if (m_actions == null || m_actions.Length == 0)
        {
            m_has_played = true;
            return;
        }

        ShowGameObjects(m_hide_gameobejct_start, false);
        ShowGameObjects(m_show_gameobejct_start, true);

        // 播放第一个动作
        index = 0;
        PlayerAction();
    }

    private void PlayerAction()
    {
        // Each action plays on layer 0 from its start.
        m_animaor.Play(m_actions[index], 0, 0);
        m_normalizedTime = m_animaor.GetCurrentAnimatorStateInfo(0).normalizedTime;
    }

    private void ShowGameObjects(GameObject[] objects, bool show)
    {
        // Null or empty arrays are skipped.
        if (objects == null || objects.Length == 0)
            return;
        for (int i = 0; i < objects.Length; ++i)
        {
            objects[i].SetActive(show);
        }
    }

    /// <summary>
    /// Name of the last action, or the init animation when the list is null or empty.
    /// </summary>
    private string endAction
    {
        get
        {
            if (m_actions == null || m_actions.Length == 0)
                return m_object_ani_init;
            return m_actions[m_actions.Length - 1];
        }
    }

    public void RemoveFromScene()
    {
    }
}
