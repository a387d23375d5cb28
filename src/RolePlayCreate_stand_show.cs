/*
 * On every enable, plays Action_Name on this object's Animator when one exists, caching the
 * Animator after the first successful lookup.
 */
using UnityEngine;

public class RolePlayCreate_stand_show : MonoBehaviour
{
    private const string Action_Name = "Create_stand_show";

    void Start()
    {

    }

    void Update()
    {
    }

    private Animator m_animtor;

    /// <summary>
    /// A missing Animator is not cached, so the lookup repeats on later enables.
    /// </summary>
    Animator animtor
    {
        get
        {
            if (m_animtor == null)
            {
                m_animtor = GetComponent<Animator>();
            }
            return m_animtor;
        }
    }
    private void OnEnable()
    {
        if (animtor != null)
        {
            animtor.Play(Action_Name);
        }
    }
}
