/*
 * Plays the Action_Name state on this object's Animator whenever the object is enabled, and skips
 * this when no Animator is present.
 */
using UnityEngine;

public class RolePlayStand : MonoBehaviour
{
    private const string Action_Name = "Create_stand";

    void Start()
    {

    }

    void Update()
    {

    }

    private Animator m_animtor;

    /// <summary>
    /// Caches the Animator once found; a null result leads to another lookup next time.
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
