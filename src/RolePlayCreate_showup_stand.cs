/*
 * Each time the object is enabled, restarts the Animator state Action_Name, with the Animator
 * looked up once and cached.
 */
using UnityEngine;

public class RolePlayCreate_showup_stand : MonoBehaviour
{
    private const string Action_Name = "Create_showup_stand";

    void Start()
    {

    }

    void Update()
    {

    }

    private Animator m_animtor;

    /// <summary>
    /// Null means not yet found; GetComponent runs again until an Animator exists.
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
