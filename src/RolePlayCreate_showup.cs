/*
 * Plays the Animator state Action_Name from the start each time the object is enabled, finding the
 * Animator lazily; with no Animator nothing plays.
 */
using UnityEngine;

public class RolePlayCreate_showup : MonoBehaviour
{
    private const string Action_Name = "Create_showup";

    void Start()
    {

    }

    void Update()
    {

    }

    private Animator m_animtor;

    /// <summary>
    /// Only a found Animator is cached, so a missing one is searched for again on every access.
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
